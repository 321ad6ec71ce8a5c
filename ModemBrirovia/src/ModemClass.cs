/*
 * Drives an AT-command modem over the serial link inherited from SPortBrirovia. Each public
 * operation opens the port with Connect, sends a command with Send, reads the reply through
 * ReceiveModem, and calls Disconnect before it returns. A reply counts as success when its
 * uppercased text contains "OK", or MsgConnect when dialling. ReceiveModem temporarily installs
 * CheckFrameModem as the CheckFrame delegate so that received data is judged by these modem
 * answers. CallModem and HangModem set FrameString to true while they talk to the modem and to
 * false when they finish.
 */
using System;
using System.Text;
using System.IO.Ports;
using Utilities;
using SerialPortBrirovia;
using System.Windows.Forms;

namespace ModemBrirovia
{
    public class ModemClass : SPortBrirovia
    {
        // Parámetros del puerto de Comunicaciones
        private uint timeoutCom;
        private bool cancelCom;
        private long timeSilence;
        private int silenceReint;
        private string namePort;
        private int baudrate;
        private System.IO.Ports.Parity parity;
        private int numBits;
        private System.IO.Ports.StopBits stopBits;
        private System.Windows.Forms.TextBox txtBoxTrama;

        private string printFile;

        // Parámetros del modem
        private bool frameString;
        private string strInitialization;       // Initialization String
        private string strDialing;             // Dialing String
        private string strDisconnect;           // Disconnect String
        private string strReset;                // Reset String
        private string phoneNumber;             // Phone Number
        private int timeCall;                   // Waiting time until start a call
        /// <summary>
        /// CallModem also uses this value as both TimeoutComm and TSilence while it waits for the
        /// reply to a dial command.
        /// </summary>
        private int timeWait;                   // Time to wait until call is connect
        private int retriesCall;                // Number of retries
        /// <summary>
        /// Reply that marks a successful call; CheckFrameModem and CallModem both look for it.
        /// </summary>
        private string msgConnect = "CONNECT";  // Connect String

        #region Properties

        public string StrInitialization
        {
            get { return strInitialization; }
            // A null value is stored as "", so later comparisons against "" treat a missing string
            // as empty.
            set
            {
                if (value == null) strInitialization = "";
                else strInitialization = value;
            }
        }

        public string StrDialing
        {
            get { return strDialing; }
            set
            {
                if (value == null) strDialing = "";
                else strDialing = value;
            }
        }

        public string StrDisconnect
        {
            get { return strDisconnect; }
            set
            {
                if (value == null) strDisconnect = "";
                else strDisconnect = value;
            }
        }

        public string StrReset
        {
            get { return strReset; }
            set
            {
                if (value == null) strReset = "";
                else strReset = value;
            }
        }

        public string PhoneNumber
        {
            get { return phoneNumber; }
            set
            {
                // Unlike the other string settings, an empty number is refused by throwing instead
                // of being stored.
                if ((value != null) && (value != "")) phoneNumber = value;
                else throw new Exception("Invalid phone number.");
            }
        }

        public int TimeCall
        {
            get { return timeCall; }
            set
            {
                // Negative times are clamped to 0 instead of being rejected; TimeWait and
                // RetriesCall follow the same rule.
                if (value < 0) timeCall = 0;
                else timeCall = value;
            }
        }

        public int TimeWait
        {
            get { return timeWait; }
            set
            {
                if (value < 0) timeWait = 0;
                else timeWait = value;
            }
        }

        public int RetriesCall
        {
            get { return retriesCall; }
            set
            {
                if (value < 0) retriesCall = 0;
                else retriesCall = value;
            }
        }

        public string MsgConnect
        {
            get { return msgConnect; }
            set
            {
                // A null value restores the default "CONNECT" rather than storing "", so the
                // connect check always has some text to search for.
                if (value == null) msgConnect = "CONNECT";
                else msgConnect = value;
            }
        }
        
        #endregion    
    
        #region Builders and Destroyers

        /// <summary>
        /// The port has RTS and DTR enabled, and CheckFrameModem is installed as the frame check
        /// before any exchange takes place.
        /// </summary>
        public ModemClass()
        {
            PrintFile = "";

            // Inicializar los parámetros del puerto de comunicaciones
            Comm = new SerialPort();
            Comm.RtsEnable = true;
            Comm.DtrEnable = true;

            SilenceReint = 0;
            CancelCom = false;
            
            CheckFrame = new CheckFrameDelegate(CheckFrameModem);
        }

