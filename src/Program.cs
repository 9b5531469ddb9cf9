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
            // Sin estaciones configuradas frminici se cierra al cargar: primero la configuración.
            if (new Registre().Read("Password1") == null) Application.Run(new frmparametres());
            Application.Run(new frminici());
        }
    }
}
