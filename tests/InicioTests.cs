/*
 * Checks how frminici starts from the saved configuration, and checks that frmparametres saves
 * settings and loads them back. Stations are saved through Ayuda before each form opens, and the
 * form's fields are then read by name. The settings test saves through the frmparametres button,
 * reads the values on a new frminici, and then opens a new frmparametres to see them reloaded.
 */
using System.Windows.Forms;
using Xunit;

namespace Visual_Start_Meteoclimatic.Tests
{
    // The start and the configuration (menu Configuración).
    public class InicioTests
    {
        [Fact]
        public void ConUnaEstacionGuardadaLaCargaRegistraElInicio()
        {
            Ayuda.ConfigurarEstaciones(0, "Mi estación", "secreto", "/tmp/estacion.txt");
            using (frminici f = Ayuda.Abrir())
            {
                Assert.True(f.Visible);
                Assert.Contains("Inicio de la aplicación V 2.2", Ayuda.Log(f));
                // The countdown must start positive and at most 900 + 250.
                Assert.InRange((int)Ayuda.Campo(f, "contador"), 1, 900 + 250);
            }
        }

        [Fact]
        public void SinConfiguracionLaVentanaSeCierra()
        {
            // With no arguments no station is saved, and the form closes itself during Abrir.
            Ayuda.Configurar();
            frminici f = Ayuda.Abrir();
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void LaConfiguracionGuardadaLaLeenElInicioYFrmparametres()
        {
            Ayuda.Configurar();
            using (frmparametres p = new frmparametres())
            {
                p.Show();
                ((TextBox)Ayuda.Campo(p, "txtnombre2")).Text = "Segunda";
                ((TextBox)Ayuda.Campo(p, "txtpassword2")).Text = "clave2";
                ((TextBox)Ayuda.Campo(p, "txtfichero2")).Text = "/tmp/segunda.txt";
                ((CheckBox)Ayuda.Campo(p, "chkmaximo")).Checked = true;
                ((Button)Ayuda.Campo(p, "btnguardar")).PerformClick();
                // Saving closes the window, and closing disposes it.
                Assert.True(p.IsDisposed);
            }
            using (frminici f = Ayuda.Abrir())
            {
                Assert.Equal("Segunda", Ayuda.Campo(f, "est2"));
                Assert.Equal("clave2", Ayuda.Campo(f, "pas2"));
                Assert.Equal("/tmp/segunda.txt", Ayuda.Campo(f, "fit2"));
                // Station 1 was left blank, so its password reads back empty rather than null.
                Assert.Equal("", Ayuda.Campo(f, "pas1"));
                Assert.True((bool)Ayuda.Campo(f, "regmaximo"));
            }
            using (frmparametres p = new frmparametres())
            {
                p.Show();
                Assert.Equal("clave2", ((TextBox)Ayuda.Campo(p, "txtpassword2")).Text);
                Assert.True(((CheckBox)Ayuda.Campo(p, "chkmaximo")).Checked);
                // Only chkmaximo was ticked, so chkregistrar stays unchecked after the reload.
                Assert.False(((CheckBox)Ayuda.Campo(p, "chkregistrar")).Checked);
            }
        }
    }
}
