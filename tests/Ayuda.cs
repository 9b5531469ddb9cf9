using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// The forms share one UI, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Visual_Start_Meteoclimatic.Tests
{
    // Shared steps: settings, private members, and a listener that plays the upload server.
    static class Ayuda
    {
        const BindingFlags Todos = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        // Empties the settings, then saves the given name/value pairs through Registre.
        public static void Configurar(params object[] pares)
        {
            Registre R = new Registre();
            Registry.CurrentUser.DeleteSubKeyTree((string)Campo(R, "clave"), false);
            for (int i = 0; i < pares.Length; i += 2) R.Write((string)pares[i], pares[i + 1]);
        }

        // The given stations, as name, password and file each, from slot 1 on, and the slots
        // after them empty, as frmparametres saves them.
        public static void ConfigurarEstaciones(int registrar, params string[] estaciones)
        {
            var pares = new List<object> { "Registrar", registrar, "Maximo", 0 };
            string[] campos = { "nombre", "password", "fichero" };
            for (int k = 0; k < 18; k++)
                pares.AddRange(new object[] { campos[k % 3] + (k / 3 + 1), k < estaciones.Length ? estaciones[k] : "" });
            Configurar(pares.ToArray());
        }

        public static frminici Abrir()
        {
            frminici f = new frminici();
            f.Show();
            Application.DoEvents();
            return f;
        }

        // Pumps messages until the window manager has done its part, for two seconds at most.
        public static void Esperar(Func<bool> hecho)
        {
            for (int i = 0; i < 40 && !hecho(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.True(hecho());
        }

        public static object Campo(object o, string nombre)
        {
            return o.GetType().GetField(nombre, Todos).GetValue(o);
        }

        public static void Fijar(object o, string nombre, object valor)
        {
            o.GetType().GetField(nombre, Todos).SetValue(o, valor);
        }

        public static object Llamar(object o, string nombre, params object[] args)
        {
            return o.GetType().GetMethod(nombre, Todos).Invoke(o, args);
        }

        public static string Log(frminici f)
        {
            return ((RichTextBox)Campo(f, "txtm")).Text;
        }

        // Brings the countdown to its end, as the timer does, so that every station uploads.
        public static void Enviar(frminici f)
        {
            Fijar(f, "contador", 1);
            Llamar(f, "timer1_Tick", f, EventArgs.Empty);
        }

        public static string Fichero(string contenido, DateTime modificado)
        {
            string fichero = Path.GetTempFileName();
            File.WriteAllText(fichero, contenido);
            File.SetLastWriteTime(fichero, modificado);
            return fichero;
        }

        // A station's data file: four untrimmed entries, then the fields that Enviar reads.
        public const string Datos = "*VER=DATA2*COD=ESCAT1*SIG=VCS*UPD=13-12-2026 22:45*TMP=21.47*DHTM=24.1*DLTM=12.3*MHTM=28.0*MLTM=5.2*YHTM=38.9*YLTM=-4.5"
            + "*HUM=65.7*DHHM=88.5*DLHM=40*MHHM=99*MLHM=20*YHHM=100*YLHM=10*BAR=1013.2*DHBR=1015.0*DLBR=1010.1*MHBR=1030.4*MLBR=990.7*YHBR=1040.0*YLBR=980.2"
            + "*AZI=SO*WND=12.5km/h*WRUN=120.3*DGST=45.2*MGST=80.1*YGST=110.4*DPCP=0.0*MPCP=23.4*YPCP=456.7*SUN=---*DSUN=5.5*MSUN=120*YSUN=2000"
            + "*UVI=3*DHUV=5*MHUV=8*YHUV=10*\r\n";

        // Answers each request with the next reply, as the proxy that WebRequest.DefaultWebProxy
        // names, and keeps the request lines.
        public sealed class Servidor : IDisposable
        {
            readonly TcpListener escucha = new TcpListener(IPAddress.Loopback, 0);
            readonly IWebProxy anterior = WebRequest.DefaultWebProxy;
            public readonly List<string> Peticiones = new List<string>();

            public Servidor(params string[] respuestas)
            {
                escucha.Start();
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)escucha.LocalEndpoint).Port);
                new Thread(() =>
                {
                    try
                    {
                        foreach (string respuesta in respuestas)
                        {
                            using (TcpClient c = escucha.AcceptTcpClient())
                            {
                                NetworkStream s = c.GetStream();
                                var r = new StreamReader(s, Encoding.ASCII);
                                lock (Peticiones) Peticiones.Add(r.ReadLine());
                                while (r.ReadLine() != "") { }
                                byte[] b = Encoding.ASCII.GetBytes(respuesta);
                                s.Write(b, 0, b.Length);
                            }
                        }
                    }
                    catch (SocketException)
                    {
                        // Dispose stops the wait for a request that never came.
                    }
                }) { IsBackground = true }.Start();
            }

            public void Dispose()
            {
                WebRequest.DefaultWebProxy = anterior;
                escucha.Stop();
            }
        }

        // A reply with the given header lines (each ending in "\r\n") and body.
        public static string Respuesta(string cabeceras, string cuerpo)
        {
            return "HTTP/1.0 200 OK\r\n" + cabeceras + "Content-Length: " + cuerpo.Length + "\r\nConnection: close\r\n\r\n" + cuerpo;
        }

        // The other side of BaseConvert for one ";"-separated value.
        public static long Base62(string texto)
        {
            const string digitos = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
            long valor = 0;
            foreach (char c in texto.TrimStart('-')) valor = valor * 62 + digitos.IndexOf(c);
            return texto.StartsWith("-") ? -valor : valor;
        }
    }
}
