using System;
using System.Windows.Forms;

namespace ZalriLor
{
    public partial class frmEULA : Form
    {
        // Set true only by the "I Accept" button. Closing the dialog any other way leaves it false.
        public bool boolUserAccepted = false;

        public frmEULA()
        {
            InitializeComponent();
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            boolUserAccepted = true;
            this.Close();
        }

        private void btnDecline_Click(object sender, EventArgs e)
        {
            boolUserAccepted = false;
            this.Close();
        }
    }
}