        /// <summary>
        /// The port settings go to the base constructor and are also copied into this object's
        /// properties. The serial port is created the same way as in the parameterless constructor.
        /// </summary>
        public ModemClass(string port, int baud, System.IO.Ports.Parity paridad, int nBits, System.IO.Ports.StopBits sBits)
            : base(port, baud, paridad, nBits, sBits)
        {
            PrintFile = "";

            // Inicializar los parámetros del puerto de comunicaciones
            Comm = new SerialPort();
            Comm.RtsEnable = true;
            Comm.DtrEnable = true;

            this.NamePort = port;
            this.Baudrate = baud;
            this.Parity = paridad;
            this.NumBits = nBits;
            this.StopBits = sBits;

            SilenceReint = 0;
            CancelCom = false;

            CheckFrame = new CheckFrameDelegate(CheckFrameModem);
        }

        ~ModemClass()
        {
        }

        #endregion

        #region Funciones Privadas

        private delegate void SetTextCallback(string text);

        /// <summary>
        /// The whole buffer is decoded as ASCII and accepted if it contains either "OK" or
        /// MsgConnect anywhere. For example, bytes for "\r\nCONNECT 9600\r\n" pass when MsgConnect
        /// is "CONNECT".
        /// </summary>
        public bool CheckFrameModem(byte[] buffer)
        {
            // Transformamos los bytes recibidos en un string
            string cadena = Encoding.ASCII.GetString(buffer, 0, buffer.Length);

            if (CheckAnswerModem(cadena, "OK"))
            {
                // Hemos recibido un OK                
                return true;
            }
            else if (CheckAnswerModem(cadena, this.MsgConnect))
            {
                // Hem rebut un missatge de resposta CONNECT                
                return true;
            }

            // No es correcto!!!
            return false;
        }

        /// <summary>
        /// Sends a bare AT; the result is true only if the modem answers OK.
        /// </summary>
        public bool DetectionModem()
        {
            FrameString = true;
            return SendCommand("AT\r");
        }

        /// <summary>
        /// Handles one command and reply: it returns false at once when CancelCom is set, and
        /// otherwise succeeds only when the port opens, the send works, and the reply contains
        /// "OK". The port is disconnected on every return path, including the exception path.
        /// </summary>
        private bool SendCommand(string value)
        {
            FrameString = true;

            try
            {
                string buff;

                if (this.CancelCom) return false;

                if (Connect() && Send(value))
                {
                    buff = "";
                    ReceiveModem(out buff);

                    if ((buff != "") && (CheckAnswerModem(buff, "OK")))
                    {
                        // Tenemos la respuesta correcta del Modem
                        // Desconectar el Puerto de Comunicaciones
                        Disconnect();
                        return true;
                    }

                }

                Disconnect();

                // En caso contrario
                return false;
            }
            catch (Exception e)
            {
              Disconnect();
              // The original exception is replaced, keeping only its message with a "SendCommand:
              // " prefix.
              throw new Exception("SendCommand: " + e.Message);
            }
        }

        private bool CheckAnswerModem(string value, string answer)
        {
            FrameString = true;
            // Only the received text is uppercased, so a reply like " ok\r\n" becomes "OK" and
            // matches an answer of "OK".
            String cadena = value.ToUpper().Trim();

            if (cadena.IndexOf(answer) >= 0) return true;

            return false;
        }

        #endregion

        #region Funciones Públicas

        /// <summary>
        /// Appends a carriage return to StrInitialization and sends it through SendCommand, so the
        /// result is true only on an OK reply.
        /// </summary>
        public bool InitializeModem()
        {
            string buff;
            bool result = false;

            // Enviamos los datos
            buff = StrInitialization + "\r";

            if (buff != "")
            {
                result = SendCommand(buff);
            }

            return result;
        }

        /// <summary>
        /// Appends a carriage return to StrReset and sends it through SendCommand in the same way
        /// as InitializeModem.
        /// </summary>
        public bool ResetModem()
        {
            string buff;
            bool result = false;

            // Enviamos los datos
            buff = StrReset + "\r";

            if (buff != "")
            {
                result = SendCommand(buff);
            }

            return result;
        }

