/*
 * Builds a text table of counter state transitions from the chosen counter type and the start,
 * finish and reset values, and writes it to a .mwt file. The radio-button handlers pick the base
 * .wls name, the output file name and the schematic picture. The numeric-field handlers keep
 * reset, start and finish consistent with each other and refresh the combination count shown in
 * the status bar. GenBtn_Click writes the file one line at a time, passes its full path to the
 * owning MainForm, and closes the wizard.
 */
using System;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;

namespace MatrixWizard
{
    /// <summary>
    /// WNCnt
    /// </summary>
    /// версия 1.3.0.0
    public partial class CntForm : Form
    {
        /// <summary>
        /// WNCnt
        /// </summary>
        /// версия 1.2.3.0
        string CntBaseWLSfile = "BaseMatrix16.wls";
        string CntMWFileName = "GenCnt.mwt";

        //биты в регистре ввода
        int C_In = 0x4000;//бит С_In
        int A_In = 0x2000;// бит А_In

        /// <summary>
        /// CntForm
        /// </summary>
        /// версия 1.0.0.0
        public CntForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// CanselBtn_Click
        /// </summary>
        /// версия 1.0.0.0
        private void CanselBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// ShemePicBox_DoubleClick
        /// </summary>
        /// версия 1.0.0.0
        private void ShemePicBox_DoubleClick(object sender, EventArgs e)
        {
            // Saves the schematic that matches the selected mode into the current working
            // directory, which the message box then reports.
            if (ReversRB.Checked) Properties.Resources.RevCntSchem.Save("РеверсивныйСчетчик_Схема.jpg");
            else Properties.Resources.PrCntSchem.Save("ПрямойСчетчик_Схема.jpg");
            MessageBox.Show("Схема сохранена в " + Directory.GetCurrentDirectory(), "Схема...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// GenBtn_Click
        /// </summary>
        /// версия 1.2.0.0
        private void GenBtn_Click(object sender, EventArgs e)
        {
            // The maximum equals the number of lines written: one header plus one line per value
            // in each block. With the default range 1..24, reversible mode gives 23*4+5 = 97 steps
            // and the other modes give 23*2+3 = 49.
            ProgressBar.Value = 0;

            if (ReversRB.Checked) //определяем количество шагов
            ProgressBar.Maximum = Convert.ToInt32(((FinishUpDown.Value - StartUpDown.Value) * 4) + 5);
            else ProgressBar.Maximum = Convert.ToInt32(((FinishUpDown.Value - StartUpDown.Value) * 2) + 3);
            int part = 0;
            string WorkWords = "";
            //#Generate mwt file

            WorkWords = "I" + ResetUpDown.Value;
            WorkWords += "/" + CntBaseWLSfile;
            WorkWords += "\n";
            File.WriteAllText(CntMWFileName, WorkWords);
            //файл счетчика заполняется автоматически
            ProgressBar.Value++;//шаг выполнен

            // Hold block: with no inputs set, each value maps to itself, for example "5=5/5<->5".
            part = Convert.ToInt32(StartUpDown.Value);
            while (part <= FinishUpDown.Value)
            {

                WorkWords = Convert.ToString(part);
                WorkWords += "=";
                WorkWords += part;
                WorkWords += "/";
                WorkWords += part + "<->" + part;
                WorkWords += "\n";
                File.AppendAllText(CntMWFileName, WorkWords);
                part++;
                ProgressBar.Value++;//шаг выполнен
            }

            // Reversible mode only: with the A bit alone set, the state is also held.
            if (ReversRB.Checked)
            {
                part = Convert.ToInt32(StartUpDown.Value);
                while (part <= FinishUpDown.Value)
                {

                    WorkWords = Convert.ToString(part + A_In);
                    WorkWords += "=";
                    WorkWords += part;
                    WorkWords += "/";
                    WorkWords += part + "<->" + part + " +А";
                    WorkWords += "\n";
                    File.AppendAllText(CntMWFileName, WorkWords);
                    part++;
                    ProgressBar.Value++;//шаг выполнен
                }
            }


            int iTemp = 0;
            // Count-up block, run for the plus and reversible modes. With range 1..24, part 24
            // gives iTemp 25, which is past finish and wraps to 1, so the line is "16408=1/24->1
            // +С".
            if (!MinRB.Checked)//если не в минус значит в плюс
            {
                part = Convert.ToInt32(StartUpDown.Value);
                while (part <= FinishUpDown.Value)
                {

                    WorkWords = Convert.ToString(part + C_In);
                    WorkWords += "=";
                    iTemp = part + 1;//следующая комбинация прибавление
                    if (iTemp > FinishUpDown.Value) iTemp = Convert.ToInt32(StartUpDown.Value);//проверка на выход за диапозон
                    WorkWords += iTemp;
                    WorkWords += "/";
                    WorkWords += part + "->" + iTemp + " +С";
                    WorkWords += "\n";
                    File.AppendAllText(CntMWFileName, WorkWords);
                    part++;
                    ProgressBar.Value++;//шаг выполнен
                }
            }

            // Count-down block, run for the minus and reversible modes. Minus mode encodes C
            // alone, while reversible mode encodes A+C, because C alone already counts up. In
            // reversible mode, part 1 gives iTemp 0, which is below start and wraps to 24, so the
            // line is "24577=24/1<-24 +A +C".
            if (!PlsRB.Checked)//если не в плюс значит в минус
            {
                part = Convert.ToInt32(StartUpDown.Value);
                while (part <= FinishUpDown.Value)
                {
                    if(MinRB.Checked) WorkWords = Convert.ToString(part + C_In);
                    else WorkWords = Convert.ToString(part + A_In + C_In);
                    WorkWords += "=";
                    iTemp = part - 1;//следующая балансная комбинация вычитание
                    if (iTemp < StartUpDown.Value) iTemp = Convert.ToInt32(FinishUpDown.Value);//проверка на выход за диапозон
                    WorkWords += iTemp;
                    WorkWords += "/";
                    if (MinRB.Checked) WorkWords += part + "<-" + iTemp + " +C";
                    else WorkWords += part + "<-" + iTemp + " +A +C";
                    WorkWords += "\n";
                    File.AppendAllText(CntMWFileName, WorkWords);
                    part++;
                    ProgressBar.Value++;//шаг выполнен
                }
            }
            // The path is handed to the owner, so the wizard must be shown with a MainForm owner;
            // otherwise the cast or the null Owner throws.
            if (File.Exists(CntMWFileName))
            {
                ((MainForm)Owner).BuferTestLabel.Text = Path.GetFullPath(CntMWFileName);
                Close();
            }
            else MessageBox.Show("Ошибка генерации файла :\n" + Path.GetFullPath(CntMWFileName), "Генерация счетчика...", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// CalcMaxKombinazii
        /// </summary>
        /// версия 1.0.0.3
        private void CalcMaxKombinazii()
        {
            // The count leaves out the header line: it is the range size times the number of
            // blocks. The default range 1..24 gives 96 in reversible mode and 48 in the other
            // modes, and this count is compared with MainForm.iMaxRowError.
            if (ReversRB.Checked)
            {
                KombTLabel.Text = Convert.ToString((FinishUpDown.Value - StartUpDown.Value + 1) * 4) + " комбинаций";
                if ((FinishUpDown.Value - StartUpDown.Value + 1) * 4 > MainForm.iMaxRowError)
                {
                    KombTLabel.ForeColor = System.Drawing.Color.Red;
                    ErrorProv.SetError(FinishUpDown, "Много комбинаций возможно матрица не будет работать в KAEditor!");
                }
                else
                {
                    KombTLabel.ForeColor = System.Drawing.Color.Black;
                    ErrorProv.Clear();
                }

            }
            else
            {
                KombTLabel.Text = Convert.ToString((FinishUpDown.Value - StartUpDown.Value + 1) * 2) + " комбинаций";
                if ((FinishUpDown.Value - StartUpDown.Value + 1) * 2 > MainForm.iMaxRowError)
                {
                    KombTLabel.ForeColor = System.Drawing.Color.Red;
                    ErrorProv.SetError(FinishUpDown, "Много комбинаций возможно матрица не будет работать в KAEditor!");
                }
                else
                {
                    KombTLabel.ForeColor = System.Drawing.Color.Black;
                    ErrorProv.Clear();
                }
            }
        }
        /// <summary>
        /// ResetUpDown_ValueChanged
        /// </summary>
        /// версия 1.0.0.2
        private void ResetUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Reset wraps around: stepping below start jumps to finish, and stepping above finish
            // jumps to start, so with range 1..24 a value of 0 becomes 24. Assigning Value raises
            // ValueChanged again, and that call finds the value already in range.
            if (ResetUpDown.Value < StartUpDown.Value)ResetUpDown.Value = FinishUpDown.Value;
            if (ResetUpDown.Value > FinishUpDown.Value) ResetUpDown.Value = StartUpDown.Value;
            CalcMaxKombinazii();
        }

        /// <summary>
        /// StartUpDown_ValueChanged
        /// </summary>
        /// версия 1.0.0.3
        private void StartUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Reset is clamped into the range first, then start wraps within 0..finish-1. With
            // finish 24, start 24 becomes 0, and -1, the designer minimum, becomes 23. Each
            // assignment re-enters this handler.
            if (ResetUpDown.Value < StartUpDown.Value) ResetUpDown.Value = StartUpDown.Value;
            if (ResetUpDown.Value > FinishUpDown.Value) ResetUpDown.Value = FinishUpDown.Value;
            if (StartUpDown.Value > FinishUpDown.Value - 1) StartUpDown.Value = 0;
            if (StartUpDown.Value < 0) StartUpDown.Value = FinishUpDown.Value - 1;
            CalcMaxKombinazii();
        }

        /// <summary>
        /// FinishUpDown_ValueChanged
        /// </summary>
        /// версия 1.0.0.3
        private void FinishUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Lowering finish pulls reset down with it and pushes start to finish-1, which fires
            // the start handler. Finish is at least 1, so start stays at or above 0.
            if (ResetUpDown.Value < StartUpDown.Value) ResetUpDown.Value = StartUpDown.Value;
            if (ResetUpDown.Value > FinishUpDown.Value) ResetUpDown.Value = FinishUpDown.Value;
            if (StartUpDown.Value >= FinishUpDown.Value) StartUpDown.Value = FinishUpDown.Value-1;
            CalcMaxKombinazii();
        }


        /// <summary>
        /// The radio-button handlers do not test Checked, so each one also runs when its button is
        /// cleared. The plus and minus modes share the same schematic and base file.
        /// </summary>
        private void PlsRB_CheckedChanged(object sender, EventArgs e)
        {
            ShemePicBox.Image = Properties.Resources.PrCntSchem;
            CntBaseWLSfile = "PrCntBase16.wls";
            CntMWFileName = "PlsCnt.mwt";
            WLSfileLabel.Text = CntBaseWLSfile + CntMWFileName;
            CalcMaxKombinazii();
        }

        private void ReversRB_CheckedChanged(object sender, EventArgs e)
        {
            ShemePicBox.Image = Properties.Resources.RevCntSchem;
            CntBaseWLSfile = "RevCntBase16.wls";
            CntMWFileName = "RevCnt.mwt";
            WLSfileLabel.Text = CntBaseWLSfile + CntMWFileName;
            CalcMaxKombinazii();
        }

        private void MinRB_CheckedChanged(object sender, EventArgs e)
        {
            ShemePicBox.Image = Properties.Resources.PrCntSchem;
            CntBaseWLSfile = "PrCntBase16.wls";
            CntMWFileName = "MinCnt.mwt";
            WLSfileLabel.Text = CntBaseWLSfile + CntMWFileName;
            CalcMaxKombinazii();
        }

        //События формы
        private void CntForm_DoubleClick(object sender, EventArgs e)
        {
            // Toggles the hidden label that shows the base and output file names joined together.
            if (WLSfileLabel.Visible) WLSfileLabel.Visible = false;
            else WLSfileLabel.Visible = true;
        }

    }
}
