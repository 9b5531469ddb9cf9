using System;
using System.Windows.Forms;

namespace Visual_Start_Meteoclimatic
{
    public partial class frmparametres : Form
    {
        public frmparametres()
        {
            InitializeComponent();
        }
        // Each box is saved under its name without "txt": nombre1..6, password1..6, fichero1..6.
        private void frmparametres_Load(object sender, EventArgs e)
        {
            Registre R = new Registre();
            foreach (Control c in this.Controls)
            {
                if (c is TextBox) c.Text = Convert.ToString(R.Read(c.Name.Substring(3)));
            }
            chkregistrar.Checked = Convert.ToInt16(R.Read("Registrar")) == 1;
            chkmaximo.Checked = Convert.ToInt16(R.Read("Maximo")) == 1;
        }

        private void btnguardar_Click(object sender, EventArgs e)
        {
            // All six slots are saved, unused ones as empty text, because frminici reads them all.
            Registre R = new Registre();
            foreach (Control c in this.Controls)
            {
                if (c is TextBox) R.Write(c.Name.Substring(3), c.Text);
            }
            R.Write("Registrar", chkregistrar.Checked ? 1 : 0);
            R.Write("Maximo", chkmaximo.Checked ? 1 : 0);
            this.Close();
        }
    }
}
