/*
 * Wraps a single TCP or UDP socket behind the IComunica send/receive interface and logs every
 * frame it sends or receives. Callers configure address, port and protocol, then call Connect
 * before Send or Receive. Receive polls the socket until a caller-supplied CheckFrame accepts the
 * bytes gathered so far, the timeout expires or CancelCom is raised. Both directions pass frames
 * through PrintFrame, which formats them as hex or ASCII and hands them to SaveFrameTextBox. That
 * method replaces control characters with their names and writes the line to a TextBox, to a text
 * file named by PrintFile, or both.
 */
using System;
using System.Text;
using System.Net;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;
using System.IO;

namespace TcpUdp
{
    public class ProtocolTcpUdp : Interfaces.IComunica
    {
        private int portSocket;
        private ProtocolType typeProtocol;
        private IPAddress ipAddress;
        private uint timeoutCom;
        private bool cancelCom;
        private TextBox txtBoxTrama;
        private string printFile;
        private bool frameString;

        /// <summary>
        /// Rejects zero and negative ports with a plain Exception, so the four-argument constructor
        /// throws on a bad port before the protocol is set.
        /// </summary>
        public int PortSocket
        {
            get
            {
                return portSocket;
            }
            set
            {
                if (value <= 0)
                    throw new Exception("Invalid port value");
                else
                    portSocket = value;
            }
        }

        /// <summary>
        /// Also chooses the socket type that Connect uses: Tcp pairs with Stream and Udp with
        /// Dgram. Any other protocol throws and leaves both fields unchanged.
        /// </summary>
        public ProtocolType TypeProtocol
        {
            get
            {
                return typeProtocol;
            }
            set
            {
                if (value == ProtocolType.Tcp)
                {
                    typeProtocol = value;
                    typeSock = SocketType.Stream;
                }
                else if (value == ProtocolType.Udp)
                {
                    typeProtocol = value;
                    typeSock = SocketType.Dgram;
                }
                else
                    throw new Exception("This protocol is not implemented.");
            }
        }

        public IPAddress IpAddress
        {
            get
            {
                return ipAddress;
            }
            set
            {
                ipAddress = value;
            }
        }

        /// <summary>
        /// Null is stored as an empty string, which SaveFrameTextBox treats as "no file logging".
        /// </summary>
        public string PrintFile
        {
            get
            {
                return printFile;
            }
            set
            {
                if (value == null)
                    printFile = "";
                else
                    printFile = value;
            }
        }

        public bool FrameString
        {
            get
            {
                return frameString;
            }
            set
            {
                frameString = value;
            }
        }

        /// <summary>
        /// Leaves address, port and protocol unset, so these properties must be assigned before
        /// Connect.
        /// </summary>
        public ProtocolTcpUdp()
        {
            PrintFile = "";
        }

        public ProtocolTcpUdp(IPAddress addres, int port, ProtocolType typeP)
        {
            PrintFile = "";
            IpAddress = addres;
            PortSocket = port;
            TypeProtocol = typeP;
        }

        ~ProtocolTcpUdp()
        {
        }

        #region Funcion Receive <- Interfaces.IComunica

        /// <summary>
        /// Used by Receive as a limit in milliseconds, compared against the difference between
        /// Environment.TickCount readings.
        /// </summary>
        public uint TimeoutComm
        {
            get
            {
                return timeoutCom;
            }
            set
            {
                if (value < 0)
                    timeoutCom = 0;
                else
                    timeoutCom = value;
            }
        }

        public delegate bool CheckFrameDelegate(byte[] buffer);
        /// <summary>
        /// Receive calls this with the whole buffer gathered so far, each time new bytes arrive,
        /// and returns that buffer as soon as it yields true. If it is left null, Receive never
        /// returns data and waits until the timeout.
        /// </summary>
        public CheckFrameDelegate CheckFrame;

        private delegate void SetTextCallback(string text);

