using System.Windows.Forms;

namespace Visual_Start_Meteoclimatic
{
    // Ventana de la webcam: su opción de menú está oculta y no se sabe qué muestra.
    public class Webcam : Form
    {
        public Webcam()
        {
            this.Text = "Webcam";
        }
    }
}
