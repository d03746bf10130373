/*
 * Drives the counter wizard opened by CntBtn: each test picks a counter type by radio button, sets
 * range spinners and reads the status strip, and the generation and picture tests then look for
 * files in the temporary folder.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MatrixWizard.Tests
{
    /// <summary>
    /// Мастер счетчиков
    /// </summary>
    /// версия 1.0.0.0
    public class CntFormTests : WizardTest
    {
        /// <summary>
        /// With Finish 3 and Reset 2 the reversible type gives 12 rows and the other two 6, the
        /// same two-to-one ratio as their defaults of 96 and 48.
        /// </summary>
        [Theory]
        [InlineData("ReversRB", "RevCnt.mwt", "I2/RevCntBase16.wls", 12, "1=1/1<->1", "8193=1/1<->1 +\u0410", "16385=2/1->2 +\u0421", "16387=1/3->1 +\u0421", "24577=3/1<-3 +A +C")]
        [InlineData("PlsRB", "PlsCnt.mwt", "I2/PrCntBase16.wls", 6, "3=3/3<->3", "16385=2/1->2 +\u0421", "16387=1/3->1 +\u0421")]
        [InlineData("MinRB", "MinCnt.mwt", "I2/PrCntBase16.wls", 6, "2=2/2<->2", "16385=3/1<-3 +C", "16386=1/2<-1 +C")]
        public void GenerateWritesTableAndClosesWizard(string type, string file, string header, int rows, params string[] lines)
        {
            // Kept outside the lambda so the bar can still be read after the wizard has closed.
            ToolStripProgressBar progress = null;
            Assert.True(Open("CntBtn", w =>
            {
                ((RadioButton)Find<Control>(w, type)).PerformClick();
                Find<NumericUpDown>(w, "FinishUpDown").Value = 3;
                Find<NumericUpDown>(w, "ResetUpDown").Value = 2;
                Assert.Equal(rows + " комбинаций", Item(w, "KombTLabel").Text);
                progress = (ToolStripProgressBar)Item(w, "ProgressBar");
                Find<Button>(w, "GenBtn").PerformClick();
            }));
            var table = Table(file);
            Assert.Equal(header, table[0]);
            Assert.Equal(rows, table.Length - 1);
            // Assert.Subset only checks that each listed line occurs in the table, not row order
            // or the remaining rows.
            Assert.Subset(new HashSet<string>(table), new HashSet<string>(lines));
            Assert.Equal(progress.Maximum, progress.Value);
            Assert.Equal(Path.Combine(Dir, file), Main.BuferTestLabel.Text);
        }

        [Theory]
        [InlineData("ReversRB", "96 комбинаций", "RevCntBase16.wlsRevCnt.mwt")]
        [InlineData("PlsRB", "48 комбинаций", "PrCntBase16.wlsPlsCnt.mwt")]
        [InlineData("MinRB", "48 комбинаций", "PrCntBase16.wlsMinCnt.mwt")]
        public void TypeSetsCountAndFileNames(string type, string count, string names)
        {
            Open("CntBtn", w =>
            {
                ((RadioButton)Find<Control>(w, type)).PerformClick();
                Assert.Equal(count, Item(w, "KombTLabel").Text);
                // The label joins the base and table file names with no separator.
                Assert.Equal(names, Item(w, "WLSfileLabel").Text);
            });
        }

        [Fact]
        public void RangeWrapRules()
        {
            Open("CntBtn", w =>
            {
                var start = Find<NumericUpDown>(w, "StartUpDown");
                var finish = Find<NumericUpDown>(w, "FinishUpDown");
                var reset = Find<NumericUpDown>(w, "ResetUpDown");
                // Start 20 lifts Reset to 20 as well.
                start.Value = 20;
                Assert.Equal("20 комбинаций", Item(w, "KombTLabel").Text);
                Assert.Equal(20, reset.Value);
                // Start wraps within 0..23: 24 becomes 0 and -1 becomes 23.
                start.Value = 24;
                Assert.Equal(0, start.Value);
                start.Value = -1;
                Assert.Equal(23, start.Value);
                // Finish 10 below Start 23 pulls Start to 9, one under Finish, and Reset to 10.
                finish.Value = 10;
                Assert.Equal(9, start.Value);
                Assert.Equal(10, reset.Value);
                // Reset wraps within Start..Finish: 11 past Finish 10 gives Start 9, and 8 below
                // Start 9 gives Finish 10.
                reset.Value = 11;
                Assert.Equal(9, reset.Value);
                reset.Value = 8;
                Assert.Equal(10, reset.Value);
            });
        }

        [Theory]
        [InlineData("ReversRB", "РеверсивныйСчетчик_Схема.jpg")]
        [InlineData("PlsRB", "ПрямойСчетчик_Схема.jpg")]
        public void SchemeDoubleClickSavesPicture(string type, string file)
        {
            Open("CntBtn", w =>
            {
                ((RadioButton)Find<Control>(w, type)).PerformClick();
                DoubleClick(Find<PictureBox>(w, "ShemePicBox"));
            });
            Assert.True(File.Exists(Path.Combine(Dir, file)));
            // The one message box shown is closed by Open and recorded by its title.
            Assert.Equal(new[] { "Схема..." }, Messages);
        }
    }
}
