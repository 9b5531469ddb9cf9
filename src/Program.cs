using System;
using System.Windows.Forms;

namespace Visual_Start_Meteoclimatic
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // With no station saved frminici closes during Load, so the settings come first.
            if (new Registre().Read("Password1") == null) Application.Run(new frmparametres());
            Application.Run(new frminici());
        }
    }
}
