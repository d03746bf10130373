namespace MatrixWizard
{
    partial class MainForm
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
            this.CntBtn = new System.Windows.Forms.Button();
            this.PutiBtn = new System.Windows.Forms.Button();
            this.BuferTestLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // CntBtn
            // 
            this.CntBtn.Location = new System.Drawing.Point(12, 12);
            this.CntBtn.Name = "CntBtn";
            this.CntBtn.Size = new System.Drawing.Size(200, 30);
            this.CntBtn.TabIndex = 0;
            this.CntBtn.Text = "Мастер счетчиков";
            this.CntBtn.UseVisualStyleBackColor = true;
            this.CntBtn.Click += new System.EventHandler(this.CntBtn_Click);
            // 
            // PutiBtn
            // 
            this.PutiBtn.Location = new System.Drawing.Point(12, 48);
            this.PutiBtn.Name = "PutiBtn";
            this.PutiBtn.Size = new System.Drawing.Size(200, 30);
            this.PutiBtn.TabIndex = 1;
            this.PutiBtn.Text = "Мастер поиска кратчайшего пути";
            this.PutiBtn.UseVisualStyleBackColor = true;
            this.PutiBtn.Click += new System.EventHandler(this.PutiBtn_Click);
            // 
            // BuferTestLabel
            // 
            this.BuferTestLabel.AutoSize = true;
            this.BuferTestLabel.Location = new System.Drawing.Point(12, 90);
            this.BuferTestLabel.Name = "BuferTestLabel";
            this.BuferTestLabel.Size = new System.Drawing.Size(0, 13);
            this.BuferTestLabel.TabIndex = 2;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 115);
            this.Controls.Add(this.BuferTestLabel);
            this.Controls.Add(this.PutiBtn);
            this.Controls.Add(this.CntBtn);
            this.Name = "MainForm";
            this.Text = "MatrixWizard";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button CntBtn;
        private System.Windows.Forms.Button PutiBtn;
        public System.Windows.Forms.Label BuferTestLabel;
    }
}
