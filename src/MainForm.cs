using System;
using System.Windows.Forms;

namespace MatrixWizard
{
    /// <summary>
    /// MainForm
    /// </summary>
    /// версия 1.0.0.0
    public partial class MainForm : Form
    {
        /// <summary>
        /// Количество комбинаций, выше которого мастера предупреждают
        /// </summary>
        /// версия 1.0.0.0
        public static int iMaxRowError = 1000;

        /// <summary>
        /// MainForm
        /// </summary>
        /// версия 1.0.0.0
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// CntBtn_Click
        /// </summary>
        /// версия 1.0.0.0
        private void CntBtn_Click(object sender, EventArgs e)
        {
            new CntForm().ShowDialog(this);
        }

        /// <summary>
        /// PutiBtn_Click
        /// </summary>
        /// версия 1.0.0.0
        private void PutiBtn_Click(object sender, EventArgs e)
        {
            new PutiForm().ShowDialog(this);
        }
    }
}
