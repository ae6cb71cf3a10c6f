/*
 * Shows a small about dialog that closes itself when its OK button is clicked.
 */
using System;
using System.Windows.Forms;

namespace ZalriLor
{
    public partial class frmAboutProgram : Form
    {
        public frmAboutProgram()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
