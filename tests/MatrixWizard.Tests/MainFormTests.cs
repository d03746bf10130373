/*
 * Checks what both wizards share: each main-window button opens its wizard modally with the main
 * window as owner, cancelling writes no file and leaves the path label empty, a double-click on
 * the wizard toggles the file-name label, and a combination count above MainForm.iMaxRowError
 * turns the count red and sets an error on the spinner.
 */
using System.Drawing;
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
            // BuferTestLabel gets no text from the designer, so an empty value means no wizard
            // wrote a path into it.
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

        /// <summary>
        /// MainForm.iMaxRowError is 1000: 1004 and 1024 exceed it, while counter Finish 250 and
        /// path Max 31 (31 × 31 = 961) fall back under it.
        /// </summary>
        [Theory]
        [InlineData("CntBtn", "FinishUpDown", 251, "1004 комбинаций", 250)]
        [InlineData("PutiBtn", "MaxUpDown", 32, "1024 комбинаций.", 31)]
        public void CountAboveMaxRowErrorWarns(string button, string control, int above, string count, int below)
        {
            Open(button, w =>
            {
                var upDown = Find<NumericUpDown>(w, control);
                upDown.Value = above;
                Assert.Equal(count, Item(w, "KombTLabel").Text);
                Assert.Equal(Color.Red, Item(w, "KombTLabel").ForeColor);
                Assert.StartsWith("Много комбинаций", Error(w, control));
                upDown.Value = below;
                Assert.Equal(Color.Black, Item(w, "KombTLabel").ForeColor);
                // ErrorProvider.GetError returns an empty string once no error is set on the
                // control.
                Assert.Equal("", Error(w, control));
            });
        }
    }
}
