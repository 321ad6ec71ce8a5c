/*
 * Exposes the operations of an IEC 870 meter link as boolean calls layered on ProtocolIec870. The
 * constructors choose and configure one of the channels the base already holds: commRs232 for a
 * serial port, commModem for dial-up, or commLAN filled from the application settings for a
 * socket. Each public bool method then calls exactly one base method and maps its outcome. A true
 * result passes straight through, a false result usually stores a localized text in errorMissatge,
 * and an exception becomes false, in most methods after a modal FrmMissatge dialog. Many methods
 * differ only in the fixed selector bytes they hand to a shared base routine such as ReadRm1,
 * ReadRm2, ReadTariffication, WriteRm1 or WriteRm2.
 */
namespace BrivaDor
{
    using Iec870;
    using System;
    using System.Net.Sockets;
    using Utilities;

    /// <summary>
    /// All device traffic goes through base calls. This class only chooses their arguments and
    /// reduces each outcome to a bool plus an optional error text, so any change to framing or
    /// timing belongs in the base, not here.
    /// </summary>
    public class ProtocolSoft : ProtocolIec870
    {
        /// <summary>
        /// Backing fields for the public properties. Only the first constructor copies them into
        /// commRs232 and Retries, and it does so once. Setting a property afterwards changes only
        /// the field, so the link keeps running with the values it was built with.
        /// </summary>
        private string comPort;
        /// <summary>
        /// Retry count. The first constructor copies it to the base Retries property; with the
        /// other constructors it stays 0.
        /// </summary>
        private int nReint;
        /// <summary>
        /// Silence time, copied unchanged to commRs232.TSilence by the first constructor.
        /// </summary>
        private long tempsSilenci;
        /// <summary>
        /// Held as long but narrowed to uint when it is copied to commRs232.TimeoutComm.
        /// </summary>
        private long timeOut;
        private int baudrate;
        private TypeDateProtocol tempData;
        /// <summary>
        /// Holds the text of the last reported failure, taken from Resources_Language: missatge1
        /// after a failed device check, missatge3 after a failed read and missatge4 after a failed
        /// write. A later success does not clear it, so it may describe an earlier call.
        /// Exceptions, the two session calls, ReadCalidad and ReadTgctCalidad leave it unchanged.
        /// </summary>
        private string errorMissatge;

        /// <summary>
        /// Serial-port constructor. The port name goes to the base constructor first. The five
        /// settings are then stored through the properties and copied into the base objects. The
        /// copy has to come after the stores because it reads the properties back; reversing the
        /// two blocks would copy nulls and zeros.
        /// </summary>
        public ProtocolSoft (string commPort, int numReint, long tSil, long timeO, int baud)
            : base(commPort)
        {
            // These stores fill the backing fields that the copying block below reads.
            this.ComPort = commPort;
            this.NumeroReintents = numReint;
            this.TempsSilenci = tSil;
            this.TimeoutCom = timeO;
            this.BaudeRate = baud;

            // From here the stored values are pushed into the serial channel object held by the
            // base.
            commRs232.NamePort = ComPort;
            // Retries is set on the protocol object itself rather than on commRs232.
            this.Retries = NumeroReintents;
            commRs232.TSilence = TempsSilenci;
            // The cast keeps any value from 0 to uint.MaxValue unchanged; for example, 5000 stays
            // 5000. In the default unchecked context a negative long wraps to a large unsigned
            // value instead of throwing.
            commRs232.TimeoutComm = (uint)TimeoutCom;
            commRs232.Baudrate = BaudeRate;
        }