        /// <summary>
        /// Dials StrDialing followed by PhoneNumber and a carriage return. It returns true once a
        /// reply containing MsgConnect arrives. TimeoutComm and TSilence are saved first and
        /// restored on each return path. msgResult holds the last reply, or "No Conectado." if
        /// nothing was received.
        /// </summary>
        public bool CallModem(out string msgResult)
        {
            FrameString = true;

            uint timeoutCommTmp;
            long tSilenceTmp;

            int cont = 1;

            msgResult = "No Conectado.";

            // Guardamos los datos del puerto de comunicaciones
            timeoutCommTmp = TimeoutComm;
            tSilenceTmp = TSilence;

            if ((StrDialing != "")&&(PhoneNumber != ""))
            {
                // Se realiza la operación de Conectar con el puerto serie
                if (Connect())
                {
                    // Enviar el comando de Conexión
                    string buff = StrDialing + PhoneNumber + "\r";

                    // A send that gets no reply waits TimeCall and tries again. Because cont
                    // starts at 1 and is post-incremented, RetriesCall = 3 gives 3 attempts
                    // (checks 1<3, 2<3, 3<3), and RetriesCall = 0 still gives one.
                    do
                    {
                        // Intentamos establecer conexión con el numero indicado
                        if (Send(buff))
                        {
                            // Modificamos el Puerto de Comunicaciones
                            TimeoutComm = (uint)TimeWait;
                            TSilence = timeWait;

                            ReceiveModem(out msgResult);
                            if (msgResult != "")
                            {
                                if (CheckAnswerModem(msgResult, this.MsgConnect))
                                {
                                    // Reponemos los datos del puerto de comunicaciones
                                    TimeoutComm = timeoutCommTmp;
                                    TSilence = tSilenceTmp;
                                    FrameString = false;

                                    // The port is closed even after a successful connect. The
                                    // pause with Espera(10) comes after Disconnect and before
                                    // success is reported.
                                    Disconnect();
                                    
                                    // Si hemos llegado hasta aqui tenemos el mensaje 
                                    // de conexión realizada
                                    Funcions.Espera(10);
                                    
                                    return true;
                                }
                                else
                                {
                                    // Any non-empty reply without MsgConnect, such as a busy or
                                    // no-carrier text, ends the call at once without further
                                    // retries.
                                    Disconnect();

                                    // Reponemos los datos del puerto de comunicaciones
                                    TimeoutComm = timeoutCommTmp;
                                    TSilence = tSilenceTmp;
                                    FrameString = false;
                                    
                                    // LLegamos aqui es que hemos recibido el mensaje pero es incorrecto
                                    return false;
                                }
                            }
                            else
                            {
                                // Esperamos un tiempo fijo antes de realizar
                                // un nuevo intento
                                Funcions.Espera(TimeCall);
                            }
                        }
                        else
                        {
                            // Reponemos los datos del puerto de comunicaciones
                            TimeoutComm = timeoutCommTmp;
                            TSilence = tSilenceTmp;
                            FrameString = false;

                            Disconnect();

                            return false;
                        }

                    }
                    while (cont++ < RetriesCall);
                }
            }
            else
            {
                // Reponemos los datos del puerto de comunicaciones
                TimeoutComm = timeoutCommTmp;
                TSilence = tSilenceTmp;
                FrameString = false;

                Disconnect();

                return false;
            }

            // Reponemos los datos del puerto de comunicaciones
            TimeoutComm = timeoutCommTmp;
            TSilence = tSilenceTmp;
            FrameString = false;

            Disconnect();

            return false;
        }

        /// <summary>
        /// Hangs up by first sending "+++", the escape sequence that returns the modem to command
        /// mode, and then sending StrDisconnect. It returns true only when the disconnect command
        /// is answered with OK.
        /// </summary>
        public bool HangModem()
        {
            FrameString = true;

            int cont = 1;
            string buff = "";

            do
            {
                if (StrDisconnect != "")
                {
                    if (Connect())
                    {
                        // The escape sequence is sent up to three times and stops as soon as an OK
                        // comes back; the hang-up command is sent whether or not OK was seen.
                        do
                        {
                            if (Send("+++"))
                            {
                                ReceiveModem(out buff);
                                if ((buff != "") && (CheckAnswerModem(buff,"OK"))) break;
                            }
                        }
                        while (cont++ < 3);

                        if (Send(StrDisconnect + "\r"))
                        {
                            ReceiveModem(out buff);
                            // An empty reply to the hang-up command falls through to the outer
                            // loop, so the whole sequence is tried again.
                            if (buff != "")
                            {
                                if (CheckAnswerModem(buff, "OK"))
                                {
                                    FrameString = false;
                                    this.Disconnect();
                                    return true;
                                }
                                else
                                {
                                    FrameString = false;
                                    this.Disconnect();
                                    return false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Without a disconnect string there is nothing to send, so the method gives up
                    // at once.
                    FrameString = false;
                    this.Disconnect();
                    return false;                
                }

            }
            while (cont++ < RetriesCall);

            FrameString = false;
            this.Disconnect();
            return false; 
        }

        /// <summary>
        /// The current CheckFrame delegate is saved, replaced with CheckFrameModem for this one
        /// Receive call, and then put back. Frames are judged by modem replies only during this
        /// read, and a check set elsewhere is kept for later reads.
        /// </summary>
        private void ReceiveModem(out string text)
        {
            CheckFrameDelegate check = CheckFrame;
            CheckFrame = new CheckFrameDelegate(CheckFrameModem);

            Receive(out text);

            CheckFrame = check;
        }

        #endregion
    }
}
