namespace MatrixWizard
{
    partial class CntForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CntForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.MinRB = new System.Windows.Forms.RadioButton();
            this.PlsRB = new System.Windows.Forms.RadioButton();
            this.ReversRB = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ResetUpDown = new System.Windows.Forms.NumericUpDown();
            this.FinishUpDown = new System.Windows.Forms.NumericUpDown();
            this.StartUpDown = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CanselBtn = new System.Windows.Forms.Button();
            this.GenBtn = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ShemePicBox = new System.Windows.Forms.PictureBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.WLSfileLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.KombTLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ErrorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ResetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinishUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartUpDown)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShemePicBox)).BeginInit();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.MinRB);
            this.groupBox1.Controls.Add(this.PlsRB);
            this.groupBox1.Controls.Add(this.ReversRB);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(129, 109);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Тип счетчика:";
            this.toolTip1.SetToolTip(this.groupBox1, "Тип счетчика");
            // 
            // MinRB
            // 
            this.MinRB.AutoSize = true;
            this.MinRB.Location = new System.Drawing.Point(7, 67);
            this.MinRB.Name = "MinRB";
            this.MinRB.Size = new System.Drawing.Size(115, 17);
            this.MinRB.TabIndex = 2;
            this.MinRB.TabStop = true;
            this.MinRB.Text = "Круговой в минус";
            this.MinRB.UseVisualStyleBackColor = true;
            this.MinRB.CheckedChanged += new System.EventHandler(this.MinRB_CheckedChanged);
            // 
            // PlsRB
            // 
            this.PlsRB.AutoSize = true;
            this.PlsRB.Location = new System.Drawing.Point(7, 44);
            this.PlsRB.Name = "PlsRB";
            this.PlsRB.Size = new System.Drawing.Size(110, 17);
            this.PlsRB.TabIndex = 1;
            this.PlsRB.TabStop = true;
            this.PlsRB.Text = "Круговой в плюс";
            this.PlsRB.UseVisualStyleBackColor = true;
            this.PlsRB.CheckedChanged += new System.EventHandler(this.PlsRB_CheckedChanged);
            // 
            // ReversRB
            // 
            this.ReversRB.AutoSize = true;
            this.ReversRB.Location = new System.Drawing.Point(7, 20);
            this.ReversRB.Name = "ReversRB";
            this.ReversRB.Size = new System.Drawing.Size(94, 17);
            this.ReversRB.TabIndex = 0;
            this.ReversRB.TabStop = true;
            this.ReversRB.Text = "Реверсивный";
            this.ReversRB.UseVisualStyleBackColor = true;
            this.ReversRB.CheckedChanged += new System.EventHandler(this.ReversRB_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ResetUpDown);
            this.groupBox2.Controls.Add(this.FinishUpDown);
            this.groupBox2.Controls.Add(this.StartUpDown);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(147, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(143, 109);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Параметры счетчика:";
            this.toolTip1.SetToolTip(this.groupBox2, "Параметры счетчика.");
            // 
            // ResetUpDown
            // 
            this.ResetUpDown.Location = new System.Drawing.Point(54, 67);
            this.ResetUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ResetUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.ResetUpDown.Name = "ResetUpDown";
            this.ResetUpDown.Size = new System.Drawing.Size(70, 20);
            this.ResetUpDown.TabIndex = 6;
            this.toolTip1.SetToolTip(this.ResetUpDown, "Значение при сбросе или умолчанию.");
            this.ResetUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ResetUpDown.ValueChanged += new System.EventHandler(this.ResetUpDown_ValueChanged);
            // 
            // FinishUpDown
            // 
            this.FinishUpDown.Location = new System.Drawing.Point(54, 44);
            this.FinishUpDown.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.FinishUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.FinishUpDown.Name = "FinishUpDown";
            this.FinishUpDown.Size = new System.Drawing.Size(70, 20);
            this.FinishUpDown.TabIndex = 5;
            this.toolTip1.SetToolTip(this.FinishUpDown, "Конечное значение");
            this.FinishUpDown.Value = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.FinishUpDown.ValueChanged += new System.EventHandler(this.FinishUpDown_ValueChanged);
            // 
            // StartUpDown
            // 
            this.StartUpDown.Location = new System.Drawing.Point(54, 20);
            this.StartUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.StartUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.StartUpDown.Name = "StartUpDown";
            this.StartUpDown.Size = new System.Drawing.Size(70, 20);
            this.StartUpDown.TabIndex = 4;
            this.StartUpDown.ThousandsSeparator = true;
            this.toolTip1.SetToolTip(this.StartUpDown, "Начальное значение.");
            this.StartUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.StartUpDown.ValueChanged += new System.EventHandler(this.StartUpDown_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Сброс:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "До:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "От:";
            // 
            // CanselBtn
            // 
            this.CanselBtn.Location = new System.Drawing.Point(397, 91);
            this.CanselBtn.Name = "CanselBtn";
            this.CanselBtn.Size = new System.Drawing.Size(100, 30);
            this.CanselBtn.TabIndex = 2;
            this.CanselBtn.Text = "Отмена";
            this.toolTip1.SetToolTip(this.CanselBtn, "Отмена");
            this.CanselBtn.UseVisualStyleBackColor = true;
            this.CanselBtn.Click += new System.EventHandler(this.CanselBtn_Click);
            // 
            // GenBtn
            // 
            this.GenBtn.Location = new System.Drawing.Point(397, 19);
            this.GenBtn.Name = "GenBtn";
            this.GenBtn.Size = new System.Drawing.Size(100, 66);
            this.GenBtn.TabIndex = 3;
            this.GenBtn.Text = "Генерировать таблицу";
            this.toolTip1.SetToolTip(this.GenBtn, "Сгенерировать комбинации счетчика и закрыть мастера.");
            this.GenBtn.UseVisualStyleBackColor = true;
            this.GenBtn.Click += new System.EventHandler(this.GenBtn_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ShemePicBox);
            this.groupBox3.Location = new System.Drawing.Point(12, 127);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(485, 223);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Схема включения";
            // 
            // ShemePicBox
            // 
            this.ShemePicBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ShemePicBox.Image = ((System.Drawing.Image)(resources.GetObject("ShemePicBox.Image")));
            this.ShemePicBox.Location = new System.Drawing.Point(6, 15);
            this.ShemePicBox.Name = "ShemePicBox";
            this.ShemePicBox.Size = new System.Drawing.Size(474, 202);
            this.ShemePicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ShemePicBox.TabIndex = 4;
            this.ShemePicBox.TabStop = false;
            this.toolTip1.SetToolTip(this.ShemePicBox, "Двойное нажатие сохраняет схему");
            this.ShemePicBox.DoubleClick += new System.EventHandler(this.ShemePicBox_DoubleClick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.ProgressBar,
            this.WLSfileLabel,
            this.KombTLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 354);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(517, 22);
            this.statusStrip1.TabIndex = 6;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(119, 17);
            this.toolStripStatusLabel1.Text = "Генерация таблицы:";
            // 
            // ProgressBar
            // 
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(100, 16);
            // 
            // WLSfileLabel
            // 
            this.WLSfileLabel.Name = "WLSfileLabel";
            this.WLSfileLabel.Size = new System.Drawing.Size(32, 17);
            this.WLSfileLabel.Text = "*.wls";
            this.WLSfileLabel.Visible = false;
            // 
            // KombTLabel
            // 
            this.KombTLabel.Name = "KombTLabel";
            this.KombTLabel.Size = new System.Drawing.Size(74, 17);
            this.KombTLabel.Text = "KombTLabel";
            // 
            // ErrorProv
            // 
            this.ErrorProv.ContainerControl = this;
            // 
            // CntForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(517, 376);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.GenBtn);
            this.Controls.Add(this.CanselBtn);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "CntForm";
            this.Text = "Мастер счетчиков.";
            this.DoubleClick += new System.EventHandler(this.CntForm_DoubleClick);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ResetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinishUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartUpDown)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShemePicBox)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton MinRB;
        private System.Windows.Forms.RadioButton PlsRB;
        private System.Windows.Forms.RadioButton ReversRB;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown ResetUpDown;
        private System.Windows.Forms.NumericUpDown FinishUpDown;
        private System.Windows.Forms.NumericUpDown StartUpDown;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button CanselBtn;
        private System.Windows.Forms.Button GenBtn;
        private System.Windows.Forms.PictureBox ShemePicBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel WLSfileLabel;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripProgressBar ProgressBar;
        private System.Windows.Forms.ErrorProvider ErrorProv;
        private System.Windows.Forms.ToolStripStatusLabel KombTLabel;
    }
}
