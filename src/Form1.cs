/*
 * Configures a serial-attached device from a two-tab form and lets the user type AT commands to
 * it. The configuration tab uses a request/reply path: ConsultarEquipo builds a ":00" frame with
 * an LRC from Module1, ComprobarPuertoSerie opens the port and zeroes Module1.reintentos, then up
 * to three write/read rounds return the first line that passes the LRC check. The test tab uses a
 * timer path instead: EnviarComando loads comandoTx, tmrTx sends it one character per tick, and
 * then tmrRx drains incoming characters into tbTerm, counting them in Module1.caracteresRx.
 * serialPort1 and those Module1 fields are shared by both paths, and every handler runs on the UI
 * thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

namespace Log4
{
        public partial class Form1 : Form
        {
            public Form1()
            {
                // Must run before anything else, because every handler uses the controls,
                // serialPort1 and the timers created there.
                InitializeComponent();
            }

            #region Metodos

            /// <summary>
            /// Only fills the read-only txtBaud display: index 0 shows 115200 and index 1 shows
            /// 19200, and any other index leaves the text unchanged. It never changes
            /// serialPort1.BaudRate, which ComprobarPuertoSerie sets to 19200.
            /// </summary>
            private void cbEquipo_SelectedIndexChanged(object sender, EventArgs e)
            {
                if (cbEquipo.SelectedIndex == 1)
                {
                    txtBaud.Text = "19200";
                }
                else if (cbEquipo.SelectedIndex == 0)
                {
                    txtBaud.Text = "115200";
                }
            }

            private bool WriteLineSerialConExceptions(String cadena)
            {
                try
                {
                    // Drops stale input so that the next ReadLine sees only the reply to this
                    // line.
                    serialPort1.DiscardInBuffer();  // En realidad agregué esto para limpiar el buffer de rx del puerto por algún retardo o alguna respuesta al último comando
                    // WriteLine appends serialPort1.NewLine, which InitializeComponent leaves at
                    // its default "\n". A frame from ConsultarEquipo already ends in '\r', so it
                    // goes out ending in "\r\n".
                    this.serialPort1.WriteLine(cadena);	
                }

                catch (Exception)
                {

                    // After any write error the port is closed and false is returned. The callers
                    // here ignore the result, so a later read on the closed port fails too and
                    // comes back as "".
                    serialPort1.Close();
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Never returns null. It returns the line only when Module1.MBChequearLRC accepts it;
            /// a timeout, a port error, a rejected line or an exception from the check all give "".
            /// ReadLine stops at "\n", so the line still ends in '\r' when it is checked.
            /// </summary>
            private String ReadLineSerialConExceptions(int rxTimeout)
            {
                String cadenaLRC = null;

                try
                {
                    // The timeout stays on the port after this call and applies to later reads as
                    // well.
                    serialPort1.ReadTimeout = rxTimeout;
                    cadenaLRC = serialPort1.ReadLine();
                }

                catch (TimeoutException)
                {
                    return "";      // sin respuesta a tiempo: el puerto queda abierto para el reintento
                }
                catch (Exception)
                {
                    serialPort1.Close();
                    return "";
                }
                try
                {
                    if (Module1.MBChequearLRC(cadenaLRC)) //SI la cadena el LRC y le saco los 2 carac alfanum se vuelve la cadena anterior, en este caso "" lo que hay que ver que sucede
                    {
                        return cadenaLRC;
                    }
                    else
                    {
                        return "";
                    }
                }
                catch (Exception)
                {
                    return "";
                }
            }

            /// <summary>
            /// Reconfigures the port only when the name in the combo differs from the current one.
            /// Opening is then attempted if needed, and the result is simply whether the port ended
            /// up open.
            /// </summary>
            private Boolean ComprobarPuertoSerie()
            {
                if (this.serialPort1.PortName != comboCOMPuertoSerie.Text) //si los puertos son distintos se abre el puerto seleccionado
                {
                    if (this.serialPort1.IsOpen)
                    {
                        try
                        {
                            // PortName cannot be assigned while the port is open, so the port is
                            // closed first. Errors from Close are ignored.
                            serialPort1.Close();
                        }
                        catch (Exception)
                        {
                        }
                    }

                    serialPort1.PortName = comboCOMPuertoSerie.Text;
                    serialPort1.ReadTimeout = 1500;
                    serialPort1.BaudRate = 19200;
                }

                if (!this.serialPort1.IsOpen)
                {
                    try
                    {
                        // Open failures are swallowed; the IsOpen result below reports them to the
                        // caller.
                        serialPort1.Open();
                    }
                    catch (Exception)
                    {
                    }
                }
                // Zeroing the counter here means every ConsultarEquipo call starts its retry count
                // from zero.
                Module1.reintentos = 0;     //pone a cero los reintentos y filtra errores LRC
                return this.serialPort1.IsOpen;
            }

            // Envía la trama ":00" + funcion + datos + LRC y devuelve la respuesta con LRC válido; "" si no llega, null si el puerto no abre
            private String ConsultarEquipo(String funcion, String datos)
            {
                // Example: funcion "83" with empty datos gives ":0083", then the two LRC
                // characters from Module1.MBCalcularLRC, then '\r'.
                String tx = ":00" + funcion + datos;
                String leido = "";
                tx = tx + Module1.MBCalcularLRC(tx) + '\r';
                if (!ComprobarPuertoSerie())
                {
                    return null;
                }
                // Because reintentos starts at 0, the rounds run with counts 1, 2 and 3, so there
                // are at most three. Each round resends the whole frame and can block for up to
                // 1500 ms, about 4.5 s in the worst case.
                do
                {
                    Module1.reintentos = Module1.reintentos + 1;    // reintenta la lectura vacía
                    WriteLineSerialConExceptions(tx);
                    leido = ReadLineSerialConExceptions(1500).TrimEnd('\r');
                } while (leido == "" && Module1.reintentos < 3);
                return leido;
            }

            /// <summary>
            /// Holds the part of the current AT command not yet written. tmrTx removes one
            /// character per tick, and EnviarComando replaces whatever is left.
            /// </summary>
            private String comandoTx = "";     // lo que falta enviar del comando AT

            // El comando AT sale por tmrTx de a un caracter, terminado en CR
            private void EnviarComando(String comando)
            {
                // The result of ComprobarPuertoSerie is not checked. If the port is still closed,
                // the first tmrTx write fails, and its catch stops both timers.
                if (!serialPort1.IsOpen)
                {
                    ComprobarPuertoSerie();
                }
                comandoTx = comando + '\r';
                tmrTx.Enabled = true;
            }

            private void Avisar(String texto)
            {
                MessageBox.Show(texto, "Log 4", MessageBoxButtons.OKCancel,
                MessageBoxIcon.Information);
            }
            
            #endregion

            #region Interrupciones
       
            //-------------------------------------------------------------------------------------------------
            private void comboCOMPuertoSerie_MouseDown(object sender, MouseEventArgs e)
            {
                // The list is rebuilt on each mouse press, so it shows the ports present at that
                // moment.
                String[] ArrayComPortsNames = null;
                try
                {
                    ArrayComPortsNames = SerialPort.GetPortNames();
                }
                catch (Win32Exception ex)
                {
                    MessageBox.Show(ex.Message, "Log 4", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Information);
                }
                comboCOMPuertoSerie.Items.Clear();

                foreach (String Port in ArrayComPortsNames)
                {
                    comboCOMPuertoSerie.Items.Add(Port);
                }
            }
            //--------------------------------------------------------------------------------------------------

            private void btnSignal_Click(object sender, EventArgs e)
            {
                // Toggles the 2000 ms signal poll; the button text names the next action.
                if (timer1.Enabled)
                {
                    timer1.Enabled = false;
                    btnSignal.Text = "INICIAR";
                }
                else
                {
                    timer1.Enabled = true;
                    btnSignal.Text = "DETENER";
                }
            }

            private void timer1_Tick(object sender, EventArgs e)
            {
                // A poll can block longer than the 2 s interval. WinForms timer ticks run on the
                // UI thread, so they never overlap.
                String leido = ConsultarEquipo("83", "");  // pedido de señal GSM
                if (String.IsNullOrEmpty(leido))
                {
                    // Covers both null (the port did not open) and "" (no valid reply).
                    lblSignal.Text = " --";
                }
                else
                {
                    // Characters 5 and 6 of the reply are read as hex. For example, "1F" becomes
                    // 31, matching the 0..31 range in the group title.
                    lblSignal.Text = Convert.ToInt32(leido.Substring(5, 2), 16).ToString();
                }
            }

            private void btnLeer_Click(object sender, EventArgs e)
            {
                String leido = ConsultarEquipo("81", "");  // pedido de configuración
                if (leido == null)
                {
                    Avisar("No se puede abrir el puerto " + comboCOMPuertoSerie.Text);
                }
                else if (leido == "")
                {
                    Avisar("El equipo no responde");
                }
                else
                {
                    // Drops the first five and the last two characters, turns the hex payload into
                    // text, and splits it on commas. The order is ident, APN, URL, port, equipment
                    // index, T0, window, firmware. A comma inside a field shifts every field after
                    // it.
                    String[] campos = Module1.MBHexATexto(leido.Substring(5, leido.Length - 7)).Split(',');
                    txtIdent.Text = campos[0];
                    cbApn.Text = campos[1];
                    cbUrl.Text = campos[2];
                    cbPort.Text = campos[3];
                    // Setting SelectedIndex raises cbEquipo_SelectedIndexChanged, which fills
                    // txtBaud.
                    cbEquipo.SelectedIndex = Convert.ToInt32(campos[4]);   // la velocidad sale de cbEquipo_SelectedIndexChanged
                    txtT0.Text = campos[5];
                    txtVentana.Text = campos[6];
                    lblFirmware.Text = "Firmware: " + campos[7];
                    // Both groups start disabled in InitializeComponent, so editing, writing and
                    // signal polling become available only after a successful read.
                    gbConfig.Enabled = true;
                    gbSignal.Enabled = true;
                }
            }

            private void btnEscribir_Click(object sender, EventArgs e)
            {
                // Same field order as the read, but without firmware, so seven fields. The
                // equipment goes out as its index number.
                String cfg = txtIdent.Text + "," + cbApn.Text + "," + cbUrl.Text + "," + cbPort.Text + "," + cbEquipo.SelectedIndex + "," + txtT0.Text + "," + txtVentana.Text;
                String leido = ConsultarEquipo("82", Module1.MBTextoAHex(cfg));
                if (leido == null)
                {
                    Avisar("No se puede abrir el puerto " + comboCOMPuertoSerie.Text);
                }
                else if (leido == "")
                {
                    Avisar("El equipo no confirmó la configuración");
                }
                else
                {
                    // Any reply that passes the LRC check counts as confirmation; its content is
                    // not examined.
                    Avisar("Configuración grabada");
                }
            }

            private void btnSalir_Click(object sender, EventArgs e)
            {
                string tx = ":00847C\r\n"; // envio que indica que vuelve a moverse la antena. es un pedido puntual
                this.serialPort1.ReadTimeout = 250;
                // Module1.saliendo makes this run only once. Dispose calls this handler again when
                // the form is torn down after Application.Exit, and the flag turns that second
                // call into a no-op.
                if (Module1.saliendo == false)
                {
                    Module1.saliendo = true;
                    // The fixed frame is sent up to three times whatever the reply; the loop stops
                    // early only if the port cannot be opened.
                    for (int t = 0; t < 3; t = t + 1)
                    {
                        if (ComprobarPuertoSerie())
                        {
                            WriteLineSerialConExceptions(tx);
                            ReadLineSerialConExceptions(1500);//esta es la lectura de respuesta, aquí ver los NINGUNO RESPONSE
                        }
                        else
                        {
                            break;
                        }
                    }
                    Application.Exit();
                }
            }

            private void btnG24_Click(object sender, EventArgs e)
            {
                String modo = ":1111111";
                // Closing first makes ComprobarPuertoSerie reopen the port. If the combo holds a
                // new name, the port is also reconfigured.
                serialPort1.Close();
                if (!ComprobarPuertoSerie())
                {
                    Avisar("No se puede abrir el puerto " + comboCOMPuertoSerie.Text);
                    return;
                }
                // No LRC is added here; the string is written as it stands plus NewLine.
                WriteLineSerialConExceptions(modo);
                tmrRx.Enabled = true;   // Inicia timer de captura de datos
                // A count of 1 means the first received character brings it to zero, so the first
                // CR after that stops tmrRx.
                Module1.caracteresRx = 1;
                // Clearing after enabling the timer is fine, because no tick can run until this
                // handler returns.
                tbTerm.Clear();
            }

            private void tmrRx_Tick(object sender, EventArgs e)
            {
                // Each 500 ms tick drains everything buffered. Even after tmrRx is disabled at a
                // CR, the loop keeps reading, so characters already received in that tick are
                // still shown.
                while (this.serialPort1.BytesToRead != 0)
                {
                    Int32 c = serialPort1.ReadChar();
                    if (Module1.caracteresRx != 0)
                    {
                        // Counts down to zero and never below it.
                        Module1.caracteresRx--;   // Decrementa timer en base a lectura de caracteres aunque no tengo un tiempo ajustado, si varía la velocidad 
                    }
                    if (c == 13)            // Por el terminador del comando
                    {
                        tbTerm.AppendText("\r\n");
                        // The stop needs both a CR and a count already at zero. After a
                        // 100-character budget, a reply shorter than that keeps tmrRx polling
                        // until tabPage2 is left.
                        if (Module1.caracteresRx == 0)      // Finaliza timer
                        {
                            tmrRx.Enabled = false;
                        }
                    }
                    char escr = (char)c;
                    tbTerm.AppendText(escr.ToString());
                }
            }

            private void tmrTx_Tick(object sender, EventArgs e)
            {
                try
                {
                    // With the 30 ms interval, "AT+CSQ" plus '\r' is 7 characters, so it takes 7
                    // ticks, about 210 ms.
                    serialPort1.Write(comandoTx.Substring(0, 1));  // un caracter por tick
                }
                catch (Exception)
                {
                    // On a write error the unsent remainder stays in comandoTx, and both timers
                    // stop.
                    serialPort1.Close();
                    tmrTx.Enabled = false;
                    tmrRx.Enabled = false;
                    return;
                }
                // The character is removed only after a successful write.
                comandoTx = comandoTx.Substring(1);
                if (comandoTx == "")
                {
                    tmrTx.Enabled = false;
                    // Sets the receive budget for the echo and the reply; see tmrRx_Tick for how
                    // it ends capture.
                    Module1.caracteresRx = 100;   // caracteres del eco y de la respuesta hasta su OK o ERROR
                    tmrRx.Enabled = true;   // Inicia timer de captura de la respuesta
                }
            }

            private void btnRegQry_Click(object sender, EventArgs e)
            {
                EnviarComando("AT+CREG?");
            }

            private void btnCsqQry_Click(object sender, EventArgs e)
            {
                EnviarComando("AT+CSQ");
            }

            private void btnCallQry_Click(object sender, EventArgs e)
            {
                EnviarComando("AT+MIPCALL?");
            }

            private void btnCall_Click(object sender, EventArgs e)
            {
                // The APN is taken from the configuration field and placed between quotes.
                EnviarComando("AT+MIPCALL=1,\"" + cbApn.Text + "\"");
            }

            private void btnSrvQry_Click(object sender, EventArgs e)
            {
                EnviarComando("AT+MIPOPEN?");
            }

            private void btnSrv_Click(object sender, EventArgs e)
            {
                // Builds the open command from the URL and port fields, with the URL quoted and
                // the port inserted as typed.
                EnviarComando("AT+MIPOPEN=1,0,\"" + cbUrl.Text + "\"," + cbPort.Text + ",0");
            }

            private void bComando_Click(object sender, EventArgs e)
            {
                EnviarComando(tbComando.Text);
            }

            private void tabPage2_Leave(object sender, EventArgs e)
            {
                // Stops both directions when the user leaves the tab. Any leftover in comandoTx
                // stays until the next EnviarComando replaces it.
                tmrTx.Enabled = false;
                tmrRx.Enabled = false;
            }

            private void Form1_Load(object sender, EventArgs e)
            {
             
            }

            #endregion


            #region Declaraciones

            private SerialPort serialPort1;
            private Label label1Pass;
            private TextBox txtPass;
            private Button btnAceptarPass;
            private Button btnCancelarPass;
            private Timer timer1;
            private TabControl tabControl1;
            private TabPage tabPage1;
            private Label lblFirmware;
            private Button btnSalir;
            private Button btnEscribir;
            private Button btnLeer;
            private GroupBox groupBox1;
            private ComboBox comboCOMPuertoSerie;
            private Label label1;
            private Label label16;
            private GroupBox gbSignal;
            private Button btnSignal;
            private Label lblSignal;
            private GroupBox gbConfig;
            private ComboBox cbPort;
            private ComboBox cbEquipo;
            private ComboBox cbUrl;
            private ComboBox cbApn;
            private TextBox txtT0;
            private TextBox txtVentana;
            private TextBox txtBaud;
            private TextBox txtIdent;
            private Label lblApn;
            private Label lblUrl;
            private Label lblPort;
            private Label lblIdent;
            private Label lblT0;
            private Label lblBaud;
            private Label lblVent;
            private Label lblEquipo;
            private TabPage tabPage2;
            private GroupBox gbComandos;
            private TextBox tbTerm;
            private Button btnCsqQry;
            private Button btnCall;
            private Button btnSrvQry;
            private Button btnCallQry;
            private Button btnRegQry;
            private Label label2;
            private Button btnG24;
            private Button btnSrv;
            private Timer tmrTx;
            private Timer tmrRx;
            private Button bComando;
            private TextBox tbComando;
            /// <summary>
            /// Owns serialPort1 and the three timers, so disposing it releases them.
            /// </summary>
            private System.ComponentModel.IContainer components;

            #endregion

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    try
                    {
                        // Sends the exit frame when the form is closed by any route;
                        // Module1.saliendo skips the send if SALIR already did it.
                        btnSalir_Click(this, null);

                        if (serialPort1.IsOpen)
                        { serialPort1.Close(); }
               
                        if (components != null)
                        {
                            components.Dispose();
                        }
                    }
                    finally
                    {
                        // In a finally block, so base cleanup still runs if the exit send or Close
                        // throws.
                        base.Dispose(true);
                    }
                }
                else
                {
                    base.Dispose(false);
                }
              }

              /// <summary>
              /// Sets the port defaults (19200 baud, 1500 ms read and 1000 ms write timeouts) and
              /// the timer intervals: 2000 ms poll, 30 ms send and 500 ms receive. It also wires
              /// every handler and leaves gbConfig and gbSignal disabled until btnLeer_Click
              /// enables them.
              /// </summary>
              private void InitializeComponent()
              {
                  this.components = new System.ComponentModel.Container();
                  System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
                  this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
                  this.timer1 = new System.Windows.Forms.Timer(this.components);
                  this.tabControl1 = new System.Windows.Forms.TabControl();
                  this.tabPage1 = new System.Windows.Forms.TabPage();
                  this.lblFirmware = new System.Windows.Forms.Label();
                  this.btnSalir = new System.Windows.Forms.Button();
                  this.btnEscribir = new System.Windows.Forms.Button();
                  this.btnLeer = new System.Windows.Forms.Button();
                  this.groupBox1 = new System.Windows.Forms.GroupBox();
                  this.comboCOMPuertoSerie = new System.Windows.Forms.ComboBox();
                  this.label1 = new System.Windows.Forms.Label();
                  this.label16 = new System.Windows.Forms.Label();
                  this.gbSignal = new System.Windows.Forms.GroupBox();
                  this.btnSignal = new System.Windows.Forms.Button();
                  this.lblSignal = new System.Windows.Forms.Label();
                  this.gbConfig = new System.Windows.Forms.GroupBox();
                  this.cbPort = new System.Windows.Forms.ComboBox();
                  this.cbEquipo = new System.Windows.Forms.ComboBox();
                  this.cbUrl = new System.Windows.Forms.ComboBox();
                  this.cbApn = new System.Windows.Forms.ComboBox();
                  this.txtT0 = new System.Windows.Forms.TextBox();
                  this.txtVentana = new System.Windows.Forms.TextBox();
                  this.txtBaud = new System.Windows.Forms.TextBox();
                  this.txtIdent = new System.Windows.Forms.TextBox();
                  this.lblApn = new System.Windows.Forms.Label();
                  this.lblUrl = new System.Windows.Forms.Label();
                  this.lblPort = new System.Windows.Forms.Label();
                  this.lblIdent = new System.Windows.Forms.Label();
                  this.lblT0 = new System.Windows.Forms.Label();
                  this.lblBaud = new System.Windows.Forms.Label();
                  this.lblVent = new System.Windows.Forms.Label();
                  this.lblEquipo = new System.Windows.Forms.Label();
                  this.tabPage2 = new System.Windows.Forms.TabPage();
                  this.gbComandos = new System.Windows.Forms.GroupBox();
                  this.bComando = new System.Windows.Forms.Button();
                  this.tbComando = new System.Windows.Forms.TextBox();
                  this.tbTerm = new System.Windows.Forms.TextBox();
                  this.btnCsqQry = new System.Windows.Forms.Button();
                  this.btnCall = new System.Windows.Forms.Button();
                  this.btnSrv = new System.Windows.Forms.Button();
                  this.btnSrvQry = new System.Windows.Forms.Button();
                  this.btnCallQry = new System.Windows.Forms.Button();
                  this.btnRegQry = new System.Windows.Forms.Button();
                  this.label2 = new System.Windows.Forms.Label();
                  this.btnG24 = new System.Windows.Forms.Button();
                  this.tmrRx = new System.Windows.Forms.Timer(this.components);
                  this.tmrTx = new System.Windows.Forms.Timer(this.components);
                  this.tabControl1.SuspendLayout();
                  this.tabPage1.SuspendLayout();
                  this.groupBox1.SuspendLayout();
                  this.gbSignal.SuspendLayout();
                  this.gbConfig.SuspendLayout();
                  this.tabPage2.SuspendLayout();
                  this.gbComandos.SuspendLayout();
                  this.SuspendLayout();
                  // 
                  // serialPort1
                  // 
                  this.serialPort1.BaudRate = 19200;
                  this.serialPort1.ReadTimeout = 1500;
                  this.serialPort1.WriteBufferSize = 512;
                  this.serialPort1.WriteTimeout = 1000;
                  // 
                  // timer1
                  // 
                  this.timer1.Interval = 2000;
                  this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
                  // 
                  // tabControl1
                  // 
                  this.tabControl1.Controls.Add(this.tabPage1);
                  this.tabControl1.Controls.Add(this.tabPage2);
                  this.tabControl1.Location = new System.Drawing.Point(2, 1);
                  this.tabControl1.Name = "tabControl1";
                  this.tabControl1.SelectedIndex = 0;
                  this.tabControl1.Size = new System.Drawing.Size(591, 369);
                  this.tabControl1.TabIndex = 43;
                  // 
                  // tabPage1
                  // 
                  this.tabPage1.Controls.Add(this.lblFirmware);
                  this.tabPage1.Controls.Add(this.btnSalir);
                  this.tabPage1.Controls.Add(this.btnEscribir);
                  this.tabPage1.Controls.Add(this.btnLeer);
                  this.tabPage1.Controls.Add(this.groupBox1);
                  this.tabPage1.Controls.Add(this.gbSignal);
                  this.tabPage1.Controls.Add(this.gbConfig);
                  this.tabPage1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                  this.tabPage1.Location = new System.Drawing.Point(4, 23);
                  this.tabPage1.Name = "tabPage1";
                  this.tabPage1.Size = new System.Drawing.Size(583, 342);
                  this.tabPage1.TabIndex = 2;
                  this.tabPage1.Text = "  CONFIG  ";
                  this.tabPage1.UseVisualStyleBackColor = true;
                  // 
                  // lblFirmware
                  // 
                  this.lblFirmware.AutoSize = true;
                  this.lblFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
                  this.lblFirmware.Location = new System.Drawing.Point(18, 320);
                  this.lblFirmware.Name = "lblFirmware";
                  this.lblFirmware.Size = new System.Drawing.Size(69, 17);
                  this.lblFirmware.TabIndex = 48;
                  this.lblFirmware.Text = "Firmware:";
                  // 
                  // btnSalir
                  // 
                  this.btnSalir.Font = new System.Drawing.Font("Verdana", 9.75F);
                  this.btnSalir.Location = new System.Drawing.Point(404, 281);
                  this.btnSalir.Name = "btnSalir";
                  this.btnSalir.Size = new System.Drawing.Size(105, 32);
                  this.btnSalir.TabIndex = 47;
                  this.btnSalir.Text = "SALIR";
                  this.btnSalir.UseVisualStyleBackColor = true;
                  this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
                  // 
                  // btnEscribir
                  // 
                  this.btnEscribir.Font = new System.Drawing.Font("Verdana", 9.75F);
                  this.btnEscribir.Location = new System.Drawing.Point(246, 281);
                  this.btnEscribir.Name = "btnEscribir";
                  this.btnEscribir.Size = new System.Drawing.Size(105, 32);
                  this.btnEscribir.TabIndex = 45;
                  this.btnEscribir.Text = "Escribir CFG";
                  this.btnEscribir.UseVisualStyleBackColor = true;
                  this.btnEscribir.Click += new System.EventHandler(this.btnEscribir_Click);
                  // 
                  // btnLeer
                  // 
                  this.btnLeer.Font = new System.Drawing.Font("Verdana", 9.75F);
                  this.btnLeer.Location = new System.Drawing.Point(88, 281);
                  this.btnLeer.Name = "btnLeer";
                  this.btnLeer.Size = new System.Drawing.Size(105, 32);
                  this.btnLeer.TabIndex = 46;
                  this.btnLeer.Text = "Leer CFG";
                  this.btnLeer.UseVisualStyleBackColor = true;
                  this.btnLeer.Click += new System.EventHandler(this.btnLeer_Click);
                  // 
                  // groupBox1
                  // 
                  this.groupBox1.Controls.Add(this.comboCOMPuertoSerie);
                  this.groupBox1.Controls.Add(this.label1);
                  this.groupBox1.Controls.Add(this.label16);
                  this.groupBox1.Location = new System.Drawing.Point(372, 151);
                  this.groupBox1.Name = "groupBox1";
                  this.groupBox1.Size = new System.Drawing.Size(191, 112);
                  this.groupBox1.TabIndex = 44;
                  this.groupBox1.TabStop = false;
                  this.groupBox1.Text = "PUERTO COM PC";
                  // 
                  // comboCOMPuertoSerie
                  // 
                  this.comboCOMPuertoSerie.FormattingEnabled = true;
                  this.comboCOMPuertoSerie.Location = new System.Drawing.Point(88, 33);
                  this.comboCOMPuertoSerie.Name = "comboCOMPuertoSerie";
                  this.comboCOMPuertoSerie.Size = new System.Drawing.Size(72, 22);
                  this.comboCOMPuertoSerie.TabIndex = 19;
                  this.comboCOMPuertoSerie.Text = "COM5";
                  this.comboCOMPuertoSerie.MouseDown += new System.Windows.Forms.MouseEventHandler(this.comboCOMPuertoSerie_MouseDown);
                  // 
                  // label1
                  // 
                  this.label1.AutoSize = true;
                  this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
                  this.label1.Location = new System.Drawing.Point(28, 73);
                  this.label1.Name = "label1";
                  this.label1.Size = new System.Drawing.Size(105, 17);
                  this.label1.TabIndex = 33;
                  this.label1.Text = "Baud:     19200";
                  // 
                  // label16
                  // 
                  this.label16.AutoSize = true;
                  this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
                  this.label16.Location = new System.Drawing.Point(28, 34);
                  this.label16.Name = "label16";
                  this.label16.Size = new System.Drawing.Size(54, 17);
                  this.label16.TabIndex = 33;
                  this.label16.Text = "Puerto:";
                  // 
                  // gbSignal
                  // 
                  this.gbSignal.Controls.Add(this.btnSignal);
                  this.gbSignal.Controls.Add(this.lblSignal);
                  this.gbSignal.Enabled = false;
                  this.gbSignal.Location = new System.Drawing.Point(372, 13);
                  this.gbSignal.Name = "gbSignal";
                  this.gbSignal.Size = new System.Drawing.Size(191, 129);
                  this.gbSignal.TabIndex = 43;
                  this.gbSignal.TabStop = false;
                  this.gbSignal.Text = "SEÑAL GSM (0..31)";
                  // 
                  // btnSignal
                  // 
                  this.btnSignal.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                  this.btnSignal.Location = new System.Drawing.Point(54, 86);
                  this.btnSignal.Name = "btnSignal";
                  this.btnSignal.Size = new System.Drawing.Size(85, 32);
                  this.btnSignal.TabIndex = 34;
                  this.btnSignal.Text = "INICIAR";
                  this.btnSignal.UseVisualStyleBackColor = true;
                  this.btnSignal.Click += new System.EventHandler(this.btnSignal_Click);
                  // 
                  // lblSignal
                  // 
                  this.lblSignal.AutoSize = true;
                  this.lblSignal.Font = new System.Drawing.Font("Verdana", 20F);
                  this.lblSignal.Location = new System.Drawing.Point(70, 34);
                  this.lblSignal.Name = "lblSignal";
                  this.lblSignal.Size = new System.Drawing.Size(49, 32);
                  this.lblSignal.TabIndex = 33;
                  this.lblSignal.Text = " --";
                  this.lblSignal.TextAlign = System.Drawing.ContentAlignment.TopCenter;
                  // 
                  // gbConfig
                  // 
                  this.gbConfig.Controls.Add(this.cbPort);
                  this.gbConfig.Controls.Add(this.cbEquipo);
                  this.gbConfig.Controls.Add(this.cbUrl);
                  this.gbConfig.Controls.Add(this.cbApn);
                  this.gbConfig.Controls.Add(this.txtT0);
                  this.gbConfig.Controls.Add(this.txtVentana);
                  this.gbConfig.Controls.Add(this.txtBaud);
                  this.gbConfig.Controls.Add(this.txtIdent);
                  this.gbConfig.Controls.Add(this.lblApn);
                  this.gbConfig.Controls.Add(this.lblUrl);
                  this.gbConfig.Controls.Add(this.lblPort);
                  this.gbConfig.Controls.Add(this.lblIdent);
                  this.gbConfig.Controls.Add(this.lblT0);
                  this.gbConfig.Controls.Add(this.lblBaud);
                  this.gbConfig.Controls.Add(this.lblVent);
                  this.gbConfig.Controls.Add(this.lblEquipo);
                  this.gbConfig.Enabled = false;
                  this.gbConfig.Location = new System.Drawing.Point(19, 13);
                  this.gbConfig.Name = "gbConfig";
                  this.gbConfig.Size = new System.Drawing.Size(332, 250);
                  this.gbConfig.TabIndex = 41;
                  this.gbConfig.TabStop = false;
                  this.gbConfig.Text = "CFG GENERAL";
                  // 
                  // cbPort
                  // 
                  this.cbPort.FormattingEnabled = true;
                  this.cbPort.Items.AddRange(new object[] {
            "5665",
            "1001"});
                  this.cbPort.Location = new System.Drawing.Point(93, 108);
                  this.cbPort.MaxLength = 30;
                  this.cbPort.Name = "cbPort";
                  this.cbPort.Size = new System.Drawing.Size(106, 22);
                  this.cbPort.TabIndex = 39;
                  // 
                  // cbEquipo
                  // 
                  this.cbEquipo.FormattingEnabled = true;
                  this.cbEquipo.Items.AddRange(new object[] {
            "Pegasus",
            "TS2621-TR"});
                  this.cbEquipo.Location = new System.Drawing.Point(93, 135);
                  this.cbEquipo.MaxLength = 30;
                  this.cbEquipo.Name = "cbEquipo";
                  this.cbEquipo.Size = new System.Drawing.Size(106, 22);
                  this.cbEquipo.TabIndex = 39;
                  this.cbEquipo.SelectedIndexChanged += new System.EventHandler(this.cbEquipo_SelectedIndexChanged);
                  // 
                  // cbUrl
                  // 
                  this.cbUrl.FormattingEnabled = true;
                  this.cbUrl.Items.AddRange(new object[] {
            "datos.telemetria.example",
            "203.0.113.10",
            "203.0.113.20"});
                  this.cbUrl.Location = new System.Drawing.Point(93, 81);
                  this.cbUrl.MaxLength = 30;
                  this.cbUrl.Name = "cbUrl";
                  this.cbUrl.Size = new System.Drawing.Size(210, 22);
                  this.cbUrl.TabIndex = 39;
                  // 
                  // cbApn
                  // 
                  this.cbApn.FormattingEnabled = true;
                  this.cbApn.Items.AddRange(new object[] {
            "internet.ctimovil.com.ar",
            "internet.gprs.unifon.com.ar",
            "m2m.movistar",
            "gprs.personal.com",
            "tigo.com.py",
            "claro.com.br",
            "tim.br",
            "gprs.oi.com.br",
            "zap.vivo.com.br",
            "brt.br",
            "gprs.amazoniacelular.com.br",
            "gprs.telemigcelular.com.br",
            "ctbc.br",
            "wap-movil.com.bo",
            "wap.movil.com.bo",
            "internet.tigo.bo",
            "internet.nuevatel.com",
            "bam.clarochile.cl",
            "imovil.entelpcs.cl",
            "web.tmovil.cl",
            "web.colombiamovil.com.co",
            "internet.movistar.com.co",
            "internet.comcel.com.co"});
                  this.cbApn.Location = new System.Drawing.Point(93, 53);
                  this.cbApn.MaxLength = 30;
                  this.cbApn.Name = "cbApn";
                  this.cbApn.Size = new System.Drawing.Size(210, 22);
                  this.cbApn.TabIndex = 39;
                  // 
                  // txtT0
                  // 
                  this.txtT0.Location = new System.Drawing.Point(93, 188);
                  this.txtT0.MaxLength = 3;
                  this.txtT0.Name = "txtT0";
                  this.txtT0.Size = new System.Drawing.Size(106, 22);
                  this.txtT0.TabIndex = 35;
                  this.txtT0.Text = "15";
                  this.txtT0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                  // 
                  // txtVentana
                  // 
                  this.txtVentana.Location = new System.Drawing.Point(93, 214);
                  this.txtVentana.MaxLength = 3;
                  this.txtVentana.Name = "txtVentana";
                  this.txtVentana.Size = new System.Drawing.Size(106, 22);
                  this.txtVentana.TabIndex = 35;
                  this.txtVentana.Text = "10";
                  this.txtVentana.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                  // 
                  // txtBaud
                  // 
                  this.txtBaud.Location = new System.Drawing.Point(93, 162);
                  this.txtBaud.MaxLength = 5;
                  this.txtBaud.Name = "txtBaud";
                  this.txtBaud.ReadOnly = true;
                  this.txtBaud.Size = new System.Drawing.Size(106, 22);
                  this.txtBaud.TabIndex = 35;
                  this.txtBaud.Text = "0";
                  this.txtBaud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                  // 
                  // txtIdent
                  // 
                  this.txtIdent.Location = new System.Drawing.Point(93, 25);
                  this.txtIdent.MaxLength = 20;
                  this.txtIdent.Name = "txtIdent";
                  this.txtIdent.Size = new System.Drawing.Size(210, 22);
                  this.txtIdent.TabIndex = 35;
                  // 
                  // lblApn
                  // 
                  this.lblApn.AutoSize = true;
                  this.lblApn.Location = new System.Drawing.Point(24, 58);
                  this.lblApn.Name = "lblApn";
                  this.lblApn.Size = new System.Drawing.Size(37, 14);
                  this.lblApn.TabIndex = 33;
                  this.lblApn.Text = "APN:";
                  // 
                  // lblUrl
                  // 
                  this.lblUrl.AutoSize = true;
                  this.lblUrl.Location = new System.Drawing.Point(24, 86);
                  this.lblUrl.Name = "lblUrl";
                  this.lblUrl.Size = new System.Drawing.Size(54, 14);
                  this.lblUrl.TabIndex = 33;
                  this.lblUrl.Text = "IP/URL:";
                  // 
                  // lblPort
                  // 
                  this.lblPort.AutoSize = true;
                  this.lblPort.Location = new System.Drawing.Point(24, 112);
                  this.lblPort.Name = "lblPort";
                  this.lblPort.Size = new System.Drawing.Size(54, 14);
                  this.lblPort.TabIndex = 33;
                  this.lblPort.Text = "Puerto:";
                  // 
                  // lblIdent
                  // 
                  this.lblIdent.AutoSize = true;
                  this.lblIdent.Location = new System.Drawing.Point(24, 32);
                  this.lblIdent.Name = "lblIdent";
                  this.lblIdent.Size = new System.Drawing.Size(46, 14);
                  this.lblIdent.TabIndex = 33;
                  this.lblIdent.Text = "Ident:";
                  // 
                  // lblT0
                  // 
                  this.lblT0.AutoSize = true;
                  this.lblT0.Location = new System.Drawing.Point(24, 191);
                  this.lblT0.Name = "lblT0";
                  this.lblT0.Size = new System.Drawing.Size(51, 14);
                  this.lblT0.TabIndex = 33;
                  this.lblT0.Text = "Per Tx:";
                  // 
                  // lblBaud
                  // 
                  this.lblBaud.AutoSize = true;
                  this.lblBaud.Location = new System.Drawing.Point(23, 165);
                  this.lblBaud.Name = "lblBaud";
                  this.lblBaud.Size = new System.Drawing.Size(72, 14);
                  this.lblBaud.TabIndex = 33;
                  this.lblBaud.Text = "Velocidad:";
                  // 
                  // lblVent
                  // 
                  this.lblVent.AutoSize = true;
                  this.lblVent.Location = new System.Drawing.Point(24, 217);
                  this.lblVent.Name = "lblVent";
                  this.lblVent.Size = new System.Drawing.Size(65, 14);
                  this.lblVent.TabIndex = 33;
                  this.lblVent.Text = "Ventana:";
                  // 
                  // lblEquipo
                  // 
                  this.lblEquipo.AutoSize = true;
                  this.lblEquipo.Location = new System.Drawing.Point(24, 138);
                  this.lblEquipo.Name = "lblEquipo";
                  this.lblEquipo.Size = new System.Drawing.Size(55, 14);
                  this.lblEquipo.TabIndex = 33;
                  this.lblEquipo.Text = "Equipo:";
                  // 
                  // tabPage2
                  // 
                  this.tabPage2.Controls.Add(this.gbComandos);
                  this.tabPage2.Controls.Add(this.label2);
                  this.tabPage2.Controls.Add(this.btnG24);
                  this.tabPage2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                  this.tabPage2.Location = new System.Drawing.Point(4, 23);
                  this.tabPage2.Name = "tabPage2";
                  this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
                  this.tabPage2.Size = new System.Drawing.Size(583, 342);
                  this.tabPage2.TabIndex = 1;
                  this.tabPage2.Text = "   TEST   ";
                  this.tabPage2.UseVisualStyleBackColor = true;
                  this.tabPage2.Leave += new System.EventHandler(this.tabPage2_Leave);
                  // 
                  // gbComandos
                  // 
                  this.gbComandos.Controls.Add(this.bComando);
                  this.gbComandos.Controls.Add(this.tbComando);
                  this.gbComandos.Controls.Add(this.tbTerm);
                  this.gbComandos.Controls.Add(this.btnCsqQry);
                  this.gbComandos.Controls.Add(this.btnCall);
                  this.gbComandos.Controls.Add(this.btnSrv);
                  this.gbComandos.Controls.Add(this.btnSrvQry);
                  this.gbComandos.Controls.Add(this.btnCallQry);
                  this.gbComandos.Controls.Add(this.btnRegQry);
                  this.gbComandos.Enabled = true;
                  this.gbComandos.Location = new System.Drawing.Point(6, 63);
                  this.gbComandos.Name = "gbComandos";
                  this.gbComandos.Size = new System.Drawing.Size(569, 273);
                  this.gbComandos.TabIndex = 37;
                  this.gbComandos.TabStop = false;
                  this.gbComandos.Text = " COMANDOS ";
                  // 
                  // bComando
                  // 
                  this.bComando.Font = new System.Drawing.Font("Verdana", 9.75F);
                  this.bComando.Location = new System.Drawing.Point(379, 223);
                  this.bComando.Name = "bComando";
                  this.bComando.Size = new System.Drawing.Size(80, 35);
                  this.bComando.TabIndex = 37;
                  this.bComando.Text = "ENVIAR";
                  this.bComando.UseVisualStyleBackColor = true;
                  this.bComando.Click += new System.EventHandler(this.bComando_Click);
                  // 
                  // tbComando
                  // 
                  this.tbComando.Location = new System.Drawing.Point(10, 230);
                  this.tbComando.Name = "tbComando";
                  this.tbComando.Size = new System.Drawing.Size(363, 22);
                  this.tbComando.TabIndex = 36;
                  this.tbComando.Text = "AT+";
                  // 
                  // tbTerm
                  // 
                  this.tbTerm.Location = new System.Drawing.Point(10, 21);
                  this.tbTerm.Multiline = true;
                  this.tbTerm.Name = "tbTerm";
                  this.tbTerm.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                  this.tbTerm.Size = new System.Drawing.Size(363, 186);
                  this.tbTerm.TabIndex = 0;
                  // 
                  // btnCsqQry
                  // 
                  this.btnCsqQry.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                  this.btnCsqQry.Location = new System.Drawing.Point(385, 62);
                  this.btnCsqQry.Name = "btnCsqQry";
                  this.btnCsqQry.Size = new System.Drawing.Size(80, 35);
                  this.btnCsqQry.TabIndex = 35;
                  this.btnCsqQry.Text = "SEÑAL?";
                  this.btnCsqQry.UseVisualStyleBackColor = true;
                  this.btnCsqQry.Click += new System.EventHandler(this.btnCsqQry_Click);
                  // 
                  // btnCall
                  // 
                  this.btnCall.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                  this.btnCall.Location = new System.Drawing.Point(471, 103);
                  this.btnCall.Name = "btnCall";
                  this.btnCall.Size = new System.Drawing.Size(85, 35);
                  this.btnCall.TabIndex = 35;
                  this.btnCall.Text = "CON_GWY";
                  this.btnCall.UseVisualStyleBackColor = true;
                  this.btnCall.Click += new System.EventHandler(this.btnCall_Click);
                  // 
                  // btnSrv
                  // 
                  this.btnSrv.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                  this.btnSrv.Location = new System.Drawing.Point(471, 144);
                  this.btnSrv.Name = "btnSrv";
                  this.btnSrv.Size = new System.Drawing.Size(85, 35);
                  this.btnSrv.TabIndex = 35;
                  this.btnSrv.Text = "CON_SRV";
                  this.btnSrv.UseVisualStyleBackColor = true;
                  this.btnSrv.Click += new System.EventHandler(this.btnSrv_Click);
                  // 
                  // btnSrvQry
                  // 
                  this.btnSrvQry.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                  this.btnSrvQry.Location = new System.Drawing.Point(385, 144);
                  this.btnSrvQry.Name = "btnSrvQry";
                  this.btnSrvQry.Size = new System.Drawing.Size(80, 35);
                  this.btnSrvQry.TabIndex = 35;
                  this.btnSrvQry.Text = "SOCKET?";
                  this.btnSrvQry.UseVisualStyleBackColor = true;
                  this.btnSrvQry.Click += new System.EventHandler(this.btnSrvQry_Click);
                  // 
                  // btnCallQry
                  // 
                  this.btnCallQry.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                  this.btnCallQry.Location = new System.Drawing.Point(385, 103);
                  this.btnCallQry.Name = "btnCallQry";
                  this.btnCallQry.Size = new System.Drawing.Size(80, 35);
                  this.btnCallQry.TabIndex = 35;
                  this.btnCallQry.Text = "GWAY?";
                  this.btnCallQry.UseVisualStyleBackColor = true;
                  this.btnCallQry.Click += new System.EventHandler(this.btnCallQry_Click);
                  // 
                  // btnRegQry
                  // 
                  this.btnRegQry.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                  this.btnRegQry.Location = new System.Drawing.Point(385, 21);
                  this.btnRegQry.Name = "btnRegQry";
                  this.btnRegQry.Size = new System.Drawing.Size(80, 35);
                  this.btnRegQry.TabIndex = 35;
                  this.btnRegQry.Text = "REG?";
                  this.btnRegQry.UseVisualStyleBackColor = true;
                  this.btnRegQry.Click += new System.EventHandler(this.btnRegQry_Click);
                  // 
                  // label2
                  // 
                  this.label2.AutoSize = true;
                  this.label2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                  this.label2.Location = new System.Drawing.Point(144, 12);
                  this.label2.Name = "label2";
                  this.label2.Size = new System.Drawing.Size(359, 48);
                  this.label2.TabIndex = 36;
                  this.label2.Text = "Acceso al modem mediante comandos AT\r\nOpción válida los primeros 10seg luego del " +
                      "encendido\r\ny luego de Leer CFG";
                  // 
                  // btnG24
                  // 
                  this.btnG24.Enabled = true;
                  this.btnG24.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                  this.btnG24.Location = new System.Drawing.Point(23, 12);
                  this.btnG24.Name = "btnG24";
                  this.btnG24.Size = new System.Drawing.Size(85, 35);
                  this.btnG24.TabIndex = 35;
                  this.btnG24.Text = "INICIAR";
                  this.btnG24.UseVisualStyleBackColor = true;
                  this.btnG24.Click += new System.EventHandler(this.btnG24_Click);
                  // 
                  // tmrRx
                  // 
                  this.tmrRx.Interval = 500;
                  this.tmrRx.Tick += new System.EventHandler(this.tmrRx_Tick);
                  // 
                  // tmrTx
                  // 
                  this.tmrTx.Interval = 30;
                  this.tmrTx.Tick += new System.EventHandler(this.tmrTx_Tick);
                  // 
                  // Form1
                  // 
                  this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
                  this.ClientSize = new System.Drawing.Size(593, 372);
                  this.Controls.Add(this.tabControl1);
                  this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                  this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
                  this.HelpButton = true;
                  this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
                  this.MaximizeBox = false;
                  this.Name = "Form1";
                  this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                  this.Text = "AS3006 - Modem GSM [V1.1.3]";
                  this.Load += new System.EventHandler(this.Form1_Load);
                  this.tabControl1.ResumeLayout(false);
                  this.tabPage1.ResumeLayout(false);
                  this.tabPage1.PerformLayout();
                  this.groupBox1.ResumeLayout(false);
                  this.groupBox1.PerformLayout();
                  this.gbSignal.ResumeLayout(false);
                  this.gbSignal.PerformLayout();
                  this.gbConfig.ResumeLayout(false);
                  this.gbConfig.PerformLayout();
                  this.tabPage2.ResumeLayout(false);
                  this.tabPage2.PerformLayout();
                  this.gbComandos.ResumeLayout(false);
                  this.gbComandos.PerformLayout();
                  this.ResumeLayout(false);

             }

        }
}
