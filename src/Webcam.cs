using System.Windows.Forms;

namespace Visual_Start_Meteoclimatic
{
    // The webcam window: its menu item is hidden and nothing says what it shows.
    public class Webcam : Form
    {
        public Webcam()
        {
            this.Text = "Webcam";
        }
    }
}