        /// <summary>
        /// Constructor that selects the channel by class name. Only the two names tested below use
        /// commPort and baud. Any other name configures nothing here and both arguments are
        /// ignored. Retries, silence time and timeout are never set on this path, and the
        /// properties of this class are not filled either.
        /// </summary>
        public ProtocolSoft(string commPort, int baud, string nomClass)
            : base(nomClass)
        {
            // commModem is cast to SPortBrirovia to reach the port name and baud rate. This cast
            // throws InvalidCastException if the base has created a different type for this name.
            if (nomClass == "ModemBrirovia")
            {
                ((SerialPortBrirovia.SPortBrirovia)(commModem)).NamePort = commPort;
                ((SerialPortBrirovia.SPortBrirovia)(commModem)).Baudrate = baud;
                // ATDT and ATH0 are the standard Hayes AT commands for tone dialling and hanging
                // up. They become the modem's dial prefix and disconnect string.
                commModem.StrDialing = "ATDT";
                commModem.StrDisconnect = "ATH0";
            }
            else if (nomClass == "SerialPortBrirovia")
            {
                // The same two fields are set as in the first constructor. TSilence, TimeoutComm
                // and Retries keep whatever the base constructor gave them.
                commRs232.NamePort = commPort;
                commRs232.Baudrate = baud;
            }
        }

        /// <summary>
        /// Constructor for channels whose parameters come from elsewhere. Only "LanBrirovia" does
        /// any work here, reading host, port and protocol from Properties.Settings.Default. Every
        /// other name falls through with no setup.
        /// </summary>
        public ProtocolSoft(string nomClass)
            : base(nomClass)
        {
            // For the modem and serial names no port or baud is applied, so commModem and
            // commRs232 keep the values the base constructor left on them.
            if (nomClass == "ModemBrirovia") { }

            else if (nomClass == "SerialPortBrirovia") { }

            else if (nomClass == "LanBrirovia")
            {
                System.Net.IPAddress ip;
                string hostnamedns;

                // The setting may hold a host name or a literal IP address; Dns.GetHostAddresses
                // accepts both.
                hostnamedns = BrivaDor.Properties.Settings.Default.ip;

                // Only the first resolved address is used, so when a host has several records, the
                // order returned by the resolver decides which one is tried. A failed lookup
                // throws out of the constructor, and an empty result would throw
                // IndexOutOfRangeException at index 0.
                ip = System.Net.Dns.GetHostAddresses(hostnamedns)[0];

                commLAN.IpAddress = ip;
                // The stored port setting is cast to int before it reaches the socket object.
                commLAN.PortSocket = (int)BrivaDor.Properties.Settings.Default.ipPort;

                // Only the value 0 selects TCP. Any other value, such as 1 or 2, falls to the else
                // branch and selects UDP.
                if (BrivaDor.Properties.Settings.Default.protocolo == 0)
                {
                    commLAN.TypeProtocol = ProtocolType.Tcp;
                }
                else
                {
                    commLAN.TypeProtocol = ProtocolType.Udp;
                }
            }
            else { }
        }

        /// <summary>
        /// Filled only by the first constructor. With the other constructors it stays null.
        /// </summary>
        public string ComPort
        {
            get
            {
                return comPort;
            }
            set
            {
                comPort = value;
            }
        }

        /// <summary>
        /// Stays 0 unless the first constructor ran. Changing it later does not update the base
        /// Retries.
        /// </summary>
        public int NumeroReintents
        {
            get
            {
                return nReint;
            }
            set
            {
                nReint = value;
            }
        }

        /// <summary>
        /// Copied to commRs232.TSilence only at construction.
        /// </summary>
        public long TempsSilenci
        {
            get
            {
                return tempsSilenci;
            }
            set
            {
                tempsSilenci = value;
            }
        }

        /// <summary>
        /// Copied to commRs232.TimeoutComm only at construction, after narrowing to uint.
        /// </summary>
        public long TimeoutCom
        {
            get
            {
                return timeOut;
            }
            set
            {
                timeOut = value;
            }
        }

        /// <summary>
        /// Filled only by the first constructor. The second constructor writes baud straight to the
        /// channel and leaves this at 0.
        /// </summary>
        public int BaudeRate
        {
            get
            {
                return baudrate;
            }
            set
            {
                baudrate = value;
            }
        }

