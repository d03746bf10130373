using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MatrixWizard.Tests
{
    /// <summary>
    /// Главное окно и то, что у мастеров общее
    /// </summary>
    /// версия 1.0.0.0
    public class MainFormTests : WizardTest
    {
        [Theory]
        [InlineData("CntBtn", typeof(CntForm))]
        [InlineData("PutiBtn", typeof(PutiForm))]
        public void ButtonOpensWizardModalOwnedByMainWindow(string button, System.Type wizardType)
        {
            Open(button, w =>
            {
                Assert.IsType(wizardType, w);
                Assert.True(w.Modal);
                Assert.Same(Main, w.Owner);
            });
        }

        [Theory]
        [InlineData("CntBtn", "CanselBtn")]
        [InlineData("PutiBtn", "AbbortBut")]
        public void CancelClosesAndWritesNothing(string button, string cancel)
        {
            Assert.True(Open(button, w => Find<Button>(w, cancel).PerformClick()));
            Assert.Empty(Directory.GetFiles(Dir));
            Assert.Equal("", Main.BuferTestLabel.Text);
        }

        [Theory]
        [InlineData("CntBtn")]
        [InlineData("PutiBtn")]
        public void FormDoubleClickTogglesFileNameLabel(string button)
        {
            Open(button, w =>
            {
                var label = Item(w, "WLSfileLabel");
                Assert.False(label.Available);
                DoubleClick(w);
                Assert.True(label.Available);
                DoubleClick(w);
                Assert.False(label.Available);
            });
        }
    }
}
