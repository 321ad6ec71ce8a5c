/*
 * Wraps one SerialPort with validated settings, sends and receives byte frames by polling, and
 * logs every frame as a timestamped line in a TextBox, a text file, or both. Send writes bytes one
 * at a time and waits for the output queue to drain. Receive polls every 10 ms and stops when the
 * CheckFrame callback accepts the buffer, when no byte arrives for TSilence ms, when TimeoutComm
 * expires, or when CancelCom is set. Logging runs from PrintFrame to SaveFrameTextBox and on to
 * SaveFrameFile. Connect must open the port first, because Send and Receive fail at once on a
 * closed port.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;

namespace SerialPortBrirovia
{
    /// <summary>
    /// Every constructor creates its own SerialPort; the port-setting properties read and write
    /// that instance, so their backing fields only cache the last value seen.
    /// </summary>
    public class SPortBrirovia : Interfaces.IComunica
    {
        #region <Variables>

        /// <summary>
        /// Receive measures this many milliseconds from the start of the call, whether or not bytes
        /// are still arriving.
        /// </summary>
        private uint timeoutCom;
        /// <summary>
        /// Tiempo de espera recepcion respuesta (ms)
        /// </summary>
        public uint TimeoutComm
        {
            get { return timeoutCom; }
            set
            {
                if (value < 0)
                    timeoutCom = 0;
                else
                    timeoutCom = value;
            }
        }

        /// <summary>
        /// Send and Receive check this flag; Receive also checks it on every poll, so setting it
        /// from elsewhere during a receive makes the call return an empty array.
        /// </summary>
        private bool cancelCom;
        /// <summary>
        /// Cancelacio comunicacion serie
        /// </summary>
        public bool CancelCom
        {
            get
            {
                return cancelCom;
            }
            set
            {
                cancelCom = value;
            }
        }

        /// <summary>
        /// Milliseconds of quiet after the last received byte that end Receive when CheckFrame has
        /// not matched; negative values are stored as 0.
        /// </summary>
        private Int64 tSilence;
        public Int64 TSilence
        {
            get { return tSilence; }
            set
            {
                if (value < 0)
                    tSilence = 0;
                else
                    tSilence = value;
            }
        }

        private int silenceReint;
        public int SilenceReint
        {
            get
            {
                return silenceReint;
            }
            set
            {
                if (value < 0)
                    silenceReint = 0;
                else
                    silenceReint = value;
            }
        }

        /// <summary>
        /// Replacing the port through this setter sends all later settings, sends, receives,
        /// Connect and Disconnect to the new instance.
        /// </summary>
        private SerialPort comm;
        public SerialPort Comm
        {
            get
            {
                return comm;
            }
            set
            {
                comm = value;
            }
        }

        private string namePort;
        /// <summary>
        /// Port comunicacions
        /// </summary>
        public string NamePort
        {
            get
            {
                // Refreshes the cached field from the port, so changes made directly through Comm
                // are reflected.
                this.namePort = this.comm.PortName;
                return this.namePort;
            }
            set
            {
                // Null and empty names are rejected before the port sees them; SerialPort itself
                // also refuses a name change while it is open.
                if (value != null && value != "")
                {
                    this.namePort = value;
                    this.comm.PortName=this.namePort;
                }
                else
                    throw new Exception("Invalid value");
            }
        }

        private int baudrate;
        /// <summary>
        /// Baudratio Port Comunicacions
        /// </summary>
        public int Baudrate
        {
            get
            {
                this.baudrate = this.comm.BaudRate;
                return this.baudrate;
            }
            set
            {
                // Only these standard rates pass; for example 9600 reaches the port, while 250000
                // throws before the port is touched.
                switch (value)
                {
                    case 300:
                    case 600:
                    case 1200:
                    case 2400:
                    case 4800:
                    case 9600:
                    case 14400:
                    case 19200:
                    case 28800:
                    case 38400:
                    case 57600:
                    case 115200:
                        this.baudrate = value;
                        this.comm.BaudRate=this.baudrate;
                        break;
                    default:
                        throw new Exception("Invalid baudrate.");

                }
            }
        }

        private System.IO.Ports.Parity parity;
        /// <summary>
        /// Paridad port comunicacions
        /// </summary>
        public System.IO.Ports.Parity Parity
        {
            get
            {
                this.parity = this.comm.Parity;
                return this.parity;
            }
            set
            {
                // Mark and Space parity are rejected here.
                switch (value)
                {
                    case System.IO.Ports.Parity.None:
                    case System.IO.Ports.Parity.Odd:
                    case System.IO.Ports.Parity.Even:
                        this.parity = value;
                        this.comm.Parity = this.parity;
                        break;
                    default:
                        throw new Exception("Invalid parity.");
                }
            }
        }

        private int numBits;
        /// <summary>
        /// Nbits Port Comunicacions
        /// </summary>
        public int NumBits
        {
            get
            {
                this.numBits = this.comm.DataBits;
                return this.numBits;
            }
            set
            {
                // Only 7 or 8 data bits are accepted.
                if (value == 7 || value == 8)
                {
                    this.numBits = value;
                    this.comm.DataBits=this.numBits;
                }
                else
                    throw new Exception("Invalid data bits.");
            }
        }

        private System.IO.Ports.StopBits stopBits;
        /// <summary>
        /// Stopbits Port Comunicacions
        /// </summary>
        public System.IO.Ports.StopBits StopBits
        {
            get
            {
                this.stopBits = this.comm.StopBits;
                return this.stopBits;
            }
            set
            {
                // Only OnePointFive is rejected here; any other value is passed on to the
                // SerialPort setter.
                if (value.Equals(System.IO.Ports.StopBits.OnePointFive))
                    throw new Exception("Invalid stop bits");
                else
                {
                    this.stopBits = value;
                    this.comm.StopBits=this.stopBits;
                }
            }
        }

        /// <summary>
        /// When null, log lines go only to the file, and only if PrintFile is set; when set, lines
        /// are appended on the control's UI thread.
        /// </summary>
        private TextBox txtBoxTrama;
        /// <summary>
        /// TextBox per sortida trama
        /// </summary>
        public TextBox TxtBoxTrama
        {
            get
            {
                return this.txtBoxTrama;
            }
            set
            {
                this.txtBoxTrama = value;
            }
        }

        private string printFile;
        /// <summary>
        /// Nom del fitxer on es desen les trames
        /// </summary>
        public string PrintFile
        {
            get
            {
                return this.printFile;
            }
            set
            {
                // Null is stored as "" because SaveFrameTextBox tests PrintFile against "" to
                // decide whether to write the file.
                if (value == null)
                    this.printFile = "";
                else
                    this.printFile = value;
            }
        }

        private string pathFile;
        /// <summary>
        /// Ruta del fitxer on es desen les trames
        /// </summary>
        public string PathFile
        {
            get
            {
                return this.pathFile;
            }
            set
            {
                // "" makes SaveFrameFile use the current directory.
                if (value == null)
                    this.pathFile = "";
                else
                    this.pathFile = value;
            }
        }

        /// <summary>
        /// False logs each byte as two hex digits, such as " 02 41"; true logs the bytes decoded as
        /// ASCII text.
        /// </summary>
        private bool frameString;
        /// <summary>
        /// Desa per textbox les trames en text o hexadecimal
        /// </summary>
        public bool FrameString
        {
            get
            {
                return this.frameString;
            }
            set
            {
                this.frameString = value;
            }
        }
        /// <summary>
        /// Delegat per chequeig fi de trama
        /// </summary>
        public delegate bool CheckFrameDelegate(byte[] buffer);
        
        /// <summary>
        /// Receive calls this with the whole buffer gathered so far after each batch of bytes; true
        /// ends the receive at once. When null, Receive ends only on silence, timeout or cancel.
        /// </summary>
        public CheckFrameDelegate CheckFrame;

        #endregion </Variables>

        #region <Constructors>
        /// <summary>
        /// Port name, baud rate, parity, data bits and stop bits keep the SerialPort defaults; RTS
        /// and DTR are raised when the port opens, with a 200 ms silence and a 3000 ms timeout.
        /// </summary>
        public SPortBrirovia()
        {
            this.PrintFile = "";
            this.comm = new SerialPort();
            this.comm.RtsEnable = true;
            this.comm.DtrEnable = true;
            this.TSilence = 200;
            TimeoutComm = 3000;
            SilenceReint = 0;
            CancelCom = false;
        }

        public SPortBrirovia(string port, Int32 baud, System.IO.Ports.Parity paridad, Int32 nBits, System.IO.Ports.StopBits sBits)
        {
            this.PrintFile = "";
            this.comm = new SerialPort();
            this.comm.RtsEnable = true;
            this.comm.DtrEnable = true;
            // The port must already exist here because these setters write straight into it; an
            // invalid value throws out of the constructor.
            this.NamePort = port;
            this.Baudrate = baud;
            this.Parity = paridad;
            this.NumBits = nBits;
            this.StopBits = sBits;
            this.TSilence = 200;
            this.TimeoutComm = 3000;
            this.SilenceReint = 0;
            CancelCom = false;
        }
        public SPortBrirovia(string port, Int32 baud, System.IO.Ports.Parity paridad, Int32 nBits, System.IO.Ports.StopBits sBits, Int64 tSil, uint tOut, Int32 tSilReint)
        {
            this.PrintFile = "";
            this.comm = new SerialPort();
            this.comm.RtsEnable = true;
            this.comm.DtrEnable = true;
            this.NamePort = port;
            this.Baudrate = baud;
            this.Parity = paridad;
            this.NumBits = nBits;
            this.StopBits = sBits;
            this.TSilence = tSil;
            this.TimeoutComm = tOut;
            this.SilenceReint = tSilReint;
            CancelCom = false;
        }
        #endregion </Constructors>
        /// <summary>
        /// Closes the port, if it is still open, when the object is finalized.
        /// </summary>
        ~SPortBrirovia()
        {
            this.Disconnect();
        }
        #region <Funcions>
        /// <summary>
        /// Funció rebuda de trames en format cadena.
        /// </summary>
        /// <param name="text">Text de resposta</param>
        public void Receive(out string text)
        {
            byte[] rxTrama = this.Receive();
            // Encoding.ASCII turns bytes above 127 into '?'; a failed or empty receive gives "".
            text = System.Text.Encoding.ASCII.GetString(rxTrama, 0, rxTrama.Length);
        }

        /// <summary>
        /// Funció rebuda de trames en format byte.
        /// </summary>
        /// <returns>Buffer de resposta en format byte.</returns>
        public byte[] Receive()
        {
            // rxTrama accumulates the incoming bytes; rxTrama1 stays empty and is returned on
            // cancel, timeout, closed port or exception.
            byte[] rxTrama = new byte[0];
            byte[] rxTrama1 = new byte[0];

            try
            {
                if (CancelCom == true)
                {
                    return rxTrama1;
                }

                if (this.comm.IsOpen != true)
                {
                    return rxTrama1;
                }

                int i;
                int rxTramaDim;
                int rxTramaPos = 0;
                long TickIniTimeout;
                long TickAntTrama = 0;
                bool frameEnd = false;
                // TickCount is in milliseconds; only differences between readings are used.
                TickIniTimeout = System.Environment.TickCount;
                // The loop continues while no byte has arrived yet, or while the gap since the
                // last byte is at most TSilence; with TSilence 200 and a last byte at tick 1000,
                // it exits on the first poll after tick 1200.
                do
                {
                    // DoEvents keeps the window responsive when this runs on the UI thread; the 10
                    // ms sleep sets the polling rate.
                    Application.DoEvents();
                    Thread.Sleep(10);
                    rxTramaDim = this.comm.BytesToRead;

                    if (rxTramaDim > 0)
                    {
                        // Every new batch restarts the silence timer.
                        TickAntTrama = System.Environment.TickCount;
                        // The buffer grows by copying: with 5 bytes held and 3 waiting, a new
                        // 8-byte array receives the old 5, and the new bytes fill positions 5 to
                        // 7.
                        byte[] rxTrama2 = new byte[rxTramaPos + rxTramaDim];
                        Array.Copy(rxTrama, rxTrama2, rxTramaPos);
                        rxTrama = rxTrama2;
                        rxTrama2 = null;
                        
                        for (i = 0; i < rxTramaDim; i++)
                        {
                            rxTrama[rxTramaPos++] = (byte)this.comm.ReadByte();
                        }
                        //Comprovar final de trama
                        if (CheckFrame != null && CheckFrame(rxTrama))
                        {
                            frameEnd = true;
                            break;
                        }
                    }

                    // The bytes received so far are logged with a CANCELED tag, but the caller
                    // gets an empty array.
                    if (CancelCom == true)
                    {
                        PrintFrame("RX [CANCELED]:", rxTrama);
                        return rxTrama1;
                    }

                    // The timeout is counted from the start of the call, so with TimeoutComm 3000
                    // a stream that keeps arriving for more than 3 s also returns empty.
                    if ((System.Environment.TickCount - TickIniTimeout) > TimeoutComm)
                    {
                        PrintFrame("RX [TIMEOUT]:", rxTrama);
                        return rxTrama1;
                    }
                }
                while (TickAntTrama == 0 || (System.Environment.TickCount - TickAntTrama) <= TSilence);

                // Arriving here without frameEnd means silence ended the loop; the bytes are still
                // returned, logged with the SILENCI tag.
                if (!frameEnd)
                {
                    PrintFrame("RX [SILENCI]:", rxTrama);
                    return rxTrama;
                }

                PrintFrame("RX:", rxTrama);
                return rxTrama;
            }
            catch (Exception)
            {
                return rxTrama1;
            }
        }

        /// <summary>
        /// Builds the log line for one frame; null or empty frames are not logged, so a timeout
        /// with no data writes nothing.
        /// </summary>
        private void PrintFrame(string prefix, byte[] frame)
        {
            if (frame == null)
                return;

            if (frame.Length==0)
                return;

            if (prefix==null)
                prefix="";

            string frameText = prefix;
            if (this.FrameString != true)
            {
                for (int i = 0; i < frame.Length; i++)
                {
                    // For example, bytes 0x02 and 0x41 with prefix "TX:" become "TX: 02 41".
                    frameText += " " + frame[i].ToString("X2");
                }
            }
            else
            {
                frameText += System.Text.Encoding.ASCII.GetString(frame, 0, frame.Length);
            }

            this.SaveFrameTextBox(frameText);
            
        }

        /// <summary>
        /// Writes one line to PathFile\PrintFile.txt with " &gt;&gt; " and an HH:mm:ss.fff
        /// timestamp, ending in CRLF; every exception is swallowed, so a logging failure never
        /// stops a send or receive.
        /// </summary>
        public void SaveFrameFile(string text)
        {
            try
            {
                string fileSave = "";
                string frame = "";

                if (this.PathFile == "")
                {
                    fileSave = System.IO.Directory.GetCurrentDirectory() + "\\" + this.PrintFile + ".txt";
                }
                else
                {
                    fileSave =this.PathFile + "\\" + this.PrintFile + ".txt";
                }

                frame = text + " >> " + DateTime.Now.ToString("HH:mm:ss.fff")+"\r\n";

                // An existing file is appended to; otherwise a new file is created.
                if (System.IO.File.Exists(fileSave))
                {
                    using (System.IO.StreamWriter filesave = System.IO.File.AppendText(fileSave))
                    {
                        filesave.Flush();
                        filesave.Write(frame);
                        filesave.Flush();
                        filesave.Close();
                    }
                }
                else
                {
                    using (System.IO.StreamWriter filesave = System.IO.File.CreateText(fileSave))
                    {
                        filesave.Flush();
                        filesave.Write(frame);
                        filesave.Flush();
                        filesave.Close();
                    }
                }
            }
            catch (Exception)
            { }
        }

        public void SaveFrameTextBox(string text)
        {
            if (text == null)
                return;

            // Names for ASCII codes 0 to 31, indexed by code.
            string[] ansi = new string[]{
                "NUL",   "SOH",   "STX",   "ETX",   "EOT",   "ENQ",   "ACK",   "BEL",
                "BS",    "HT",    "LF",    "VT",    "FF",    "CR",    "SO",    "SI",
                "DLE",   "DC1",   "DC2",   "DC3",   "DC4",   "NAK",   "SYN",   "ETB",
                "CAN",   "EM",    "SUB",   "ESC",   "FS",    "GS",    "RS",    "US"
            };
            byte i;
            byte[] chr;
            // Each control character is replaced by its name with no separator, so an ASCII-mode
            // "RX:A\r\n" becomes "RX:ACRLF"; hex-mode lines contain no control characters.
            for (i = 0; i < ansi.Length; i++)
            {
                chr = new byte[] { i };
                text = text.Replace(System.Text.Encoding.ASCII.GetString(chr, 0, chr.Length), ansi[i]);
            }


            // With no TextBox, the file is the only output.
            if (this.TxtBoxTrama == null)
            {
                if (this.PrintFile != "")
                {
                    this.SaveFrameFile(text);
                }
                return;
            }

            // Invoke runs this method again on the UI thread with the already converted text; the
            // second replacement pass finds nothing, and the file is written only in that inner
            // call, so once per line.
            if (this.TxtBoxTrama.InvokeRequired)
            {
                // It's on a different thread, so use Invoke
                SetTextCallback d = new SetTextCallback(SaveFrameTextBox);
                this.TxtBoxTrama.Invoke(d, new object[] { text });
            }
            else
            {
                
                if (this.PrintFile != "")
                {
                    this.SaveFrameFile(text);
                }
                // Each entry is preceded by CRLF, so the first line in an empty box follows a
                // blank line.
                this.TxtBoxTrama.AppendText("\r\n" + text + " >> " + DateTime.Now.ToString("HH:mm:ss.fff"));
            }
        }
        /// <summary>
        /// Funció enviament de trames en format de cadena
        /// </summary>
        /// <param name="text">Cadena amb la trama a enviar</param>
        /// <returns>Retorna resultat enviament</returns>
        public bool Send(string text)
        {
            //Transformar string a byte
            byte[] Buffer = Encoding.ASCII.GetBytes(text);

            // The text is encoded as ASCII before sending, so characters outside ASCII are sent as
            // '?'.
            if (Send(Buffer) != true)
                return false;

            return true;
        }
        /// <summary>
        /// Funciiió enviament de trames en format byte
        /// </summary>
        /// <param name="buffer">Buffer byte amb la trama a enviar</param>
        /// <returns>Retorna resultat enviament</returns>
        public bool Send(byte[] buffer)
        {
            try
            {
                // A null buffer throws here, and the catch turns that into false.
                int txTrama = buffer.Length;
                
                if (CancelCom == true)
                {
                    return false;
                }

                if (this.comm.IsOpen != true)
                {
                    return false;
                }

                // Bytes received before this send are dropped, so a following Receive sees only
                // what arrives afterwards.
                this.comm.DiscardInBuffer();
                this.comm.DiscardOutBuffer();

                if (txTrama > 0)
                {
                    // Writes one byte per call to the port.
                    for (int i = 0; i < buffer.Length; i++)
                    {
                        this.comm.Write(buffer, i, 1);
                    }

                    // The frame is logged before transmission is confirmed.
                    PrintFrame("TX:", buffer);

                    // Spins until the driver's output queue is empty, so true means every byte has
                    // left the buffer.
                    while (this.comm.BytesToWrite != 0)
                    {
                        //Espera fins enviar tots el bytes
                    }
                }
                // An empty buffer still clears both port buffers and returns true.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool Connect()
        {

            // An already open port returns true without writing an "Open port" log line.
            if (this.comm.IsOpen == true)
            {
                return true;
            }

            try
            {
                //Estat event global
                bool cancel = CancelCom;

                this.comm.Open();

                string port = "Open port: " + this.comm.PortName.ToString();

                //Funcio espera auxiliar events
                Utilities.Funcions.Espera(10, ref cancel);

                CancelCom = cancel;
                // Logs the opened port name through the normal frame log path.
                SaveFrameTextBox(port);

                return true;

            }
            catch (Exception)
            {
                // Any failure while opening, such as a busy or unknown port, returns false.
                return false;
            }
        }

        public bool Disconnect()
        {
            // A port that is already closed counts as success, and no log line is written.
            if (this.comm.IsOpen != true)
            {
                return true;
            }

            try
            {
                if (this.comm.IsOpen == true)
                {
                    this.comm.Close();
                    string port = "Closed port: " + this.comm.PortName.ToString();
                    // The log line is written after the port has closed.
                    this.SaveFrameTextBox(port);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool ComPortOpen()
        {
            // Reports the live state of the underlying port.
            return this.comm.IsOpen;
        }
        #endregion </Funcions>
        #region <Delegate>
        /// <summary>
        /// Matches SaveFrameTextBox so that method can be marshalled to the UI thread through
        /// Invoke.
        /// </summary>
        private delegate void SetTextCallback(string text);
        #endregion </Delegate>
    }

    
}
