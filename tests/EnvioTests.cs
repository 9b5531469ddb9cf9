/*
 * Drives the station upload from start to end. Stations are saved through Ayuda, a local
 * Ayuda.Servidor records each request and answers with canned replies, and Ayuda.Enviar runs the
 * upload on a frminici. Consulta splits the recorded request's query into named lists of values,
 * so tests can check single fields by position. Ayuda.Log and Ayuda.Campo read back the form's log
 * and fields, and Md5 recomputes the signature the form must send.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Xunit;

namespace Visual_Start_Meteoclimatic.Tests
{
    // The upload at the end of the countdown, through timer1_Tick.
    public class EnvioTests
    {
        static string Md5(string texto)
        {
            // Each byte is written as lowercase hex with "x2", so a digest is 32 characters, the
            // same form the U check compares against.
            return string.Concat(MD5.Create().ComputeHash(Encoding.ASCII.GetBytes(texto)).Select(b => b.ToString("x2")));
        }

        // The query of a request line such as "GET http://host/?T=1;2&U=3a;X;y HTTP/1.1", by name.
        static Dictionary<string, string[]> Consulta(string peticion)
        {
            // Element 1 of the space split is the URL. Each pair splits at its first '=', and its
            // value splits at every ';'. A pair without '=' makes Substring throw, and a repeated
            // name makes ToDictionary throw.
            return new Uri(peticion.Split(' ')[1]).Query.TrimStart('?').Split('&')
                .ToDictionary(p => p.Substring(0, p.IndexOf('=')), p => p.Substring(p.IndexOf('=') + 1).Split(';'));
        }

        // Saves one station whose fresh file holds Ayuda.Datos, uploads it to a server that
        // accepts it, and gives the query sent, the log and digestKey.
        static Dictionary<string, string[]> EnviarDatos(out string log, out string clave)
        {
            Ayuda.ConfigurarEstaciones(0, "Mi estación", "secreto", Ayuda.Fichero(Ayuda.Datos, DateTime.Now));
            // The single reply carries an X-Error header with 202; the server-error test shows
            // that a 202 body without that header is not taken as accepted.
            using (var servidor = new Ayuda.Servidor(Ayuda.Respuesta("X-Error: 202 OK\r\n", "<p>202: OK</p>")))
            using (frminici f = Ayuda.Abrir())
            {
                Ayuda.Enviar(f);
                log = Ayuda.Log(f);
                clave = (string)Ayuda.Campo(f, "digestKey");
                // Single throws unless exactly one request reached the server, so a skipped upload
                // or an extra request fails the test.
                return Consulta(servidor.Peticiones.Single());
            }
        }

        [Fact]
        public void UnEnvioAceptadoLlevaLosValoresDelFichero()
        {
            string log, clave;
            var q = EnviarDatos(out log, out clave);
            // The same 214 decoded here is hashed into the signature checked below.
            Assert.Equal(214, Ayuda.Base62(q["T"][0]));
            Assert.Equal("3a", q["U"][0]);
            Assert.Equal("ESCAT1", q["U"][1]);
            Assert.Equal(10, q["U"][2].Length);
            // The signature is a 10-character piece of MD5(MD5(password) + "214" + digestKey), so
            // it changes with both the password and the key the form holds.
            Assert.Contains(q["U"][2], Md5(Md5("secreto") + "214" + clave));
            Assert.Contains("Envio Aceptado", log);
        }

        [Fact]
        public void LosFicherosQueNoSeEnvianSeRegistran()
        {
            // One file is two hours old, one lacks its YHUV field, station A points at a path that
            // does not exist, and D has an empty path.
            string viejo = Ayuda.Fichero(Ayuda.Datos, DateTime.Now.AddHours(-2));
            string incompleto = Ayuda.Fichero(Ayuda.Datos.Replace("*YHUV=10", ""), DateTime.Now);
            Ayuda.ConfigurarEstaciones(0, "A", "p", "/tmp/no-existe.txt", "B", "p", viejo, "C", "p", incompleto, "D", "p", "");
            using (frminici f = Ayuda.Abrir())
            {
                Ayuda.Enviar(f);
                string log = Ayuda.Log(f);
                Assert.Contains("/tmp/no-existe.txt  inexistente!", log);
                Assert.Contains(viejo + "  no actualizado!", log);
                Assert.Contains("Error en :", log);
                Assert.True(((System.Windows.Forms.Timer)Ayuda.Campo(f, "timer1")).Enabled);   // the countdown goes on
            }
        }

        [Fact]
        public void LasRespuestasDeErrorDelServidorSeRegistran()
        {
            string fichero = Ayuda.Fichero(Ayuda.Datos, DateTime.Now);
            // Both stations share one fresh file and differ only in password.
            Ayuda.ConfigurarEstaciones(0, "A", "mala", fichero, "B", "secreto", fichero);
            // A 401, then a reply that says 202 but has no X-Error header.
            using (new Ayuda.Servidor(Ayuda.Respuesta("X-Error: 401 ERR estacion o clave incorrecta\r\n", "<p>401: ERR</p>"),
                Ayuda.Respuesta("", "<p>202: OK</p>")))
            using (frminici f = Ayuda.Abrir())
            {
                Ayuda.Enviar(f);
                string log = Ayuda.Log(f);
                Assert.Contains("Codigo de estacion incorrecto!", log);
                // The second reply's body says 202, yet no acceptance is logged, because the
                // header decides and not the body.
                Assert.DoesNotContain("Envio Aceptado", log);
            }
        }

        [Fact]
        public void ReglasDeLaCodificacion()
        {
            using (frminici f = new frminici())
            {
                object base10 = Ayuda.Campo(f, "BASE10"), base62 = Ayuda.Campo(f, "BASE62");
                // The sign stays in front of the digits, and 35 becomes the single digit Z.
                Assert.Equal("-Z", Ayuda.Llamar(f, "BaseConvert", "-35", base10, base62));
                // Zero encodes as the empty string, not as "0".
                Assert.Equal("", Ayuda.Llamar(f, "BaseConvert", "0", base10, base62));
                // rsentit turns a compass abbreviation into the number sent in W, which the AZI
                // check below relies on.
                Assert.Equal("225", Ayuda.Llamar(f, "rsentit", "SO"));
                Assert.Equal("293", Ayuda.Llamar(f, "rsentit", "ONO"));
            }
            string log, clave;
            var q = EnviarDatos(out log, out clave);
            // This field goes out in tenths, so -4.5 becomes -45.
            Assert.Equal(-45, Ayuda.Base62(q["T"][6]));   // YLTM=-4.5
            // These fields are truncated, not rounded: 65.7 gives 65, not 66.
            Assert.Equal(88, Ayuda.Base62(q["H"][1]));    // DHHM=88.5 loses its decimals
            Assert.Equal(65, Ayuda.Base62(q["H"][0]));    // HUM=65.7 too
            Assert.Equal(225, Ayuda.Base62(q["W"][0]));   // AZI=SO
            // Also in tenths: 12.5 becomes 125.
            Assert.Equal(125, Ayuda.Base62(q["W"][1]));   // WND=12.5km/h
            // The empty value follows the zero rule shown by BaseConvert("0").
            Assert.Equal("", q["S"][0]);                  // SUN=--- is sent as zero
        }
    }
}