        public void Receive(out string text)
        {
            byte[] buffer = Receive();
            // An empty array from a timeout, a cancel or an error becomes an empty string.
            text = Encoding.ASCII.GetString(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Every failure path returns the same empty array: cancel, no connection, timeout or an
        /// exception. Callers therefore cannot tell these cases apart by the return value.
        /// </summary>
        public byte[] Receive()
        {
            byte[] result = new byte[0];
            byte[] buffer = new byte[0];
            byte[] received;

            try
            {
                if (CancelCom)
                    return buffer;

                if (!mainSocket.Connected)
                    return buffer;

                int nBytes = 0;
                int nBytesReceived = 0;

                long timeStart = Environment.TickCount;

                do
                {
                    // Pumps the Windows Forms message queue on each 10 ms pass, so a UI thread
                    // that calls this method keeps repainting and can set CancelCom while waiting.
                    Application.DoEvents();
                    Thread.Sleep(10);
                    /////////////////////////////////////////////
                    // Receive with Tcp Server
                    if (mainSocket.Available > 0)
                    {
                        // Reads exactly the bytes the socket reports as available, so each pass
                        // takes whatever has arrived without blocking.
                        received = new byte[mainSocket.Available];
                        nBytesReceived = mainSocket.Receive(received);
                        if (nBytesReceived > 0)
                        {
                            // Grows the accumulated frame by copying the old bytes into a larger
                            // array and then appending the new ones. For example, 3 held bytes
                            // plus 2 new bytes give a 5-byte result, and nBytes ends at 5.
                            byte[] temp = new byte[nBytes + nBytesReceived];
                            Array.Copy(result, temp, nBytes);  //Copia un rango de elementos de una matriz en otra
                            result = temp;
                            temp = null;

                            for (int i = 0; i < nBytesReceived; i++)
                                result[nBytes++] = received[i];

                            if ((CheckFrame != null) && (CheckFrame(result)))
                            {
                                PrintFrame("RX:", result);
                                return result;
                            }
                        }
                    }
                    /////////////////////////////////////////////
                    if (CancelCom)
                    {
                        // Partial data is still logged with a CANCELED or TIMEOUT prefix, but the
                        // caller gets the empty array.
                        PrintFrame("RX [CANCELED]:", result);
                        return buffer;
                    }
                } while (((Environment.TickCount - timeStart)) <= TimeoutComm);

                PrintFrame("RX [TIMEOUT]:", result);
                return buffer;
            }
            catch (Exception)
            {
                return buffer;
            }
        }

        /// <summary>
        /// Null or empty frames produce no log line. In hex mode, prefix "TX:" with bytes 0x02 and
        /// 0x41 gives "TX: 02 41". In ASCII mode the text is appended directly after the prefix,
        /// with no separating space.
        /// </summary>
        private void PrintFrame(string prefix, byte[] frame)
        {
            if (frame == null)
                return;
            if (frame.Length == 0)
                return;
            if (prefix == null)
                prefix = "";

            string sFrame = prefix;
            //Convierto a Hexadecimal
            if (FrameString == false)
            {
                for (int i = 0; i < frame.Length; i++)
                    sFrame = sFrame + " " + frame[i].ToString("X2");
            }
            //Convierto a ASCII
            else
                sFrame = sFrame + Encoding.ASCII.GetString(frame, 0, frame.Length);
            //Muestra en pantalla los mensajes
            SaveFrameTextBox(sFrame);
        }

        /// <summary>
        /// Appends one line to "&lt;current directory&gt;\&lt;PrintFile&gt;.txt", creating the file
        /// if it does not exist. Each line is the text, " &gt;&gt; " and a time of day with
        /// milliseconds. Any I/O error is swallowed, so a failed write is silent.
        /// </summary>
        public void SaveFrameFile(string text)
        {
            try
            {
                string RutaArchivo = "";
                string Contenido = "";
                RutaArchivo = Directory.GetCurrentDirectory() + "\\" + PrintFile + ".txt";
                Contenido = text + " >> " + DateTime.Now.ToString("HH:mm:ss.fff") + "\r\n";

                //Si el fichero existe o no
                if (File.Exists(RutaArchivo))
                {
                    // Creamos un objeto StreamWriter para ingresar datos al archivo
                    using (StreamWriter w = File.AppendText(RutaArchivo))
                    {
                        w.Flush(); //Esto vacía el buffer del archivo, para añadir el que le sigue.
                        w.Write(Contenido);
                        w.Flush();
                        w.Close();
                    }
                }
                else
                {
                    using (StreamWriter w = File.CreateText(RutaArchivo))
                    {
                        w.Flush();
                        w.Write(Contenido);
                        w.Flush();
                        w.Close();
                    }
                }
            }
            catch (System.Exception)
            { }
        }

        public void SaveFrameTextBox(string text)
        {
            if (text == null)
                return;

            // Index in this array equals the byte value it names, covering codes 0 through 31.
            string[] characters =
                {   "NUL",
                    "SOH",
                    "STX",
                    "ETX",
                    "EOT",
                    "ENQ",
                    "ACK",
                    "BEL",
                    "BS",
                    "HT",
                    "LF",
                    "VT",
                    "FF",
                    "CR",
                    "SO" ,
                    "SI" ,
                    "DLE",
                    "DC1",
                    "DC2",
                    "DC3",
                    "DC4",
                    "NAK",
                    "SYN",
                    "ETB",
                    "CAN",
                    "EM" ,
                    "SUB",
                    "ESC",
                    "FS" ,
                    "GS" ,
                    "RS" ,
                    "US"
                };

            //Remplazo los caracteres no ASCII por sus respectivas constantes.
            byte originalByte;
            byte[] parameters;

            // Replaces each control character with its name. For example, a text of STX, "AB", ETX
            // becomes "STXABETX". On the re-entrant call made through Invoke, the text is already
            // converted, so this loop finds nothing more to replace.
            for (originalByte = 0; originalByte < characters.Length; originalByte++)
            {
                parameters = new byte[1] { originalByte };                                  //Creo un arreglo con el numero de la posicion a reemplazar.
                text = text.Replace(Encoding.ASCII.GetString(parameters), characters[originalByte]);
            }

            //Esto es para poder escribir en el textbox, ya que no es thread safe.
            //Tambien es por si el texbox vale Nothing o no existe
            if (TxtBoxTrama == null)
            {
                // With no TextBox attached, the frame is written only to the file, and only when
                // PrintFile is non-empty.
                if (PrintFile != "")
                    SaveFrameFile(text);
            }
            else if (TxtBoxTrama.InvokeRequired)    //Sirve para consultar si se ha llamado Invoke (si es true, se ha llamado Invoke).
            {
                // Calls on a thread other than the TextBox's are marshalled to its UI thread by
                // re-entering this method there. The file write then happens once, in that second
                // call.
                SetTextCallback d = new SetTextCallback(SaveFrameTextBox);
                TxtBoxTrama.Invoke(d, new object[] { text });
            }
            else
            {
                if (PrintFile != "")
                    SaveFrameFile(text);

                TxtBoxTrama.AppendText("\r\n" + text + " >> " + DateTime.Now.ToString("HH:mm:ss.fff"));
            }
        }

        #endregion

        #region Funcion Send <- Interfaces.IComunica

        /// <summary>
        /// Encodes the text as ASCII, so characters outside that range are not sent as typed.
        /// </summary>
        public bool Send(string text)
        {
            byte[] buffer;
            buffer = Encoding.ASCII.GetBytes(text);
            if (Send(buffer) == false)
                return false;
            return true;
        }

        /// <summary>
        /// Returns false when cancelled, not connected or when sending throws. An empty buffer
        /// sends nothing, logs nothing and still returns true. The TX log line is written only
        /// after Socket.Send returns.
        /// </summary>
        public bool Send(byte[] buffer)
        {
            try
            {
                if (CancelCom)
                    return false;

                if (!mainSocket.Connected)
                    return false;

                if (buffer.Length > 0)
                {
                    mainSocket.Send(buffer, buffer.Length, SocketFlags.None);

                   
                    PrintFrame("TX:", buffer);
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region IComunica Members

        public TextBox TxtBoxTrama
        {
            get
            {
                return txtBoxTrama;
            }
            set
            {
                txtBoxTrama = value;
            }
        }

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

        #endregion

        #region Functions TCP

        /// <summary>
        /// Created by Connect and released by Disconnect. Send and Receive read it directly and
        /// rely on their catch blocks if it is null.
        /// </summary>
        private Socket mainSocket;
        private IPEndPoint mainIpEndPoint;
        private SocketType typeSock;

        /// <summary>
        /// An already connected socket is reused and reported as success. Otherwise a new IPv4
        /// socket is built from the socket type chosen by TypeProtocol, and the old instance is
        /// replaced. Any failure, such as an unset address or a refused connection, returns false.
        /// </summary>
        public bool Connect()
        {
            try
            {
                if ((mainSocket != null) && (mainSocket.Connected))
                    return true;
                // The CancelCom value from before the connect attempt is saved here and written
                // back once the connect succeeds.
                bool isCancelCom = CancelCom;
                mainSocket = new Socket(AddressFamily.InterNetwork, typeSock, TypeProtocol);
                mainIpEndPoint = new IPEndPoint(IpAddress, PortSocket);
                mainSocket.Connect(mainIpEndPoint);
                string trama = "Connect to: " + ipAddress.ToString();
                CancelCom = isCancelCom;
                SaveFrameTextBox(trama);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool Disconnect()
        {
            try
            {
                // An existing but unconnected socket counts as already disconnected and is left as
                // it is. A connected socket is closed and both socket fields are cleared, so the
                // next Connect builds a new socket.
                if ((mainSocket != null) && (mainSocket.Connected == false))
                    return true;
                mainSocket.Close();
                mainSocket = null;
                mainIpEndPoint = null;
                string trama = "Disconnect to: " + ipAddress.ToString();
                SaveFrameTextBox(trama);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion
    }
}