        /// <summary>
        /// Returns the result of OpenSesion. A false result does not set errorMissatge, and an
        /// exception also yields false without a dialog. The return value therefore cannot tell a
        /// refused session from a thrown one.
        /// </summary>
        public bool IniciarSesio()
        {
            try
            {
                if (base.OpenSesion())
                {
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Excepción IniciarSesio: " + ex.Message;

                return false;
            }
        }

        /// <summary>
        /// Tries CheckDeviceConnection at most twice. Trace: cont becomes 1, the first call fails,
        /// missatge1 is stored and 1 &lt; 2 loops. cont becomes 2, the second call fails, the text
        /// is stored again, and 2 &lt; 2 ends the loop, giving false. A success on either pass
        /// returns true at once, and after a first failure the missatge1 text stays in
        /// errorMissatge.
        /// </summary>
        public bool CheckDevice()
        {
            try
            {
                int cont = 0;

                do
                {
                    // The counter is raised before the check, so the loop condition sees 1 after
                    // the first attempt and 2 after the second.
                    cont++;

                    // An exception from either attempt leaves the loop through the catch and
                    // returns false. No second try follows an exception.
                    if (base.CheckDeviceConnection())
                    {
                        return true;
                    }

                    errorMissatge = Resources.Resources_Language.missatge1;
                } while (cont < 2);

                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Check Device: " + ex.Message;

                return false;
            }
        }

        /// <summary>
        /// Returns the result of CloseSesion, handled like IniciarSesio. A false result sets no
        /// error text, and an exception also turns into a plain false with no dialog.
        /// </summary>
        public bool TancarSesio()
        {
            try
            {
                if (base.CloseSesion())
                {
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Excepción TancarSesio: " + ex.Message;

                return false;
            }
        }

        /// <summary>
        /// Reads the device configuration through ReadDeviceConfiguration. A false result stores
        /// missatge3; an exception shows its message in a dialog and then returns false.
        /// </summary>
        public bool ReadInformacioEquip()
        {
            try
            {
                if (base.ReadDeviceConfiguration())
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadInformacionEquipo: " + ex.Message;
                // ShowDialog blocks this call until the user closes the form, so the false return
                // arrives only after that. Code calling this without anyone at the screen waits
                // here.
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// Reads the serial number through ReadSerialNumber. Unlike ReadInformacioEquip, an
        /// exception here returns false without showing any dialog.
        /// </summary>
        public bool ReadNumeroSerie()
        {
            try
            {
                if (base.ReadSerialNumber())
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadSerialNumber: " + ex.Message;

                return false;
            }
        }

        /// <summary>
        /// Reads the device clock through ReadTime. Failure stores missatge3; an exception is shown
        /// to the user before false is returned.
        /// </summary>
        public bool ReadHora()
        {
            try
            {
                if (base.ReadTime())
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadHora: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// Passes the start date, end date and register address to DownloadEvents unchanged. No
        /// range check happens here, so an inverted or empty interval is handled entirely by the
        /// base method.
        /// </summary>
        public bool ReadEvents(TypeDateProtocol dInici, TypeDateProtocol dFinal, byte dirReg)
        {
            try
            {
                if (base.DownloadEvents(dInici, dFinal, dirReg))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadEvents: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        
        /// <summary>
        /// Same arguments and error handling as ReadEvents, but forwarded to DownloadQuality.
        /// </summary>
        public bool DownCalidad(TypeDateProtocol dInici, TypeDateProtocol dFinal, byte dirReg)
        {
            try
            {
                if (base.DownloadQuality(dInici, dFinal, dirReg))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadEvents: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// Takes only the register address and no date range, and forwards it to
        /// DownloadCurrentQuality.
        /// </summary>
        public bool DownCalidadCurs(byte dirReg)
        {
            try
            {
                if (base.DownloadCurrentQuality(dirReg))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadEvents: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// Reads through ReadDaylightSaving. It is paired with WriteCanviHora, which sends two
        /// dates to WriteDaylightSaving.
        /// </summary>
        public bool ReadCanviHora()
        {
            try
            {
                if (base.ReadDaylightSaving())
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadCanviHora: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// Forwards the contract number to DownloadTariffCurrent. An exception returns false
        /// silently, with no dialog and no errorMissatge update.
        /// </summary>
        public bool ReadTarificacioCurs(byte numContracte)
        {
            try
            {
                if (base.DownloadTariffCurrent(numContracte))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadTarificacioCurs: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Forwards the contract number and date range to DownloadTariffMemory in that order. Like
        /// ReadTarificacioCurs, it shows no dialog on an exception.
        /// </summary>
        public bool ReadTarificacioMemoria(byte numContracte, ProtocolIec870.TypeDateProtocol dInici, ProtocolIec870.TypeDateProtocol dFinal)
        {
            try
            {
                if (base.DownloadTariffMemory(numContracte, dInici, dFinal))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadTarificacioMemoria: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Forwards the contract number to ReadContractPower. Failure stores missatge3; an
        /// exception is shown in a dialog.
        /// </summary>
        public bool ReadPotenciasContrato(byte numContrato)
        {
            try
            {
                if (base.ReadContractPower(numContrato))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadPotenciasContrato: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// Forwards the contract number to ReadHolidays. It is the read side of WriteFestius.
        /// </summary>
        public bool ReadFestius(byte numContrato)
        {
            try
            {
                if (base.ReadHolidays(numContrato))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadFestius: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// First of five readers that share ReadTariffication and differ only in the single
        /// selector byte they pass: 0xc0 here, then 0xc1, 0xc3, 0xc4 and 0xc5 in the methods that
        /// follow. Adding another item of this kind means copying this shape with a new byte.
        /// </summary>
        public bool ReadEspecials(byte numContrato)
        {
            try
            {
                // The selector travels as a one-element array because ReadTariffication takes
                // byte[]. A fresh array is built on each call, so nothing is shared between calls.
                byte[] dir = new byte[1];
                dir[0] = 0xc0;

                if (base.ReadTariffication(numContrato, dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadEspecials: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// Same call as ReadEspecials with selector 0xc1, under the same contract number.
        /// </summary>
        public bool ReadTemporades(byte numContrato)
        {
            try
            {
                byte[] dir = new byte[1];
                dir[0] = 0xc1;

                if (base.ReadTariffication(numContrato, dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadTemporades: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// Same call as ReadEspecials with selector 0xc3. No method in this group passes 0xc2.
        /// </summary>
        public bool ReadCierresMensuales(byte numContrato)
        {
            try
            {
                byte[] dir = new byte[1];
                dir[0] = 0xc3;

                if (base.ReadTariffication(numContrato, dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadCierresMensuales: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// Same call as ReadEspecials with selector 0xc4. WriteDataActivacioLatencia writes through
        /// WriteActivationDate rather than with this selector.
        /// </summary>
        public bool ReadFechaActivacionLatencia(byte numContrato)
        {
            try
            {
                byte[] dir = new byte[1];
                dir[0] = 0xc4;

                if (base.ReadTariffication(numContrato, dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadFechaActivacionLatencia: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// Same call as ReadEspecials with selector 0xc5. Unlike the others in its group, an
        /// exception here returns false with no dialog.
        /// </summary>
        public bool ReadPeriodesTarifaris(byte numContrato)
        {
            try
            {
                byte[] dir = new byte[1];
                dir[0] = 0xc5;

                if (base.ReadTariffication(numContrato, dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadPeriodesTarifaris: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// First of four readers that share ReadRm1 with selectors 0xc0 to 0xc3. The same byte 0xc0
        /// also appears in ReadEspecials and ReadEstatBateria with other routines, so a selector
        /// means something only together with the routine it is sent to.
        /// </summary>
        public bool ReadDirEnlace()
        {
            try
            {
                byte[] dir = new byte[1];
                dir[0] = 0xc0;

                if (base.ReadRm1(dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception readDirEnlace: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// ReadRm1 with selector 0xc1. WriteDireccioPuntMed writes the same selector through
        /// WriteRm1.
        /// </summary>
        public bool ReadDirPuntoMedida()
        {
            try
            {
                byte[] dir = new byte[1];
                dir[0] = 0xc1;

                if (base.ReadRm1(dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;
                missatge = "Exception ReadDirPuntoMedida: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// ReadRm1 with selector 0xc2. It is matched by WritePassGeneral.
        /// </summary>
        public bool ReadPassGeneral()
        {
            try
            {
                byte[] dir = new byte[1];
                dir[0] = 0xc2;

                if (base.ReadRm1(dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;
                missatge = "Exception ReadPassGeneral: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// ReadRm1 with selector 0xc3. It is matched by WritePassLectura.
        /// </summary>
        public bool ReadPassLectura()
        {
            try
            {
                byte[] dir = new byte[1];
                dir[0] = 0xc3;

                if (base.ReadRm1(dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadPassLectura: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// First of ten readers that share ReadRm2, one selector each from 0xc0 to 0xc9 in the
        /// order the methods appear. Where a matching writer exists, it sends the same byte through
        /// WriteRm2, so a read and its write always address the same item.
        /// </summary>
        public bool ReadEstatBateria()
        {
            try
            {
                byte[] dir = new byte[1];
                dir[0] = 0xc0;

                if (base.ReadRm2(dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadEstatBateris: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// ReadRm2 with selector 0xc1. It is matched by WriteCanviHoraAutomatic.
        /// </summary>
        public bool ReadCanviAutomatic()
        {
            try
            {
                byte[] dir = new byte[1];
                dir[0] = 0xc1;

                if (base.ReadRm2(dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadCanviAutomatic: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// ReadRm2 with selector 0xc2. It is matched by WriteTiempoMinCierre.
        /// </summary>
        public bool ReadTempsMinCierres()
        {
            try
            {
                byte[] dir = new byte[1];
                dir[0] = 0xc2;

                if (base.ReadRm2(dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadTempMinCierres: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// ReadRm2 with selector 0xc3. Failure stores missatge3; an exception is shown in a dialog.
        /// </summary>
        public bool ReadEstatAlarmaCritica()
        {
            try
            {
                byte[] dir = new byte[1];
                dir[0] = 0xc3;

                if (base.ReadRm2(dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadEstatAlarmaCritica: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// ReadRm2 with selector 0xc4. It is handled exactly like its neighbours in this group.
        /// </summary>
        public bool ReadFalloTension()
        {
            try
            {
                byte[] dir = new byte[1];
                dir[0] = 0xc4;

                if (base.ReadRm2(dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadFalloTension: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// ReadRm2 with selector 0xc5. It is matched by WriteCurvaCarga.
        /// </summary>
        public bool ReadPeriodCurvaCarga()
        {
            try
            {
                byte[] dir = new byte[1];
                dir[0] = 0xc5;

                if (base.ReadRm2(dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadInformacionEquipo: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// ReadRm2 with selector 0xc6. It is matched by WriteRelacionTransf.
        /// </summary>
        public bool ReadRelacionsTransf()
        {
            try
            {
                byte[] dir = new byte[1];
                dir[0] = 0xc6;

                if (base.ReadRm2(dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadPeriodCurvaCarga: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// ReadRm2 with selector 0xc7. It is matched by WriteSincronisme.
        /// </summary>
        public bool ReadSincronisme()
        {
            try
            {
                byte[] dir = new byte[1];
                dir[0] = 0xc7;

                if (base.ReadRm2(dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadSincronisme: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// ReadRm2 with selector 0xc8. It is matched by WriteIdentificadorProg.
        /// </summary>
        public bool ReadIdenProgramacio()
        {
            try
            {
                byte[] dir = new byte[1];
                dir[0] = 0xc8;

                if (base.ReadRm2(dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadIdenProgramacio: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// ReadRm2 with selector 0xc9, the last in the group. It is matched by WriteCierrePulsador.
        /// </summary>
        public bool ReadCierrePulsador()
        {
            try
            {
                byte[] dir = new byte[1];
                dir[0] = 0xc9;

                if (base.ReadRm2(dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadCierrePulsador: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// Funcion para llamar a la funcion que lee las entradas y las salidas digitales.
        /// </summary>
        public bool ReadIO()
        {
            try
            {
                // ReadOutputs takes no arguments from this class. A false result stores missatge3,
                // as the other reads do, and WriteIO is its write counterpart.
                if (base.ReadOutputs())
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadIO: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// Funcion para llamar a la funcion que lee las entradas y las salidas digitales.
        /// </summary>
        public bool ReadIOAdvanced()
        {
            try
            {
                // Variant of ReadIO using ReadOutputsAdvanced. It is paired with WriteIOAdvanced.
                if (base.ReadOutputsAdvanced())
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadIO: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// Sends two selectors, 52 and 53, in a single ReadManufacturerAsdu request.
        /// WriteCoordenades sends the same pair, so reads and writes stay aligned.
        /// </summary>
        public bool ReadCoordenades()
        {
            // The array is allocated before the try, so it stays in scope for the whole method.
            byte[] dir = new byte[2];

            try
            {
                dir[0] = 52;
                dir[1] = 53;

                if (base.ReadManufacturerAsdu(dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadCoordenades: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// Sends three consecutive selectors, 0x96 to 0x98, in one ReadIcp call. WriteElementoCorte
        /// uses the identical set.
        /// </summary>
        public bool ReadElementoCorte()
        {
            byte[] dir = new byte[3];

            try
            {
                dir[0] = 0x96;
                dir[1] = 0x97;
                dir[2] = 0x98;

                if (base.ReadIcp(dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadElementoCorte: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// Sends six consecutive selectors, 0xc0 to 0xc5, in one ReadServiceQuality call.
        /// WriteCalidad sends the same six. Unlike most reads, a false result here does not set
        /// errorMissatge, so the caller sees only the bool.
        /// </summary>
        public bool ReadCalidad()
        {
            byte[] dir = new byte[6];

            try
            {
                dir[0] = 0xc0;
                dir[1] = 0xc1;
                dir[2] = 0xc2;
                dir[3] = 0xc3;
                dir[4] = 0xc4;
                dir[5] = 0xc5;

                // All six items travel in one request, so this method yields a single bool that
                // covers the whole set.
                if (base.ReadServiceQuality(dir))
                {
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadCalidad: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }

        }

        /// <summary>
        /// Sends the selectors 1 to 5 in one ReadTgctQuality call. As with ReadCalidad, a false
        /// result leaves errorMissatge untouched. WriteTgctCalidad uses the same five values.
        /// </summary>
        public bool ReadTgctCalidad()
        {
            byte[] dir = new byte[5];

            try
            {
                dir[0] = 0x01;
                dir[1] = 0x02;
                dir[2] = 0x03;
                dir[3] = 0x04;
                dir[4] = 0x05;

                if (base.ReadTgctQuality(dir))
                {
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadTgctCalidad: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }

        }

        /// <summary>
        /// Sends three selectors, 0xc0 to 0xc2, in one ReadInstantaneusValue call. There is no
        /// matching writer because these are read-only values for this class.
        /// </summary>
        public bool ReadInstantaneos()
        {
            byte[] dir = new byte[3];

            try
            {
                dir[0] = 0xc0;
                dir[1] = 0xc1;
                dir[2] = 0xc2;

                if (base.ReadInstantaneusValue(dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge3;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception ReadInstantaneos: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// Writes the same six selectors that ReadCalidad reads, through WriteServiceQuality.
        /// Failure stores missatge4, the text used by every write.
        /// </summary>
        public bool WriteCalidad()
        {
            byte[] dir = new byte[6];

            try
            {
                dir[0] = 0xc0;
                dir[1] = 0xc1;
                dir[2] = 0xc2;
                dir[3] = 0xc3;
                dir[4] = 0xc4;
                dir[5] = 0xc5;

                if (base.WriteServiceQuality(dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge4;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception WriteCalidad: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }

        }

        /// <summary>
        /// Writes the five selectors 1 to 5 through WriteTgctQuality, mirroring ReadTgctCalidad.
        /// Failure stores missatge4.
        /// </summary>
        public bool WriteTgctCalidad()
        {
            byte[] dir = new byte[5];

            try
            {
                dir[0] = 0x01;
                dir[1] = 0x02;
                dir[2] = 0x03;
                dir[3] = 0x04;
                dir[4] = 0x05;

                if (base.WriteTgctQuality(dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge4;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception WriteTgctCalidad: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }

        }

        /// <summary>
        /// Passes the given date unchanged to WriteTime. No validation is done here.
        /// </summary>
        public bool WriteHora(ProtocolIec870.TypeDateProtocol data)
        {
            try
            {
                if (base.WriteTime(data))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge4;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception WriteHora: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// Passes both dates to WriteDaylightSaving in the order received. Swapping the arguments
        /// swaps what the base receives.
        /// </summary>
        public bool WriteCanviHora(ProtocolIec870.TypeDateProtocol dataIV, ProtocolIec870.TypeDateProtocol dataVI)
        {
            try
            {
                if (base.WriteDaylightSaving(dataIV, dataVI))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge4;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception WriteCanviHora: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// WriteCommunications takes no arguments from this class. Failure stores missatge4; an
        /// exception is shown in a dialog.
        /// </summary>
        public bool WriteComunicacions()
        {
            try
            {
                if (base.WriteCommunications())
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge4;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception WriteComunicacions: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// Forwards the contract number, the count of powers and the activation date to
        /// WriteContractPower unchanged. No check is made here that the count fits anything.
        /// </summary>
        public bool WritePotC(byte numContrato, int numPotencias, ProtocolIec870.TypeDateProtocol fechaActivacion)
        {
            try
            {
                if (base.WriteContractPower(numContrato, numPotencias, fechaActivacion))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge4;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception WritePotC: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// Forwards the contract number and holiday count to WriteHolidays unchanged.
        /// </summary>
        public bool WriteFestius(byte numContrato, int numFestius)
        {
            try
            {
                if (base.WriteHolidays(numContrato, numFestius))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge4;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception WriteFestius: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// Calls WriteSpecials with only the contract number. Unlike ReadEspecials, no selector
        /// byte is passed.
        /// </summary>
        public bool WriteEspecials(byte numContrato)
        {
            try
            {
                if (base.WriteSpecials(numContrato))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge4;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception WriteEspecials: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// Forwards the contract number to WriteSeasons. An exception here returns false with no
        /// dialog.
        /// </summary>
        public bool WriteTemporades(byte numContrato)
        {
            try
            {
                if (base.WriteSeasons(numContrato))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge4;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception WriteTemporades: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Forwards the contract number to WriteDeleteContract. An exception returns false
        /// silently, so a failed delete shows no message.
        /// </summary>
        public bool WriteBorrarContrato(byte numContrato)
        {
            try
            {
                if (base.WriteDeleteContract(numContrato))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge4;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception WriteBorrarContrato: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Forwards the contract number to WriteEndBilling. An exception returns false with no
        /// dialog.
        /// </summary>
        public bool WriteTancamentsMensual(byte numContrato)
        {
            try
            {
                if (base.WriteEndBilling(numContrato))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge4;
                return false;
            }
            catch (Exception ex)
            {   
                string missatge;

                missatge = "Exception WriteTancamentsMensual: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Only the contract number reaches WriteActivationDate. Failure stores missatge4, and an
        /// exception returns false silently.
        /// </summary>
        public bool WriteDataActivacioLatencia(byte numContrato)
        {
            try
            {
                byte[] dir = new byte[1];
                dir[0] = 0xc4;

                if (base.WriteActivationDate(numContrato))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge4;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception WriteDataActivacioLatencia: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// First of four writers that share WriteRm1, with the same selectors, 0xc0 to 0xc3, that
        /// the ReadRm1 readers use.
        /// </summary>
        public bool WriteDireccioEnlace()
        {
            try
            {
                byte[] dir = new byte[1];
                dir[0] = 0xc0;

                if (base.WriteRm1(dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge4;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception WriteDireccionEnlace: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// WriteRm1 with selector 0xc1. It is matched by ReadDirPuntoMedida.
        /// </summary>
        public bool WriteDireccioPuntMed()
        {
            try
            {
                byte[] dir = new byte[1];
                dir[0] = 0xc1;

                if (base.WriteRm1(dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge4;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception WriteDireccionPuntMed: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// WriteRm1 with selector 0xc2. It is matched by ReadPassGeneral.
        /// </summary>
        public bool WritePassGeneral()
        {
            try
            {
                byte[] dir = new byte[1];
                dir[0] = 0xc2;

                if (base.WriteRm1(dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge4;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception WritePassGeneral: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// WriteRm1 with selector 0xc3. It is matched by ReadPassLectura.
        /// </summary>
        public bool WritePassLectura()
        {
            try
            {
                byte[] dir = new byte[1];
                dir[0] = 0xc3;

                if (base.WriteRm1(dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge4;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception WritePassLectura: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// WriteRm2 with selector 0xc1, matched by ReadCanviAutomatic. An exception returns false
        /// with no dialog.
        /// </summary>
        public bool WriteCanviHoraAutomatic()
        {
            try
            {
                byte[] dir = new byte[1];
                dir[0] = 0xc1;

                if (base.WriteRm2(dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge4;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception WriteCanvioHoraAutomatic: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// WriteRm2 with selector 0xc2. It is matched by ReadTempsMinCierres.
        /// </summary>
        public bool WriteTiempoMinCierre()
        {
            try
            {
                byte[] dir = new byte[1];
                dir[0] = 0xc2;

                if (base.WriteRm2(dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge4;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception WriteTiempoMinCierre: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
            fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// WriteRm2 with selector 0xc5. It is matched by ReadPeriodCurvaCarga.
        /// </summary>
        public bool WriteCurvaCarga()
        {
            try
            {
                byte[] dir = new byte[1];
                dir[0] = 0xc5;

                if (base.WriteRm2(dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge4;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception WriteCurvaCarga: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// WriteRm2 with selector 0xc6. It is matched by ReadRelacionsTransf.
        /// </summary>
        public bool WriteRelacionTransf()
        {
            try
            {
                byte[] dir = new byte[1];
                dir[0] = 0xc6;

                if (base.WriteRm2(dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge4;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception WriteRelacionTransf: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// WriteRm2 with selector 0xc7. It is matched by ReadSincronisme.
        /// </summary>
        public bool WriteSincronisme()
        {
            try
            {
                byte[] dir = new byte[1];
                dir[0] = 0xc7;

                if (base.WriteRm2(dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge4;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception WriteSincronisme: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// WriteRm2 with selector 0xc8. It is matched by ReadIdenProgramacio.
        /// </summary>
        public bool WriteIdentificadorProg()
        {
            try
            {
                byte[] dir = new byte[1];
                dir[0] = 0xc8;

                if (base.WriteRm2(dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge4;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception WriteIdentificadorProg: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// WriteRm2 with selector 0xc9. It is matched by ReadCierrePulsador.
        /// </summary>
        public bool WriteCierrePulsador()
        {
            try
            {
                byte[] dir = new byte[1];
                dir[0] = 0xc9;

                if (base.WriteRm2(dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge4;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception WriteCierrePulsador: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// Passes the output count to WriteOutputs unchanged. Zero or negative values are not
        /// filtered here.
        /// </summary>
        public bool WriteIO(int numSalidas)
        {
            try
            {
                if (base.WriteOutputs(numSalidas))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge4;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception WriteIO: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// Variant of WriteIO that forwards the output count to WriteOutputsAdvanced. It pairs with
        /// ReadIOAdvanced.
        /// </summary>
        public bool WriteIOAdvanced(int numSalidas)
        {
            try
            {
                if (base.WriteOutputsAdvanced(numSalidas))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge4;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception WriteIO: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// Writes the two selectors 52 and 53 through WriteManufacturerAsdu, the same pair
        /// ReadCoordenades reads.
        /// </summary>
        public bool WriteCoordenades()
        {
            byte[] dir = new byte[2];

            try
            {
                dir[0] = 52;
                dir[1] = 53;

                if (base.WriteManufacturerAsdu(dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge4;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception WriteSincronisme: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// Writes the three selectors 0x96 to 0x98 through WriteIcp, mirroring ReadElementoCorte.
        /// </summary>
        public bool WriteElementoCorte()
        {
            byte[] dir = new byte[3];

            try
            {
                dir[0] = 0x96;
                dir[1] = 0x97;
                dir[2] = 0x98;

                if (base.WriteIcp(dir))
                {
                    return true;
                }

                errorMissatge = Resources.Resources_Language.missatge4;
                return false;
            }
            catch (Exception ex)
            {
                string missatge;

                missatge = "Exception WriteElementoCorte: " + ex.Message;
                FrmMissatge fm = new FrmMissatge(missatge);
                fm.ShowDialog();
                return false;
            }
        }
    }
}
