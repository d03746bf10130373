/*
 * Drives the wizard opened by PutiBtn, switching the braking check box and setting MaxUpDown, then
 * checks the status strip labels, the written table and the saved picture in the temporary folder.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MatrixWizard.Tests
{
    /// <summary>
    /// Мастер поиска кратчайшего пути
    /// </summary>
    /// версия 1.0.0.0
    public class PutiFormTests : WizardTest
    {
        /// <summary>
        /// Braking changes the table and base file names and the first number after the equals sign
        /// of each row; the key before the equals sign and the text after the slash stay the same.
        /// </summary>
        [Theory]
        [InlineData(false, "GenPuti.mwt", "I8/PoPutiBase16.wls", "257=1/1-1 РАВ. D0", "513=4/1 <- 2 ПРО. D1", "258=2/2 -> 1 ПО. D-1", "769=4/1 <- 3 ПРО. D2", "259=2/3 -> 1 ПО. D-2", "1281=2/1 -> 5 ПО. D-1", "261=4/5 <- 1 ПРО. D1")]
        [InlineData(true, "GenPutiTorm.mwt", "I8/PoPutiTormBase16.wls", "257=1/1-1 РАВ. D0", "513=20/1 <- 2 ПРО. D1", "258=34/2 -> 1 ПО. D-1", "769=68/1 <- 3 ПРО. D2", "259=130/3 -> 1 ПО. D-2", "1281=34/1 -> 5 ПО. D-1", "261=20/5 <- 1 ПРО. D1")]
        public void GenerateWritesTableAndClosesWizard(bool torm, string file, string header, params string[] lines)
        {
            Assert.True(Open("PutiBtn", w =>
            {
                Find<CheckBox>(w, "TormCheckBox").Checked = torm;
                Find<NumericUpDown>(w, "MaxUpDown").Value = 5;
                Find<Button>(w, "GenButton").PerformClick();
            }));
            var table = Table(file);
            Assert.Equal(header, table[0]);
            // 25 rows for Max 5 fits a count of Max squared, as 1024 for Max 32 does in the
            // main-window warning test.
            Assert.Equal(25, table.Length - 1);
            Assert.Subset(new HashSet<string>(table), new HashSet<string>(lines));
            Assert.Equal(Path.Combine(Dir, file), Main.BuferTestLabel.Text);
        }

        [Fact]
        public void BrakingSwitchesFileNames()
        {
            Open("PutiBtn", w =>
            {
                // Unlike the counter wizard, this count label ends with a period.
                Assert.Equal("100 комбинаций.", Item(w, "KombTLabel").Text);
                Assert.Equal("PoPutiBase16.wlsGenPuti.mwt", Item(w, "WLSfileLabel").Text);
                Find<CheckBox>(w, "TormCheckBox").Checked = true;
                Assert.Equal("PoPutiTormBase16.wlsGenPutiTorm.mwt", Item(w, "WLSfileLabel").Text);
            });
        }

        [Theory]
        [InlineData(false, "ПоискКратчайшегоПути_Схема.jpg")]
        [InlineData(true, "ПоискКратчПути+Торм_Схема.jpg")]
        public void SchemeDoubleClickSavesPicture(bool torm, string file)
        {
            Open("PutiBtn", w =>
            {
                Find<CheckBox>(w, "TormCheckBox").Checked = torm;
                DoubleClick(Find<PictureBox>(w, "KrygPictureBox"));
            });
            Assert.True(File.Exists(Path.Combine(Dir, file)));
            Assert.Equal(new[] { "Схема..." }, Messages);
        }
    }
}
