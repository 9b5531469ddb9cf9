using System;
using System.Windows.Forms;

namespace Visual_Start_Meteoclimatic
{
    public partial class frmabout : Form
    {
        public frmabout()
        {
            InitializeComponent();
            lblversion.Text = Application.ProductName + " V " + Application.ProductVersion;
        }

        private void btnaceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
