/*
 * Checks what frminici writes to the monthly log file and tests its window commands: missatge, the
 * Salir items, minimizing to the tray and Acerca de. Veces counts a literal text in the file named
 * after the current year and month. Dispose deletes that file after each test, so every test
 * starts its counts from zero.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Visual_Start_Meteoclimatic.Tests
{
    // The monthly log file, Salir, the tray and Acerca de...
    public class VentanaTests : IDisposable
    {
        /// <summary>
        /// Computed once, when the class is first used, from a four-digit year, a two-digit month
        /// and ".log".
        /// </summary>
        static readonly string Log = Path.Combine(Application.StartupPath, DateTime.Now.ToString("yyyyMM") + ".log");

        // The log lands beside the test runner's exe: it goes after each test.
        public void Dispose()
        {
            File.Delete(Log);
        }

        static int Veces(string texto)
        {
            // Regex.Escape makes the text match literally, and a missing file counts as zero.
            return File.Exists(Log) ? Regex.Matches(File.ReadAllText(Log), Regex.Escape(texto)).Count : 0;
        }

        [Fact]
        public void ConRegistrarElMensajeVaTambienAlFicheroMensual()
        {
            Ayuda.ConfigurarEstaciones(1, "A", "p", "/tmp/estacion.txt");
            using (frminici f = Ayuda.Abrir())
            {
                // A fresh Guid makes the marker unique, so a count of 1 means this call alone
                // wrote it.
                string marca = "marca " + Guid.NewGuid();
                Ayuda.Llamar(f, "missatge", marca, Color.Green);
                Assert.Equal(1, Veces(marca));

                // After Registrar is set to 0, the message must still reach the form's log but no
                // longer the file.
                new Registre().Write("Registrar", 0);
                marca = "marca " + Guid.NewGuid();
                Ayuda.Llamar(f, "missatge", marca, Color.Green);
                Assert.Equal(0, Veces(marca));
                Assert.Contains(marca, Ayuda.Log(f));
            }
        }

        [Fact]
        public void SalirDelMenuYDeLaBandejaCierranLaVentana()
        {
            Ayuda.ConfigurarEstaciones(1, "A", "p", "/tmp/estacion.txt");
            // The menu item and the tray item are each tried on a new form.
            foreach (string salir in new[] { "salirToolStripMenuItem4", "salirToolStripMenuItem3" })
            {
                frminici f = Ayuda.Abrir();
                // The file keeps the line from the previous round, so the count is compared with
                // its value before the click.
                int antes = Veces("cierre de aplicacion");
                ((ToolStripMenuItem)Ayuda.Campo(f, salir)).PerformClick();
                // No using block here: the click itself must close and dispose the form.
                Assert.True(f.IsDisposed, salir);
                Assert.Equal(antes + 1, Veces("cierre de aplicacion"));
            }
        }

        [Fact]
        public void MinimizarOcultaYAbrirLaDevuelve()
        {
            Ayuda.ConfigurarEstaciones(0, "A", "p", "/tmp/estacion.txt");
            using (frminici f = Ayuda.Abrir())
            {
                f.WindowState = FormWindowState.Minimized;
                // Esperar polls until the form is hidden after the minimize.
                Ayuda.Esperar(() => !f.Visible);
                ((ToolStripMenuItem)Ayuda.Campo(f, "toolStripMenuItem3")).PerformClick();
                Assert.True(f.Visible);
                Assert.Equal(FormWindowState.Normal, f.WindowState);
            }
        }

        [Fact]
        public void AcercaDeAbreFrmabout()
        {
            Ayuda.ConfigurarEstaciones(0, "A", "p", "/tmp/estacion.txt");
            using (frminici f = Ayuda.Abrir())
            {
                ((ToolStripMenuItem)Ayuda.Campo(f, "acercaDeToolStripMenuItem")).PerformClick();
                // Single requires exactly one open frmabout, and it is closed so it does not stay
                // open into later tests.
                frmabout a = Application.OpenForms.OfType<frmabout>().Single();
                Assert.True(a.Visible);
                a.Close();
            }
        }
    }
}
