/*
 * Runs a tray-resident upload loop: once a second timer1_Tick counts down contador, and when it
 * reaches zero each of up to six configured stations is passed to Enviar, after which the
 * countdown is reset to the next quarter-hour boundary plus a random offset chosen once in
 * frminici_Load. Enviar reads the station's data file of NAME=value items separated by '*',
 * normalises the numbers, encodes them into base-62 groups with BaseConvert, adds a code built
 * with GetMD5 from the password, and sends them as a GET query through EnviarHttp, which
 * interprets the server's status text. Every step reports through missatge, which writes coloured
 * lines to the on-screen box and, when the Registrar setting is 1, to a monthly log file. Station
 * names, passwords, file paths and the verbose flag regmaximo are read from Registre only when the
 * form loads and are shared by the timer and send methods.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Net;
using System.IO;

namespace Visual_Start_Meteoclimatic
{
    public partial class frminici : Form
    {
        /// <summary>
        /// Random extra delay in seconds, 0 to 249, drawn once per run in frminici_Load and added
        /// to every countdown, so sends fall some time after each quarter hour rather than exactly
        /// on it.
        /// </summary>
        int esperallarg;
        /// <summary>
        /// Seconds left before the next round of sends; decremented by timer1_Tick and recomputed
        /// there after each round.
        /// </summary>
        int contador;
        /// <summary>
        /// Length of the send cycle in seconds: 900 is fifteen minutes, matching the quarter-hour
        /// arithmetic in frminici_Load and timer1_Tick.
        /// </summary>
        int bucle = 900;
        /// <summary>
        /// Base address of the request; EnviarHttp receives it followed by "?" and the encoded
        /// query.
        /// </summary>
        string servidor = "http://pool.meteoclimatic.com";
        /// <summary>
        /// Appended after the password hash and the scaled temperature before the outer MD5 in
        /// Enviar, so changing it changes every code sent.
        /// </summary>
        string digestKey = "DIGEST_KEY_PLACEHOLDER";
        const string BASE10 = "0123456789";
        const string BASE16 = "0123456789ABCDEF";
        const string BASE36 = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        /// <summary>
        /// Digit alphabet for the encoded values: indexes 0-9 are digits, 10-35 upper case and
        /// 36-61 lower case, so 29 is 'T'.
        /// </summary>
        const string BASE62 = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
        string separador = ",";
        /// <summary>
        /// Station settings in threes: est is the name, pas the password and fit the data file
        /// path. A station whose pas is blank after trimming is skipped by timer1_Tick.
        /// </summary>
        string est1;
        string pas1;
        string fit1;
        string est2;
        string pas2;
        string fit2;
        string est3;
        string pas3;
        string fit3;
        string est4;
        string pas4;
        string fit4;
        string est5;
        string pas5;
        string fit5;
        string est6;
        string pas6;
        string fit6;
        /// <summary>
        /// Verbose mode from the Maximo setting: when true, the file contents, the query, the
        /// response headers and the response body are also logged.
        /// </summary>
        bool regmaximo;
        /// <summary>
        /// Appends a timestamped line in the given colour to txtm and, if the Registrar setting is
        /// 1, the same text to the month's log file. Registrar is read from Registre on every call,
        /// so a change to it takes effect on the next message.
        /// </summary>
        private void missatge(string texte, Color color)
        {
            int id;
            bool escribirfichero;
            Registre R = new Registre();
            // Any value other than 1 leaves file logging off for this message.
            if (Convert.ToInt16(R.Read("Registrar")) == 1)
            {
                escribirfichero = true;
            }
            else
            {
                escribirfichero = false;
            }
            // Past 30000 characters the box is emptied rather than trimmed, so only messages since
            // the last clear stay visible.
            if (txtm.TextLength > 30000) txtm.Text = "";
            txtm.AppendText(DateTime.Now.ToString("dd/MM HH:mm:ss"));
            // Start of the message text after the timestamp; only the part from here is coloured,
            // so the timestamp keeps the box's default colour.
            id = txtm.TextLength;
            // "\n" ends the line in Mono's RichTextBox too, where a lone "\r" does not.
            txtm.AppendText(" - " + texte + "\n");
            txtm.Select(id, txtm.TextLength - id);
            txtm.SelectionColor = color;
            // Collapsing the selection and putting the caret at the end leaves no text selected
            // and the newest line in view.
            txtm.SelectionLength = 0;
            txtm.SelectionStart = txtm.TextLength;
            // One file per month: the year and month as six digits plus .log, in
            // Application.StartupPath.
            string logfile = Application.StartupPath + "\\" + DateTime.Now.ToString("yyyyMM") + ".log";
            if (escribirfichero)
            {
                // An existing file is appended to; otherwise it is created, so each month begins a
                // new file.
                if (File.Exists(logfile))
                {
                    StreamWriter w = File.AppendText(logfile);
                    w.WriteLine(DateTime.Now.ToString("dd/MM HH:mm:ss") + " - " + texte);
                    w.Close();
                }
                else
                {
                    StreamWriter w = File.CreateText(logfile);
                    w.WriteLine(DateTime.Now.ToString("dd/MM HH:mm:ss") + " - " + texte);
                    w.Close();
                }
            }
        }
        public frminici()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The half-second pause goes through WaitSeconds, which keeps pumping messages instead of
        /// blocking the window.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Restored before Show: under Mono the window manager does it a moment later, and a
            // Show that still reads Minimized would minimise and hide the window again.
            this.WindowState = FormWindowState.Normal;
            WaitSeconds(0.5);
            this.Show();
        }
        /// <summary>
        /// Minimising hides the window from the taskbar, so it is reached again only through the
        /// tray icon or its Abrir item.
        /// </summary>
        private void frminici_Resize(object sender, EventArgs e)
        {
            if (FormWindowState.Minimized == this.WindowState) this.Hide();
        }
        /// <summary>
        /// Shared by the main menu and tray menu Salir items; closing this form raises FormClosed,
        /// which logs the close.
        /// </summary>
        private void salirToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Draws the random offset, then either closes the form when Password1 is missing or loads
        /// all six stations' settings and the verbose flag and sets the first countdown. The
        /// settings are read only here, so later changes to the stored values are not seen by this
        /// form until it loads again.
        /// </summary>
        private void frminici_Load(object sender, EventArgs e)
        {
            Random generator = new Random();
            esperallarg = generator.Next(250);
            Registre R = new Registre();
            // Password1 is the only setting tested; when it is missing the form closes instead of
            // loading the stations.
            if (R.Read("Password1") == null)
            {
                this.Close();
            }
            else
            {
                // Every other station key must exist as well, since ToString on a null result
                // throws.
                pas1 = R.Read("password1").ToString();
                fit1 = R.Read("fichero1").ToString();
                est1 = R.Read("nombre1").ToString();
                pas2 = R.Read("password2").ToString();
                fit2 = R.Read("fichero2").ToString();
                est2 = R.Read("nombre2").ToString();
                pas3 = R.Read("password3").ToString();
                fit3 = R.Read("fichero3").ToString();
                est3 = R.Read("nombre3").ToString();
                pas4 = R.Read("password4").ToString();
                fit4 = R.Read("fichero4").ToString();
                est4 = R.Read("nombre4").ToString();
                pas5 = R.Read("password5").ToString();
                fit5 = R.Read("fichero5").ToString();
                est5 = R.Read("nombre5").ToString();
                pas6 = R.Read("password6").ToString();
                fit6 = R.Read("fichero6").ToString();
                est6 = R.Read("nombre6").ToString();

                if (Convert.ToInt16(R.Read("Maximo")) == 1) regmaximo = true; else regmaximo = false;

                lbldiahora.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
                // Minutes past the hour give how far the current quarter has run; seconds are
                // ignored, so the target is accurate to the minute. At minute 20 the second branch
                // gives 900 - 5 × 60 = 600 seconds plus the offset, aiming at minute 30; at minute
                // 15 the first branch gives just the offset.
                int espera = Convert.ToInt16(DateTime.Now.ToString("mm"));
                if (espera <= 15) { contador = bucle - (espera * 60) + esperallarg; }
                if (espera > 15 && espera <= 30) { contador = bucle - ((espera - 15) * 60) + esperallarg; }
                if (espera > 30 && espera <= 45) { contador = bucle - ((espera - 30) * 60) + esperallarg; }
                if (espera > 45 && espera <= 60) { contador = bucle - ((espera - 45) * 60) + esperallarg; }
                missatge("Inicio de la aplicación V 2.2", Color.Green);
            }
        }

        /// <summary>
        /// Opens the settings window without waiting for it; this form keeps the station values it
        /// read at load time.
        /// </summary>
        private void configuraciónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmparametres f = new frmparametres();
            f.Show();
        }

        /// <summary>
        /// Runs once a second (Interval 1000): refreshes the clock, counts down, and at zero sends
        /// for every configured station and computes the next countdown.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            lbldiahora.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
            contador--;
            // Minutes and seconds without zero padding: 605 seconds shows as 10:5.
            lblcontador.Text = (contador / 60).ToString() + ":" + (contador % 60).ToString();
            // In the last ten seconds the picture switches to Dibujo2, assigned only when it
            // differs so it is not reset on every tick.
            if (contador < 10)
            {
                if (pictureBox1.Image != Recursos.Dibujo2)
                    pictureBox1.Image = Recursos.Dibujo2;
            }
            if (contador <= 0)
            {
                // The timer is stopped during the sends because Enviar and BaseConvert call
                // Application.DoEvents, which could otherwise dispatch further ticks into this
                // handler while a round is still running.
                timer1.Enabled = false;
                pictureBox1.Image = Recursos.movi;
                // Stations go out one after another from 1 to 6; each request made adds at least a
                // two-second pause inside Enviar, and a blank password skips the station.
                if (pas1.Trim() != "") Enviar(est1, pas1, fit1);
                if (pas2.Trim() != "") Enviar(est2, pas2, fit2);
                if (pas3.Trim() != "") Enviar(est3, pas3, fit3);
                if (pas4.Trim() != "") Enviar(est4, pas4, fit4);
                if (pas5.Trim() != "") Enviar(est5, pas5, fit5);
                if (pas6.Trim() != "") Enviar(est6, pas6, fit6);
                // Recomputed from the minute at which the sends finished: at minute 31 the result
                // is 900 - 60 + offset, about fourteen minutes to the next quarter plus the
                // offset. Here minute 15 falls in the second branch and yields a full 900 plus the
                // offset.
                int espera = Convert.ToInt16(DateTime.Now.ToString("mm"));
                if (espera < 15) { contador = bucle - (espera * 60) + esperallarg; }
                if (espera >= 15 && espera < 30) { contador = bucle - ((espera - 15) * 60) + esperallarg; }
                if (espera >= 30 && espera < 45) { contador = bucle - ((espera - 30) * 60) + esperallarg; }
                if (espera >= 45 && espera < 60) { contador = bucle - ((espera - 45) * 60) + esperallarg; }
                timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Also reaches the log file when file logging is on.
        /// </summary>
        private void frminici_FormClosed(object sender, FormClosedEventArgs e)
        {
            missatge("cierre de aplicacion", Color.Green);
        }

        /// <summary>
        /// Lets the user pick a file from the application folder and opens it through the shell
        /// with the program associated with its type; cancelling does nothing.
        /// </summary>
        private void históricoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string fichero = SelectTextFile(Application.StartupPath);
            if (fichero != null)
                System.Diagnostics.Process.Start(fichero);
        }

        #region Privates
        /// <summary>
        /// Returns the chosen path, or null when the dialog is closed without OK.
        /// </summary>
        private string SelectTextFile(string initialDirectory)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Ficheros *.log|*.log|Todos|*.*";
            openFileDialog.InitialDirectory = initialDirectory;
            openFileDialog.Title = "Selecciona el fichero a enviar";
            return openFileDialog.ShowDialog() == DialogResult.OK ?
               openFileDialog.FileName : null;
        }
        /// <summary>
        /// Encodes and sends one station: the file must exist and have been written less than an
        /// hour ago; its items are parsed into a one-row DataTable, cleaned, scaled and converted
        /// to base 62, and the query is sent with EnviarHttp. Any exception is caught at the end
        /// and logged with valor, so a failure does not stop the other stations.
        /// </summary>
        private void Enviar(string estacio, string password, string fitxer)
        {
            // Label of the field being encoded, for the error message. Each valor line reads the
            // column before assigning, so a missing column leaves the previous field's label,
            // while a failed conversion on the following line names the field itself.
            string valor = "";
            try
            {
                // An empty path makes FileInfo throw, so it is built inside the try as well.
                FileInfo fileInfo = new FileInfo(fitxer);
                DateTime dateTime = fileInfo.LastWriteTime;
                TimeSpan diferencia = DateTime.Now - dateTime;
                // Hours and Days are components of the difference, so both being zero means the
                // file is under one hour old; a file written 1 h 5 min ago gives Hours 1 and is
                // reported as not updated.
                long horas = diferencia.Hours;
                long dias = diferencia.Days;
                // Used only to pick the slice of the MD5 code.
                Random r = new Random();
                if (File.Exists(fitxer))
                {
                    if (dias == 0 && horas == 0)
                    {
                        missatge("Procesando:  " + fitxer + "  ", Color.Green);
                        string totfitxer = File.ReadAllText(fitxer);
                        // Line breaks are dropped so items spread over several lines join into one
                        // string split only by '*'.
                        totfitxer = totfitxer.Replace("\n", "");
                        totfitxer = totfitxer.Replace("\r", "");
                        // Both separators become the current culture's decimal separator because
                        // Convert.ToSingle below parses with the current culture; if either the
                        // culture or the UI culture uses '.', commas become dots, otherwise 21.5
                        // becomes 21,5.
                        if (System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator == "." || System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator == ".")
                        {
                            totfitxer = totfitxer.Replace(",", ".");
                        }
                        else
                        {
                            totfitxer = totfitxer.Replace(".", ",");
                        }
                        // Spaces are removed everywhere, including inside values.
                        totfitxer = totfitxer.Replace(" ", "");
                        if (regmaximo) missatge("Valores del Fichero: " + totfitxer, Color.Green);
                        // Each item is expected as NAME=value; items that are blank, have no '='
                        // or start with '=' are ignored by both passes below.
                        string[] valoresdefinidos = totfitxer.Split('*');
                        DataTable VALORS = new DataTable();
                        int i = 0;
                        foreach (string value in valoresdefinidos)
                        {
                            if (value.Trim() != "" && (value.IndexOf("=") > 0))
                            {
                                // One string column per field name, in file order; a name that
                                // appears twice makes Columns.Add throw, which ends in the catch.
                                VALORS.Columns.Add(value.Substring(0, value.IndexOf("=")), typeof(string));
                                Application.DoEvents();
                            }
                        }
                        // A single row holds all values; the second pass fills it by column index.
                        VALORS.Rows.Add();
                        foreach (string value in valoresdefinidos)
                        {
                            if (value.Trim() != "" && (value.IndexOf("=") > 0))
                            {
                                // The value is everything after the first '='. The filter matches
                                // the first pass, so i lines up with the column created for this
                                // item.
                                VALORS.Rows[0][i] = value.Substring(value.IndexOf("=") + 1, value.Length - value.IndexOf("=") - 1);
                                // Blank values and "---" are sent as zero.
                                if (VALORS.Rows[0][i].ToString().Trim() == "" || VALORS.Rows[0][i].ToString().Trim() == "---")
                                {
                                    VALORS.Rows[0][i] = "0";
                                }
                                #region Decimals
                                // Items from the fifth onward in file order are trimmed; the first
                                // four keep their text as read.
                                if (i > 3)
                                {
                                    // Humidity and wind direction are sent as whole numbers, as the
                                    // "HM" fields are, so they too must lose their decimals.
                                    string nombre = value.Substring(0, value.IndexOf("="));
                                    bool entero = nombre.IndexOf("HM") >= 0 || nombre == "HUM" || nombre == "AZI";
                                    // With a '.' separator, other fields keep exactly one decimal,
                                    // so 12.345 becomes 12.3 and the value is whole once
                                    // multiplied by ten.
                                    if (VALORS.Rows[0][i].ToString().IndexOf(".") > 0)
                                    {
                                        if (!entero)
                                        {
                                            VALORS.Rows[0][i] = VALORS.Rows[0][i].ToString().Substring(0, VALORS.Rows[0][i].ToString().IndexOf(".") + 2);
                                        }
                                        else
                                        {
                                            // Fields whose name contains "HM", HUM and AZI lose
                                            // all decimals, because BaseConvert only accepts whole
                                            // numbers and those fields are converted without
                                            // multiplying by ten.
                                            VALORS.Rows[0][i] = VALORS.Rows[0][i].ToString().Substring(0, VALORS.Rows[0][i].ToString().IndexOf("."));
                                        }
                                    }
                                    // The same trimming for a ',' separator. A value with no
                                    // comma, including one just trimmed at a '.', goes to the else
                                    // branch below.
                                    if (VALORS.Rows[0][i].ToString().IndexOf(",") > 0)
                                    {
                                        if (!entero)
                                        {
                                            VALORS.Rows[0][i] = VALORS.Rows[0][i].ToString().Substring(0, VALORS.Rows[0][i].ToString().IndexOf(",") + 2);
                                        }
                                        else
                                        {
                                            VALORS.Rows[0][i] = VALORS.Rows[0][i].ToString().Substring(0, VALORS.Rows[0][i].ToString().IndexOf(","));
                                        }
                                    }
                                    else
                                    {
                                        // Trailing text is cut: walking from the end down to the
                                        // second character, any character that is not a digit, ','
                                        // or '.' cuts the value before it, so 21.5C becomes 21.5.
                                        // The first character is never checked, and '-' sits at
                                        // index 0 of the list, so IndexOf <= 0 also cuts at a '-'
                                        // after the first position.
                                        if (nombre.IndexOf("AZI") < 0)
                                        {
                                            string numsstring = "-0123456789,.";
                                            for (int j = VALORS.Rows[0][i].ToString().Length; j > 1; --j)
                                            {
                                                if (numsstring.IndexOf(VALORS.Rows[0][i].ToString().Substring(j - 1, 1)) <= 0)
                                                    VALORS.Rows[0][i] = VALORS.Rows[0][i].ToString().Substring(0, j - 1);
                                            }
                                        }
                                        else
                                        {
                                            // For names containing AZI the compass letters N, S,
                                            // E, W and O are kept too, so a direction such as NNE
                                            // survives for rsentit.
                                            string numsstring = "-0123456789,.NSEWO";
                                            for (int j = VALORS.Rows[0][i].ToString().Length; j > 1; --j)
                                            {
                                                if (numsstring.IndexOf(VALORS.Rows[0][i].ToString().Substring(j - 1, 1)) <= 0)
                                                    VALORS.Rows[0][i] = VALORS.Rows[0][i].ToString().Substring(0, j - 1);
                                            }
                                        }

                                    }
                                }
                                #endregion

                                // Counts only accepted items, keeping i equal to the column index;
                                // DoEvents keeps the window responsive while parsing.
                                i++;
                                Application.DoEvents();
                            }
                        }


                        // MD5 of the hex MD5 of the password, then the temperature times ten as
                        // text in the current culture, then digestKey. TMP must exist as a column
                        // or this line throws with valor still empty.
                        string codi = GetMD5(GetMD5(password) + (Convert.ToSingle(VALORS.Rows[0]["TMP"]) * 10).ToString() + digestKey);
                        // A random 10-character slice of the 32-character hex digest: r.Next(22)
                        // gives a start from 0 to 21, so the slice always ends inside the string.
                        codi = codi.Substring(r.Next(codi.Length - 10), 10);
                        // A wind direction given as text, such as NNE, is replaced by degrees from
                        // rsentit; unknown text becomes an empty string, which BaseConvert rejects
                        // by throwing.
                        if (!IsNumeric(VALORS.Rows[0]["AZI"].ToString().Substring(0, 1)))
                        {
                            VALORS.Rows[0]["AZI"] = rsentit(VALORS.Rows[0]["AZI"].ToString());
                        }

                        // Temperature group T: each value times ten, converted to base 62 and
                        // joined with ';', the last without one. For TMP 21.5 the scaled value is
                        // 215 = 3 × 62 + 29, encoded as 3T.
                        valor = "TMP=" + VALORS.Rows[0]["TMP"].ToString();
                        string T = BaseConvert((Convert.ToSingle(VALORS.Rows[0]["TMP"]) * 10).ToString(), BASE10, BASE62) + ";";

                        valor = "DHTM=" + VALORS.Rows[0]["DHTM"].ToString();
                        T += BaseConvert((Convert.ToSingle(VALORS.Rows[0]["DHTM"]) * 10).ToString(), BASE10, BASE62) + ";";

                        valor = "DLTM=" + VALORS.Rows[0]["DLTM"].ToString();
                        T += BaseConvert((Convert.ToSingle(VALORS.Rows[0]["DLTM"]) * 10).ToString(), BASE10, BASE62) + ";";

                        valor = "MHTM=" + VALORS.Rows[0]["MHTM"].ToString();
                        T += BaseConvert((Convert.ToSingle(VALORS.Rows[0]["MHTM"]) * 10).ToString(), BASE10, BASE62) + ";";

                        valor = "MLTM=" + VALORS.Rows[0]["MLTM"].ToString();
                        T += BaseConvert((Convert.ToSingle(VALORS.Rows[0]["MLTM"]) * 10).ToString(), BASE10, BASE62) + ";";

                        valor = "YHTM=" + VALORS.Rows[0]["YHTM"].ToString();
                        T += BaseConvert((Convert.ToSingle(VALORS.Rows[0]["YHTM"]) * 10).ToString(), BASE10, BASE62) + ";";

                        valor = "YLTM=" + VALORS.Rows[0]["YLTM"].ToString();
                        T += BaseConvert((Convert.ToSingle(VALORS.Rows[0]["YLTM"]) * 10).ToString(), BASE10, BASE62);
                        valor = "HUM=" + VALORS.Rows[0]["HUM"].ToString();
                        // Humidity group H is sent unscaled, which is why its fields were cut to
                        // whole numbers above.
                        string H = BaseConvert(VALORS.Rows[0]["HUM"].ToString(), BASE10, BASE62) + ";";

                        valor = "DHHM=" + VALORS.Rows[0]["DHHM"].ToString();
                        H += BaseConvert(VALORS.Rows[0]["DHHM"].ToString(), BASE10, BASE62) + ";";

                        valor = "DLHM=" + VALORS.Rows[0]["DLHM"].ToString();
                        H += BaseConvert(VALORS.Rows[0]["DLHM"].ToString(), BASE10, BASE62) + ";";

                        valor = "MHHM=" + VALORS.Rows[0]["MHHM"].ToString();
                        H += BaseConvert(VALORS.Rows[0]["MHHM"].ToString(), BASE10, BASE62) + ";";

                        valor = "MLHM=" + VALORS.Rows[0]["MLHM"].ToString();
                        H += BaseConvert(VALORS.Rows[0]["MLHM"].ToString(), BASE10, BASE62) + ";";

                        valor = "YHHM=" + VALORS.Rows[0]["YHHM"].ToString();
                        H += BaseConvert(VALORS.Rows[0]["YHHM"].ToString(), BASE10, BASE62) + ";";

                        valor = "YLHM=" + VALORS.Rows[0]["YLHM"].ToString();
                        H += BaseConvert(VALORS.Rows[0]["YLHM"].ToString(), BASE10, BASE62);

                        valor = "BAR=" + VALORS.Rows[0]["BAR"].ToString();
                        string B = BaseConvert((Convert.ToSingle(VALORS.Rows[0]["BAR"]) * 10).ToString(), BASE10, BASE62) + ";";

                        valor = "DHBR=" + VALORS.Rows[0]["DHBR"].ToString();
                        B += BaseConvert((Convert.ToSingle(VALORS.Rows[0]["DHBR"]) * 10).ToString(), BASE10, BASE62) + ";";

                        valor = "DLBR=" + VALORS.Rows[0]["DLBR"].ToString();
                        B += BaseConvert((Convert.ToSingle(VALORS.Rows[0]["DLBR"]) * 10).ToString(), BASE10, BASE62) + ";";

                        valor = "MHBR=" + VALORS.Rows[0]["MHBR"].ToString();
                        B += BaseConvert((Convert.ToSingle(VALORS.Rows[0]["MHBR"]) * 10).ToString(), BASE10, BASE62) + ";";

                        valor = "MLBR=" + VALORS.Rows[0]["MLBR"].ToString();
                        B += BaseConvert((Convert.ToSingle(VALORS.Rows[0]["MLBR"]) * 10).ToString(), BASE10, BASE62) + ";";

                        valor = "YHBR=" + VALORS.Rows[0]["YHBR"].ToString();
                        B += BaseConvert((Convert.ToSingle(VALORS.Rows[0]["YHBR"]) * 10).ToString(), BASE10, BASE62) + ";";

                        valor = "YLBR=" + VALORS.Rows[0]["YLBR"].ToString();
                        B += BaseConvert((Convert.ToSingle(VALORS.Rows[0]["YLBR"]) * 10).ToString(), BASE10, BASE62);

                        valor = "AZI=" + VALORS.Rows[0]["AZI"].ToString();
                        // In the wind group W only AZI is unscaled; WND, WRUN and the gusts are
                        // multiplied by ten, as are the B, P, S and V groups.
                        string W = BaseConvert(VALORS.Rows[0]["AZI"].ToString(), BASE10, BASE62) + ";";

                        valor = "WND=" + VALORS.Rows[0]["WND"].ToString();
                        W += BaseConvert((Convert.ToSingle(VALORS.Rows[0]["WND"]) * 10).ToString(), BASE10, BASE62) + ";";

                        valor = "WRUN=" + VALORS.Rows[0]["WRUN"].ToString();
                        W += BaseConvert((Convert.ToSingle(VALORS.Rows[0]["WRUN"]) * 10).ToString(), BASE10, BASE62) + ";";

                        valor = "DGST=" + VALORS.Rows[0]["DGST"].ToString();
                        W += BaseConvert((Convert.ToSingle(VALORS.Rows[0]["DGST"]) * 10).ToString(), BASE10, BASE62) + ";";

                        valor = "MGST=" + VALORS.Rows[0]["MGST"].ToString();
                        W += BaseConvert((Convert.ToSingle(VALORS.Rows[0]["MGST"]) * 10).ToString(), BASE10, BASE62) + ";";

                        valor = "YGST=" + VALORS.Rows[0]["YGST"].ToString();
                        W += BaseConvert((Convert.ToSingle(VALORS.Rows[0]["YGST"]) * 10).ToString(), BASE10, BASE62);

                        valor = "DPCP=" + VALORS.Rows[0]["DPCP"].ToString();
                        string P = BaseConvert((Convert.ToSingle(VALORS.Rows[0]["DPCP"]) * 10).ToString(), BASE10, BASE62) + ";";

                        valor = "MPCP=" + VALORS.Rows[0]["MPCP"].ToString();
                        P += BaseConvert((Convert.ToSingle(VALORS.Rows[0]["MPCP"]) * 10).ToString(), BASE10, BASE62) + ";";

                        valor = "YPCP=" + VALORS.Rows[0]["YPCP"].ToString();
                        P += BaseConvert((Convert.ToSingle(VALORS.Rows[0]["YPCP"]) * 10).ToString(), BASE10, BASE62);

                        valor = "SUN=" + VALORS.Rows[0]["SUN"].ToString();
                        string S = BaseConvert((Convert.ToSingle(VALORS.Rows[0]["SUN"]) * 10).ToString(), BASE10, BASE62) + ";";

                        valor = "DSUN=" + VALORS.Rows[0]["DSUN"].ToString();
                        S += BaseConvert((Convert.ToSingle(VALORS.Rows[0]["DSUN"]) * 10).ToString(), BASE10, BASE62) + ";";

                        valor = "MSUN=" + VALORS.Rows[0]["MSUN"].ToString();
                        S += BaseConvert((Convert.ToSingle(VALORS.Rows[0]["MSUN"]) * 10).ToString(), BASE10, BASE62) + ";";

                        valor = "YSUN=" + VALORS.Rows[0]["YSUN"].ToString();
                        S += BaseConvert((Convert.ToSingle(VALORS.Rows[0]["YSUN"]) * 10).ToString(), BASE10, BASE62);

                        valor = "UVI=" + VALORS.Rows[0]["UVI"].ToString();
                        string V = BaseConvert((Convert.ToSingle(VALORS.Rows[0]["UVI"]) * 10).ToString(), BASE10, BASE62) + ";";

                        valor = "DHUV=" + VALORS.Rows[0]["DHUV"].ToString();
                        V += BaseConvert((Convert.ToSingle(VALORS.Rows[0]["DHUV"]) * 10).ToString(), BASE10, BASE62) + ";";

                        valor = "MHUV=" + VALORS.Rows[0]["MHUV"].ToString();
                        V += BaseConvert((Convert.ToSingle(VALORS.Rows[0]["MHUV"]) * 10).ToString(), BASE10, BASE62) + ";";
                        valor = "YHUV=" + VALORS.Rows[0]["YHUV"].ToString();
                        V += BaseConvert((Convert.ToSingle(VALORS.Rows[0]["YHUV"]) * 10).ToString(), BASE10, BASE62);

                        // U carries a fixed tag, the COD field exactly as it appears in the file,
                        // and the lower-case code slice; COD must exist as a column.
                        string U = "3a" + ";" + VALORS.Rows[0]["COD"].ToString() + ";" + codi.ToLower();
                        // Query order is fixed: T, H, B, W, P, S, V, then U.
                        string fullURL = "T=" + T + "&H=" + H + "&B=" + B + "&W=" + W + "&P=" + P + "&S=" + S + "&V=" + V + "&U=" + U;
                        if (regmaximo) missatge("Enviando:  " + fullURL + "  ", Color.Green);
                        // EnviarHttp returns true on failure; 10 is the timeout in seconds.
                        bool iserror = EnviarHttp(servidor + "?" + fullURL, 10);
                        // After either outcome the picture is held for two seconds, showing
                        // Dibujo4 on failure, then set back to Dibujo1.
                        if (iserror)
                        {
                            pictureBox1.Image = Recursos.Dibujo4;
                            WaitSeconds(2);
                            pictureBox1.Image = Recursos.Dibujo1;
                        }
                        else
                        {
                            WaitSeconds(2);
                            pictureBox1.Image = Recursos.Dibujo1;
                        }
                    }
                    else
                    {
                        missatge("fichero:  " + fitxer + "  no actualizado! ", Color.Red);
                        pictureBox1.Image = Recursos.Dibujo1;
                    }
                }
                else
                {
                    missatge("fichero:  " + fitxer + "  inexistente! ", Color.Red);
                    pictureBox1.Image = Recursos.Dibujo1;
                }
            }
            catch (Exception e)
            {
                missatge("Error en :" + valor, Color.Red);
                missatge(e.Message, Color.Purple);
                pictureBox1.Image = Recursos.Dibujo4;
            }
        }

        /// <summary>
        /// Converts a whole number written in fromdigits to todigits, keeping a leading '-'. Digits
        /// are accumulated in a long, then the total is repeatedly divided by the target base with
        /// each remainder prepended. Example: "215" gives 215, 215 % 62 = 29 ('T') and 215 / 62 = 3
        /// ('3'), so "3T". A zero value yields an empty string, and an empty input throws at the
        /// first Substring.
        /// </summary>
        private string BaseConvert(String number, String fromdigits, String todigits)
        {
            Application.DoEvents();
            string signo = "";
            if (number.Substring(0, 1) == "-")
            {
                number = number.Substring(1);
                signo = "-";
            }
            String value;
            int index;

            long result = 0;
            for (int i = 0; i < number.Length; i++)
            {
                value = number.Substring(i, 1);
                result = result * fromdigits.Length + fromdigits.IndexOf(value);
            }

            String chconv = "";

            while (result > 0)
            {
                index = (int)(result % todigits.Length);
                chconv = todigits.Substring(index, 1) + chconv;
                result /= todigits.Length;
            }
            if (signo.Trim() != "")
            {
                chconv = signo + chconv;
            }
            return chconv;
        }
        /// <summary>
        /// Returns the MD5 of the ASCII bytes of str as 32 lower-case hex characters, two per byte
        /// through {0:x2}.
        /// </summary>
        private static string GetMD5(string str)
        {
            MD5CryptoServiceProvider md5CryptoService = new MD5CryptoServiceProvider();
            ASCIIEncoding encoding = new ASCIIEncoding();
            StringBuilder strBuilder = new StringBuilder();

            byte[] buffer = md5CryptoService.ComputeHash(encoding.GetBytes(str));

            for (int i = 0; i < buffer.Length; i++)
                strBuilder.AppendFormat("{0:x2}", buffer[i]);

            return strBuilder.ToString();
        }
        /// <summary>
        /// True when the text parses as a double under the invariant culture with any number style;
        /// Enviar applies it to the first character of AZI to tell degrees from compass text.
        /// </summary>
        private bool IsNumeric(Object Expression)
        {
            double retNum;
            return Double.TryParse(Convert.ToString(Expression), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out retNum);
        }
        /// <summary>
        /// Maps a 16-point compass name to degrees, rounding the 22.5-degree steps, so NNE is 23
        /// and ESE 113. Western points also accept O for W (SO, ONO and so on). Any other text,
        /// including lower case, returns an empty string.
        /// </summary>
        private string rsentit(string winddir)
        {
            string returnvalue = "";
            if (winddir == "N") returnvalue = "0";
            if (winddir == "NNE") returnvalue = "23";
            if (winddir == "NE") returnvalue = "45";
            if (winddir == "ENE") returnvalue = "68";
            if (winddir == "E") returnvalue = "90";
            if (winddir == "ESE") returnvalue = "113";
            if (winddir == "SE") returnvalue = "135";
            if (winddir == "SSE") returnvalue = "158";
            if (winddir == "S") returnvalue = "180";
            if (winddir == "SSW") returnvalue = "203";
            if (winddir == "SW") returnvalue = "225";
            if (winddir == "WSW") returnvalue = "248";
            if (winddir == "W") returnvalue = "270";
            if (winddir == "WNW") returnvalue = "293";
            if (winddir == "NW") returnvalue = "315";
            if (winddir == "NNW") returnvalue = "338";
            if (winddir == "SSO") returnvalue = "203";
            if (winddir == "SO") returnvalue = "225";
            if (winddir == "OSO") returnvalue = "248";
            if (winddir == "O") returnvalue = "270";
            if (winddir == "ONO") returnvalue = "293";
            if (winddir == "NO") returnvalue = "315";
            if (winddir == "NNO") returnvalue = "338";
            return returnvalue;
        }
        /// <summary>
        /// Sends a GET to url with a timeout of timeout seconds (10 becomes 10000 ms) and returns
        /// true when the send failed, false when the body reports 202. Exceptions from the request,
        /// including timeouts and the error statuses HttpWebRequest raises as WebException, are
        /// logged and count as failure.
        /// </summary>
        private bool EnviarHttp(string url, int timeout)
        {
            HttpWebRequest httpWebRequest;
            HttpWebResponse httpWebResponse = null;
            Stream httpResponseStream;
            StreamReader httpStreamReader;
            string text = "";
            string errorstring = "";
            bool iserror = false;
            try
            {
                httpWebRequest = (HttpWebRequest)HttpWebRequest.Create(url);
                httpWebRequest.Timeout = timeout * 1000;
                httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                if (regmaximo)
                {
                    for (int j = 0; j < httpWebResponse.Headers.Count; j++)
                        missatge(httpWebResponse.Headers.Keys[j] + ":" + httpWebResponse.Headers[j], Color.Green);
                }
                // The X-Error header is read on every response; when it is absent the indexer
                // returns null, ToString throws, and the catch reports the send as failed.
                errorstring = httpWebResponse.Headers["X-Error"].ToString();
                httpResponseStream = httpWebResponse.GetResponseStream();
                httpStreamReader = new StreamReader(httpResponseStream);
                text = httpStreamReader.ReadToEnd();
                httpStreamReader.Close();
                // Cleared once the body has been read through the reader; if anything above
                // throws, the response is still set and finally closes it.
                httpWebResponse = null;
            }
            catch (Exception ex)
            {
                missatge(ex.Message, Color.Red);
                return true;
            }
            finally
            {
                if (httpWebResponse != null)
                    httpWebResponse.Close();
            }
            // Codes are tested in the order 202, 401, 212, 409, 500, 406; the first found wins and
            // every one except 202 counts as failure.
            if (regmaximo)
            {
                missatge(text, Color.Green);
            }
            // The status code is looked for anywhere in the body.
            if (text.IndexOf("202:") >= 0)
            {
                // On acceptance the X-Error text is still logged when "ERR" appears in it after
                // its first character.
                if (errorstring.IndexOf("ERR") > 0)
                    missatge(errorstring, Color.Red);
                missatge("Envio Aceptado", Color.Green);
                iserror = false;
            }
            else if (text.IndexOf("401:") >= 0)
            {
                missatge("Codigo de estacion incorrecto!\n" + errorstring, Color.Red);
                iserror = true;
            }

            else if (text.IndexOf("212:") >= 0)
            {
                missatge("Variables mal formadas o falta alguna!\n" + errorstring, Color.Red);
                iserror = true;
            }
            else if (text.IndexOf("409:") >= 0)
            {
                missatge("Envio de datos con demasiada frecuencia ( la estacion no aparecerá en el mapa)\n" + errorstring, Color.Red);
                iserror = true;
            }
            else if (text.IndexOf("500:") >= 0)
            {
                missatge("Error interno del servidor\n" + errorstring, Color.Red);
                iserror = true;
            }
            else if (text.IndexOf("406:") >= 0)
            {
                missatge("Valores fuera de rango!\n" + errorstring, Color.Red);
                iserror = true;
            }
            else
            {
                missatge("Error desconocido\n" + errorstring, Color.Red);
                iserror = true;
            }
            return iserror;
        }
        #endregion


        /// <summary>
        /// The button is hidden in the designer; setting the countdown to five seconds brings on
        /// the last-seconds picture at the next tick and a round of sends about five seconds later.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            contador = 5;
        }

        /// <summary>
        /// Busy-waits nSecs seconds while pumping messages with Application.DoEvents, so the window
        /// keeps repainting and reacting. The value is built as TimeSpan text such as 0.00:00:0.5
        /// for 0.5 or 0.00:00:2 for 2; the comma is replaced because some cultures format 0.5 as
        /// 0,5, and only values below 60 fit the seconds field.
        /// </summary>
        private static void WaitSeconds(double nSecs)
        {
            string valuedoble = "0.00:00:" + nSecs.ToString().Replace(",", ".");
            TimeSpan dur = TimeSpan.Parse(valuedoble);
            DateTime dtEnd = DateTime.Now.Add(dur);

            // maintain responsiveness if this is the UI thread
            DateTime timeNow = DateTime.Now;
            while (timeNow < dtEnd)
            {
                Application.DoEvents();
                timeNow = DateTime.Now;
            }
        }

        private void ayudaToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the about window without blocking this one.
        /// </summary>
        private void acercaDeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmabout f = new frmabout();
            f.Show();
        }

        /// <summary>
        /// Tray menu Abrir: the same restore sequence as a double-click on the tray icon.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            WaitSeconds(0.5);
            this.Show();
        }

        /// <summary>
        /// Opens the webcam window; the menu item starts hidden in the designer, so this runs only
        /// once it is made visible.
        /// </summary>
        private void webcamToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Webcam w = new Webcam();
            w.Show();
        }

    }
}
