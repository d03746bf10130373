/*
 * A Windows Forms dialog that writes a text table with one line for each ordered pair of positions
 * from the minimum (fixed at 1) to the chosen count, coding each pair by its signed shortest
 * distance around a ring of that many positions. The checkbox switches the base file name, the
 * output file name, the shown scheme image and, during generation, extra bit flags for distances
 * of ±1 and ±2. Changing the count refreshes the combination total and warns once it exceeds
 * MainForm.iMaxRowError. After a successful run the output's full path goes into the owning
 * MainForm's label and the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MatrixWizard.Properties;

namespace MatrixWizard
{
    public class PutiForm : Form
    {
        private IContainer components;
        /// <summary>
        /// Base file name written into the header line of the output; TormCheckBox_CheckedChanged
        /// swaps it together with MWFileName.
        /// </summary>
        private string BaseWLSfile = "PoPutiBase16.wls";
        private Button AbbortBut;
        private PictureBox KrygPictureBox;
        private ToolStripProgressBar ProgressBar;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolTip toolTip1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel WLSfileLabel;
        private NumericUpDown MaxUpDown;
        private Label label2;
        private Button GenButton;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        private Label label1;
        private NumericUpDown MinUpDown;
        private ToolStripStatusLabel KombTLabel;
        private ErrorProvider ErrorProv;
        private CheckBox TormCheckBox;
        /// <summary>
        /// Output file, given as a relative path and so created in the current working directory.
        /// </summary>
        private string MWFileName = "GenPuti.mwt";

        public PutiForm()
        {
            InitializeComponent();
            // Fills the combination label before the form is shown; the Load handler later
            // replaces the file label text set below.
            CalcMaxKombinazii();
            WLSfileLabel.Text = BaseWLSfile;
        }

        /// <summary>
        /// Builds the output file in one pass: it first overwrites the file with a header line,
        /// then appends one line per pair, so each run replaces any earlier table.
        /// </summary>
        private void GenButton_Click(object sender, EventArgs e)
        {
            ProgressBar.Value = 0;
            // Count × count equals the pair count only because MinUpDown is fixed at 1, so every
            // pair advances the bar by exactly one step.
            ProgressBar.Maximum = Convert.ToInt32(MaxUpDown.Value*MaxUpDown.Value);
            var B_BaseP = 1;
            var B_BaseO = 2;
            var B_BaseB = 4;
            var B_Macro8 = 8;
            var B_MacroP = 0;
            var B_MacroO = 0;
            var B_MacroD1 = 16;
            var B_MacroD2 = 32;
            var B_MacroT1 = 64;
            var B_MacroT2 = 128;
            // The header line is "I8/" followed by the base file name.
            var MWTstring = "I";
            MWTstring = MWTstring + B_Macro8;
            MWTstring += "/";
            MWTstring += BaseWLSfile;
            MWTstring += "\n";
            File.WriteAllText(MWFileName, MWTstring);
            for (var i = Convert.ToInt32(MinUpDown.Value); i <= MaxUpDown.Value; i++)
            {
                for (var i1 = Convert.ToInt32(MinUpDown.Value); i1 <= MaxUpDown.Value; i1++)
                {
                    ProgressBar.Value++;
                    // The key packs the first position in the low byte and the second above it,
                    // e.g. i=3, i1=5 gives 3 + 1280 = 1283.
                    MWTstring = Convert.ToString(i + (i1 << 8));
                    MWTstring += "=";
                    // Half the count is the largest allowed distance; Convert.ToInt32 rounds a
                    // half to the even number, so count 7 gives 4.
                    var iSameN = Convert.ToInt32(MaxUpDown.Value/2);
                    var i2 = i1 - i;
                    if (i1 == i)
                    {
                        MWTstring += Convert.ToString(B_BaseP);
                        MWTstring += "/";
                        MWTstring = MWTstring + i + "-" + i1 + " РАВ. D" + i2;
                    }
                    else
                    {
                        // Wraps the raw difference onto the shorter way round the ring: with count
                        // 10, i=1 and i1=9 give 8, which becomes -2.
                        if (i2 > iSameN) i2 -= Convert.ToInt32(MaxUpDown.Value);
                        if (i2 < -iSameN) i2 += Convert.ToInt32(MaxUpDown.Value);
                        // When unchecked, B_MacroP and B_MacroO keep their initial 0, so only the
                        // base code is written.
                        if (TormCheckBox.Checked == true)
                        {
                            if (i2 == 2)
                            {
                                B_MacroP = B_MacroT1;
                            }
                            else if (i2 == 1)
                            {
                                B_MacroP = B_MacroD1;
                            }
                            else
                            {
                                B_MacroP = 0;
                            }
                            if (i2 == -2)
                            {
                                B_MacroO = B_MacroT2;
                            }
                            else if (i2 == -1)
                            {
                                B_MacroO = B_MacroD2;
                            }
                            else
                            {
                                B_MacroO = 0;
                            }
                        }
                        // The sign picks the direction base code; e.g. a distance of -1 with the
                        // checkbox set gives 2 + 0 + 32 = 34.
                        if (i2 < 0)
                        {
                            MWTstring += Convert.ToString(B_BaseO + B_MacroP + B_MacroO);
                            MWTstring += "/";
                            MWTstring = MWTstring + i + " -> " + i1 + " ПО. D" + i2;
                        }
                        else
                        {
                            MWTstring += Convert.ToString(B_BaseB + B_MacroP + B_MacroO);
                            MWTstring += "/";
                            MWTstring = MWTstring + i + " <- " + i1 + " ПРО. D" + i2;
                        }
                    }

                    MWTstring += "\n";
                    File.AppendAllText(MWFileName, MWTstring);
                }
            }
            // Owner must be a MainForm, or the cast throws.
            if (File.Exists(MWFileName))
            {
                ((MainForm) Owner).BuferTestLabel.Text = Path.GetFullPath(MWFileName);
                Close();
            }
            else
            {
                MessageBox.Show("Ошибка генерации файла :\n" + Path.GetFullPath(MWFileName), "Генерация ...",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void AbbortBut_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shows count squared as the number of table rows and flags the count field in red once
        /// that exceeds MainForm.iMaxRowError.
        /// </summary>
        private void CalcMaxKombinazii()
        {
            KombTLabel.Text = MaxUpDown.Value*MaxUpDown.Value + " комбинаций.";
            if (MaxUpDown.Value*MaxUpDown.Value > MainForm.iMaxRowError)
            {
                KombTLabel.ForeColor = Color.Red;
                ErrorProv.SetError(MaxUpDown, "Много комбинаций возможно матрица не будет работать в KAEditor!");
            }
            else
            {
                KombTLabel.ForeColor = Color.Black;
                ErrorProv.Clear();
            }
        }

        /// <summary>
        /// Saves the embedded scheme image that matches the checkbox state as a JPEG in the current
        /// working directory.
        /// </summary>
        private void KrygPictureBox_DoubleClick(object sender, EventArgs e)
        {
            if (TormCheckBox.Checked == true)
            {
                Resources.PoPutiTormSchem.Save("ПоискКратчПути+Торм_Схема.jpg");
                MessageBox.Show("Схема сохранена в " + Directory.GetCurrentDirectory(), "Схема...", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
            else
            {
                Resources.PoPutiSchem.Save("ПоискКратчайшегоПути_Схема.jpg");
                MessageBox.Show("Схема сохранена в " + Directory.GetCurrentDirectory(), "Схема...", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
        }

        private void MaxUpDown_ValueChanged(object sender, EventArgs e)
        {
            CalcMaxKombinazii();
        }

        /// <summary>
        /// Double-clicking the form toggles the file label, which starts hidden.
        /// </summary>
        private void PutiForm_DoubleClick(object sender, EventArgs e)
        {
            if (WLSfileLabel.Visible == true)
            {
                WLSfileLabel.Visible = false;
            }
            else
            {
                WLSfileLabel.Visible = true;
            }
        }

        /// <summary>
        /// Also wired to Load, so the unchecked image and file names are applied on opening,
        /// replacing the designer's initial image.
        /// </summary>
        private void TormCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (TormCheckBox.Checked == true)
            {
                KrygPictureBox.Image = Resources.PoPutiTormSchem;
                BaseWLSfile = "PoPutiTormBase16.wls";
                MWFileName = "GenPutiTorm.mwt";
                WLSfileLabel.Text = BaseWLSfile + MWFileName;
            }
            else
            {
                KrygPictureBox.Image = Resources.PoPutiSchem;
                BaseWLSfile = "PoPutiBase16.wls";
                MWFileName = "GenPuti.mwt";
                WLSfileLabel.Text = BaseWLSfile + MWFileName;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: MinUpDown is disabled and limited to 1, MaxUpDown starts at 10 with a
        /// minimum of 2, and both Load and the checkbox change share one handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PutiForm));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.AbbortBut = new System.Windows.Forms.Button();
            this.MaxUpDown = new System.Windows.Forms.NumericUpDown();
            this.GenButton = new System.Windows.Forms.Button();
            this.KrygPictureBox = new System.Windows.Forms.PictureBox();
            this.MinUpDown = new System.Windows.Forms.NumericUpDown();
            this.ProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.WLSfileLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.KombTLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.TormCheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ErrorProv = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.MaxUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KrygPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinUpDown)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // AbbortBut
            // 
            this.AbbortBut.Location = new System.Drawing.Point(323, 66);
            this.AbbortBut.Name = "AbbortBut";
            this.AbbortBut.Size = new System.Drawing.Size(100, 30);
            this.AbbortBut.TabIndex = 13;
            this.AbbortBut.Text = "Отмена";
            this.toolTip1.SetToolTip(this.AbbortBut, "Отмена");
            this.AbbortBut.UseVisualStyleBackColor = true;
            this.AbbortBut.Click += new System.EventHandler(this.AbbortBut_Click);
            // 
            // MaxUpDown
            // 
            this.MaxUpDown.Location = new System.Drawing.Point(54, 49);
            this.MaxUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.MaxUpDown.Name = "MaxUpDown";
            this.MaxUpDown.Size = new System.Drawing.Size(85, 20);
            this.MaxUpDown.TabIndex = 3;
            this.toolTip1.SetToolTip(this.MaxUpDown, "Количество позиций (ячеек) магазина.");
            this.MaxUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.MaxUpDown.ValueChanged += new System.EventHandler(this.MaxUpDown_ValueChanged);
            // 
            // GenButton
            // 
            this.GenButton.Location = new System.Drawing.Point(323, 10);
            this.GenButton.Name = "GenButton";
            this.GenButton.Size = new System.Drawing.Size(100, 50);
            this.GenButton.TabIndex = 12;
            this.GenButton.Text = "Генерировать таблицу";
            this.toolTip1.SetToolTip(this.GenButton, "Генерировать таблицу комбинаций.");
            this.GenButton.UseVisualStyleBackColor = true;
            this.GenButton.Click += new System.EventHandler(this.GenButton_Click);
            // 
            // KrygPictureBox
            // 
            this.KrygPictureBox.Image = global::MatrixWizard.Properties.Resources.PoPutiSchem1;
            this.KrygPictureBox.Location = new System.Drawing.Point(6, 16);
            this.KrygPictureBox.Name = "KrygPictureBox";
            this.KrygPictureBox.Size = new System.Drawing.Size(400, 195);
            this.KrygPictureBox.TabIndex = 0;
            this.KrygPictureBox.TabStop = false;
            this.toolTip1.SetToolTip(this.KrygPictureBox, "Двойное нажатие сохраняет схему");
            this.KrygPictureBox.DoubleClick += new System.EventHandler(this.KrygPictureBox_DoubleClick);
            // 
            // MinUpDown
            // 
            this.MinUpDown.Enabled = false;
            this.MinUpDown.Location = new System.Drawing.Point(54, 24);
            this.MinUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.MinUpDown.Name = "MinUpDown";
            this.MinUpDown.ReadOnly = true;
            this.MinUpDown.Size = new System.Drawing.Size(85, 20);
            this.MinUpDown.TabIndex = 0;
            this.toolTip1.SetToolTip(this.MinUpDown, "Минимальное число.");
            this.MinUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // ProgressBar
            // 
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(100, 16);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(119, 17);
            this.toolStripStatusLabel1.Text = "Генерация таблицы:";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.ProgressBar,
            this.WLSfileLabel,
            this.KombTLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 340);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(435, 22);
            this.statusStrip1.TabIndex = 10;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // WLSfileLabel
            // 
            this.WLSfileLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.WLSfileLabel.Name = "WLSfileLabel";
            this.WLSfileLabel.Size = new System.Drawing.Size(32, 17);
            this.WLSfileLabel.Text = "*.wls";
            this.WLSfileLabel.Visible = false;
            // 
            // KombTLabel
            // 
            this.KombTLabel.Name = "KombTLabel";
            this.KombTLabel.Size = new System.Drawing.Size(89, 17);
            this.KombTLabel.Text = "0 комбинаций.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Ячеек:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.KrygPictureBox);
            this.groupBox2.Location = new System.Drawing.Point(12, 113);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(412, 217);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Схема включения";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.TormCheckBox);
            this.groupBox1.Controls.Add(this.MaxUpDown);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.MinUpDown);
            this.groupBox1.Location = new System.Drawing.Point(12, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(305, 104);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Параметры:";
            // 
            // TormCheckBox
            // 
            this.TormCheckBox.AutoSize = true;
            this.TormCheckBox.Location = new System.Drawing.Point(161, 26);
            this.TormCheckBox.Name = "TormCheckBox";
            this.TormCheckBox.Size = new System.Drawing.Size(94, 17);
            this.TormCheckBox.TabIndex = 4;
            this.TormCheckBox.Text = "Торможение ";
            this.TormCheckBox.UseVisualStyleBackColor = true;
            this.TormCheckBox.CheckedChanged += new System.EventHandler(this.TormCheckBox_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Мин:";
            // 
            // ErrorProv
            // 
            this.ErrorProv.ContainerControl = this;
            // 
            // PutiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(435, 362);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.AbbortBut);
            this.Controls.Add(this.GenButton);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "PutiForm";
            this.Text = "Мастер \"Поиск кратчайшего пути вращения.\"";
            this.Load += new System.EventHandler(this.TormCheckBox_CheckedChanged);
            this.DoubleClick += new System.EventHandler(this.PutiForm_DoubleClick);
            ((System.ComponentModel.ISupportInitialize)(this.MaxUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KrygPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinUpDown)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
