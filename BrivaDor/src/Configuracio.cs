/*
 * Keeps an editable copy of a meter's configuration in the temporal* fields and moves it to and
 * from the device through a ThreadIEC870 worker. InicialitzaComunicacions must run first: it
 * builds the worker from the saved Settings for serial, modem or LAN links and starts its thread.
 * SetupOmisio fills the copy with default values. Every read or write then uses the same
 * handshake: choose the request in filFuncio, raise filTreballant, call EsperaFiFuncio, then check
 * CauseTransmissionConstructor and resultatFun. Reads copy worker values into the temporal fields
 * only when the cause is allocationTaken, while writes send whatever the worker already holds. The
 * class also computes seasonal clock-change dates, shows a dialog for the last transmission cause,
 * filters numeric key presses and maps colours to indices.
 */
using System;
using System.Windows.Forms;
using Iec870;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Resources;
using BrivaDor.Resources;
using BrivaDor.Properties;

namespace BrivaDor
{
    /// <summary>
    /// Holds the configuration being edited and the link to the device. Several methods reach the
    /// worker, the thread and the last cause through FrmPrincipal.config instead of through this.
    /// Those methods act on this object only when it is the instance stored in FrmPrincipal.config.
    /// </summary>
    public class Configuracio
    {
        #region Atributs Publics
        /// <summary>
        /// Worker that performs every request. It is null until InicialitzaComunicacions runs, and
        /// every read and write method dereferences it without a check. Each new call to
        /// InicialitzaComunicacions replaces it with a new instance.
        /// </summary>
        public ThreadIEC870 protocolIEC870;
        /// <summary>
        /// Thread that runs protocolIEC870.BucleFil. InicialitzaComunicacions creates and starts it
        /// after the worker's flags are set.
        /// </summary>
        public Thread iecFil;
        public CultureInfo cultura;
        public ResourceManager rm;
        /// <summary>
        /// Cause of the most recent request, copied from CauseTransmissionConstructor after each
        /// EsperaFiFuncio. TrataCausaTransmisioGeneral picks its message from this field, so it has
        /// to be called before another request overwrites the value.
        /// </summary>
        public Iec870.ProtocolIec870.CauseTransmission causaTransmisio;
        /// <summary>
        /// The user table, the connected user and the program type are static. They are therefore
        /// shared by every Configuracio instance and stay in place when the configuration object is
        /// replaced.
        /// </summary>
        public static structUser[] TaulaUser;
        public static uint UserConnectat;
        public static uint SoftType;
        public bool resultMisBorrar = false;
        #endregion

        #region Atributs Temporals

        #region Qualitat de servei
        /// <summary>
        /// Quality-of-service values. QualitatServei fills them from TNominal, CHigher, CLower,
        /// Threshold, DMinLackT and DMinOutT, and SetupOmisio sets their defaults.
        /// </summary>
        public uint temporalTNominal;
        public byte temporalCSuperior;
        public byte temporalCInferior;
        public byte temporalUmbral;
        public byte temporalDMinFaltaT;
        public byte temporalDMinFueraT;
        #endregion

        #region Protocol
        /// <summary>
        /// Link address, measure-point address and the two keys. Protocol() reads them from the
        /// worker only after all four of its chained requests succeed.
        /// </summary>
        public UInt16 temporalReeAddressPM;
        public UInt16 temporalReeAddressLink;
        public uint temporalReeKeyWrite;
        public uint temporalReeKeyRead;
        #endregion

        #region Equipo
        public byte temporalStatusBatery;
        public byte temporalModeChangeSeasonal;
        public byte temporalTMinEnd;
        public byte temporalSynchroClock;
        public string temporalIdenProg;
        public byte temporalPushButton;
        public uint temporalPrimaryV;
        public uint temporalSecondaryV;
        public uint temporalPrimaryC;
        public uint temporalSecondaryC;
        public byte[] temporalStatusAlarm = new byte[2];
        public byte[] temporalStatusVoltage = new byte[3];
        #endregion

        #region Sortidas
        /// <summary>
        /// ICP configuration and the two switch bytes. ControlIcp fills them, and SetupOmisio sets
        /// each enable flag to 1 and CurrentExc to 0.
        /// </summary>
        public Iec870.ProtocolIec870.ConfIcp temporalConfigIcp;
        public byte temporalCircuitbreaker;
        public byte temporalIcp;
        /// <summary>
        /// Output table. SetupOmisio sets it to an empty array, and Salidas replaces it with the
        /// worker's Output, which may come from the advanced read.
        /// </summary>
        public Iec870.ProtocolIec870.ConfOutput[] temporalOutput;
        #endregion

        #region Datas
        /// <summary>
        /// One activation date for each of the six contract indices, 0 to 5. Temporades and
        /// PotenciaContratada fill slot index, DataLatencia fills slot index + 3, and Varios fills
        /// slot index when the index is above 2.
        /// </summary>
        public Iec870.ProtocolIec870.TypeDateProtocol[] temporalDataActivacion = new Iec870.ProtocolIec870.TypeDateProtocol[6];
        public Iec870.ProtocolIec870.TypeDateProtocol temporalDateChangeWS;
        public Iec870.ProtocolIec870.TypeDateProtocol temporalDateChangeSW;
        public Iec870.ProtocolIec870.TypeDateProtocol temporalTimeCurrent;
        #endregion

        #region Comunicacions
        public Iec870.ProtocolIec870.ConfCommunications temporalCompChannel;
        public Iec870.ProtocolIec870.ConfCommunications temporalUsrChannel;
        public Iec870.ProtocolIec870.ConfCommunications temporalOptChannel;
        public char[] temporalModemString;
        public byte temporalModeSendModem;
        #endregion

        #region Equipo Temporal
        public char temporalCodeManufacturer;
        public string temporalModelDevice;
        public byte temporalVerMinFirmware;
        public byte temporalVerMajorFirmware;
        public byte temporalVerCorrectionFirmware;
        public uint temporalNumSerial;
        public string temporalDateStandard;
        public Iec870.ProtocolIec870.TypeDateProtocol temporalDateVerProtocol;
        public Iec870.ProtocolIec870.TypeDateProtocol temporalDateFab;
        public byte temporalLanguage;
        public byte temporalPeriodInt1;
        public byte temporalPeriodInt2;
        #endregion

        #region Tarifas
        /// <summary>
        /// Tariff data for six contracts, indexed 0 to 5, the same indices as
        /// temporalDataActivacion. The reads Temporades, Festivos, Especiales, PotenciaContratada
        /// and CierreFacturacion each fill only their own part of one entry.
        /// </summary>
        public Iec870.ProtocolIec870.ConfTariffication[] temporalTar = new Iec870.ProtocolIec870.ConfTariffication[6];
        public bool conservaPerfils = false;
        public bool conservaTemporades = false;
        public bool conservaPerfilsEsp = false;
        public bool conservaEsp = false;
        #endregion

        #region Varis
        public byte[] temporalActContract = new byte[3];
        public char[] temporalModel = new char[12];
        public byte temporalUvoltage1;
        public UInt16 temporalUvoltageTime1;
        public byte temporalUvoltage2;
        public UInt16 temporalUvoltageTime2;
        public byte temporalOvoltage1;
        public UInt16 temporalOvoltageTime1;
        public byte temporalOvoltage2;
        public UInt16 temporalOvoltageTime2;
        public UInt16 temporalOcurrent;
        public UInt16 temporalOcurrentTime;

        public Int16 temporalGmt;
        public Int16 temporalLatitude;
        public Int16 temporalLongitud;

        /// <summary>
        /// Two bytes, both set to 60 by SetupOmisio. CurvaCarga replaces the whole array with the
        /// worker's PeriodCurve.
        /// </summary>
        public byte[] temporalPeriodCurve = new byte[2];

        public Iec870.ProtocolIec870.ConfPower temporalTotalPower;
        public Iec870.ProtocolIec870.ConfPower temporalPhase1Power;
        public Iec870.ProtocolIec870.ConfPower temporalPhase2Power;
        public Iec870.ProtocolIec870.ConfPower temporalPhase3Power;

        public Iec870.ProtocolIec870.ConfCurrentVoltage temporalCurVol1;
        public Iec870.ProtocolIec870.ConfCurrentVoltage temporalCurVol2;
        public Iec870.ProtocolIec870.ConfCurrentVoltage temporalCurVol3;

        public Iec870.ProtocolIec870.ConfEnergy temporalActiveImp;
        public Iec870.ProtocolIec870.ConfEnergy temporalActiveExp;
        public Iec870.ProtocolIec870.ConfEnergy temporalReactiveQ1;
        public Iec870.ProtocolIec870.ConfEnergy temporalReactiveQ2;
        public Iec870.ProtocolIec870.ConfEnergy temporalReactiveQ3;
        public Iec870.ProtocolIec870.ConfEnergy temporalReactiveQ4;

        public Iec870.ProtocolIec870.TypeDateProtocol temporaldDataInstantanis;
        #endregion

        #endregion

        /// <summary>
        /// Leaves every field at its language default, apart from the arrays created by the field
        /// initializers. SetupOmisio or the read methods must run before the values mean anything.
        /// </summary>
        public Configuracio()
        { 

        }

        #region Funcions Configuracio
        /// <summary>
        /// Fills every temporal field with the configuration used when nothing has been read from a
        /// device: tariff structures for all six contracts, channel settings, protocol addresses,
        /// ratios, clock-change dates and device placeholders. It makes no request, so it can run
        /// before InicialitzaComunicacions. The clock-change dates depend on the current year
        /// through CalculCanviHora, and temporalTimeCurrent takes DateTime.Now at the moment of the
        /// call.
        /// </summary>
        public void SetupOmisio()
        {
            int i;
            int f, g;
            //Tarifas
            for (i = 0; i < 6; i++)
            {
                // inicializo tarifas 
                temporalTar[i].SenseEnergy = 0;
                // Each contract starts with SenseEnergy 0, TypeSeason 2, one season and one
                // seasonal profile. Later entries such as EndBilling 0xFE and the 2009-01-01
                // activation date are set the same way for all six entries.
                temporalTar[i].TypeSeason = 2;
                temporalTar[i].NumSeasonal = 1;
                // Season is sized from NumSeasonal, so the loop below touches exactly one element
                // here. The season's date is 1999-01-01, and its holiday and workday types are
                // both 1.
                temporalTar[i].Season = new Iec870.ProtocolIec870.TypeDateProtocol[temporalTar[i].NumSeasonal];
                for (f = 0; f < temporalTar[i].NumSeasonal; f++)
                {
                    temporalTar[i].Season[f].DateConfig = new DateTime(1999, 1, 1);
                    temporalTar[i].Season[f].TypeHolDay = 1;
                    temporalTar[i].Season[f].TypeWorkDay = 1;
                }
                temporalTar[i].NumProfile = 1;
                // Profiles are stored as [profile, 24] arrays. With NumProfile = 1, the first
                // profile's 24 cells are all set to 1.
                temporalTar[i].ProfilesSeasonal = new byte[temporalTar[i].NumProfile, 24];
                for (g = 0; g < temporalTar[i].NumProfile; g++)
                {
                    for (f = 0; f < 24; f++)
                    {
                        temporalTar[i].ProfilesSeasonal[g, f] = 1;
                    }
                }
                temporalTar[i].NumHoliday = 0;
                // The special profile table is built the same way: one profile of 24 cells, all
                // set to 1. Both day counters start at 0, so no holiday or special-day arrays are
                // created here.
                temporalTar[i].NumProfileSpecial = 1;
                temporalTar[i].ProfilesSpecial = new byte[temporalTar[i].NumProfileSpecial, 24];
                for (g = 0; g < temporalTar[i].NumProfileSpecial; g++)
                {
                    for (f = 0; f < 24; f++)
                    {
                        temporalTar[i].ProfilesSpecial[g, f] = 1;
                    }
                }
                temporalTar[i].NumSpecialDay = 0;
                // Power and TariffPower get empty arrays instead of null. This lets code that
                // reads Power.Length, such as EscriurePotenciaContratada, get 0 instead of
                // failing.
                temporalTar[i].Power = new uint[0];
                temporalTar[i].TariffPower = new byte[0];

                temporalTar[i].EndBilling = 0xFE;
                // Reusing i fills the six activation slots with the same date as the six tariffs
                // in one pass.
                temporalDataActivacion[i].DateConfig = new DateTime(2009, 1, 1);
            }

            //Comunicacions
            temporalCompChannel.Baud = 6;
            // The user, optional and comp channels get identical Baud and BitsStopParity codes.
            // These are raw values passed to the device as they are.
            temporalCompChannel.BitsStopParity = 7;
            temporalUsrChannel.Baud = 6;
            temporalUsrChannel.BitsStopParity = 7;
            temporalOptChannel.Baud = 6;
            temporalOptChannel.BitsStopParity = 7;
            // The modem string is 20 characters, each set to char 0. temporalModeSendModem gets
            // 0xFF. Equipo replaces both with the device's values.
            temporalModeSendModem = 0xFF;
            temporalModemString = new char[20];
            for (i = 0; i < 20; i++)
            {
                temporalModemString[i] = (char)0;
            }

            //Protocol
            temporalReeAddressLink = 1;
            // Link and measure-point addresses both start at 1, and the read and write keys start
            // at different values.
            temporalReeAddressPM = 1;
            temporalReeKeyRead = 1;
            temporalReeKeyWrite = 2;

            //Sortidas
            temporalOutput = new Iec870.ProtocolIec870.ConfOutput[0];

            //Varios
            temporalPrimaryV = 4000;
            temporalSecondaryV = 4000;
            temporalPrimaryC = 60;
            temporalSecondaryC = 60;
            temporalPeriodCurve[0] = 60;
            temporalPeriodCurve[1] = 60;

            //Equipo
            temporalSynchroClock = 1;
            temporalConfigIcp.EdControlCircuitBreaker = 1;
            temporalConfigIcp.EdCurrentExc = 1;
            temporalConfigIcp.CurrentExc = 0;
            temporalConfigIcp.EdDelay = 1;
            temporalConfigIcp.EdSysRepAuto = 1;
            temporalCircuitbreaker = 1;
            temporalIcp = 1;
            temporalIdenProg = "";
            temporalTMinEnd = 10;
            temporalPushButton = 0x02;

            //Cualitat de Servicio
            temporalTNominal = 400;
            temporalCSuperior = 7;
            temporalCInferior = 7;
            temporalUmbral = 50;
            temporalDMinFaltaT = 3;
            temporalDMinFueraT = 3;

            //Hora
            DateTime tempTime = new DateTime();
            DateTime tempTime1 = new DateTime();
            // CalculCanviHora gives the March and October dates of the current year. They are
            // stored as the WS and SW change dates, and the seasonal mode is 0x02.
            CalculCanviHora(ref tempTime, ref tempTime1);
            temporalDateChangeWS.DateConfig = tempTime;
            temporalDateChangeSW.DateConfig = tempTime1;

            temporalModeChangeSeasonal = 0x02;
            temporalTimeCurrent.DateConfig = DateTime.Now;

            //Equipo Temporal
            temporalCodeManufacturer = '2';
            temporalModelDevice = "";
            temporalVerMajorFirmware = 0;
            temporalVerMinFirmware = 0;
            temporalVerCorrectionFirmware = 0;
            temporalNumSerial = 0;
            temporalDateStandard = "";
            temporalDateVerProtocol.DateConfig = new DateTime();

            temporalStatusBatery = 0;

            temporalActContract[0] = 0;
            temporalActContract[1] = 0;
            temporalActContract[2] = 0;


            // The 12-character model is padded with spaces instead of being left as char 0.
            for (i = 0; i < 12; i++)
            {
                temporalModel[i] = ' ';
            }

            temporalDateFab.DateConfig = new DateTime();
            // Undervoltage and overvoltage use the same pairs: level 7 for 60 and level 10 for 2.
            // The overcurrent value is 60, with a time of 0.
            temporalUvoltage1 = 7;
            temporalUvoltageTime1 = 60;
            temporalUvoltage2 = 10;
            temporalUvoltageTime2 = 2;
            temporalOvoltage1 = 7;
            temporalOvoltageTime1 = 60;
            temporalOvoltage2 = 10;
            temporalOvoltageTime2 = 2;
            temporalOcurrent = 60;
            temporalOcurrentTime = 0;

            // The expressions evaluate to 60 for temporalGmt and 131 (2 * 60 + 11) for
            // temporalLongitud. Latitude is stored directly as 2483.
            temporalGmt = 1 * 60;
            temporalLatitude = 2483;
            temporalLongitud = 2 * 60 + 11;
        }

        /// <summary>
        /// Builds a new communications worker from Properties.Settings and starts its thread.
        /// tipoCom selects the transport: 0 for serial, 1 for modem, 2 for LAN. The link address,
        /// measure-point address, key, timeout and retries are then copied to the worker. The
        /// worker gets the trace text box, and a new thread running BucleFil is started. It must
        /// run before any read or write method, because they all use protocolIEC870.
        /// </summary>
        public void InicialitzaComunicacions()
        {
            // Clears filActiu on the previous worker, if there is one, before that reference is
            // replaced below.
            if (FrmPrincipal.config.protocolIEC870 != null)
            {
                FrmPrincipal.config.protocolIEC870.filActiu = false;
            }
            // An empty port setting resets every setting to its default and saves it. Without
            // this, the serial and modem branches would be built with an empty port name.
            if (Properties.Settings.Default.port == "")
            {
                Properties.Settings.Default.Reset();
                Properties.Settings.Default.Save();
            }
            #region Tipus de comunicacio Rs232
            // Only tipoCom values 0, 1 and 2 build a new worker. The three ifs are exclusive
            // because each one tests a different value.
            if (Properties.Settings.Default.tipoCom == 0)
            {
                ConfiguracioRs232();
            }
            #endregion

            #region Tipus de comunicacio Modem            
            if (Properties.Settings.Default.tipoCom == 1)
            {
                ConfiguracioModem();
            }
            #endregion

            #region Tipus de comunicacio LAN
            if (Properties.Settings.Default.tipoCom == 2)
            {
                //Tipus de dispositiu de xarxa
                protocolIEC870 = new ThreadIEC870("LanBrirovia");
                // The LAN transport gets only its name and the timeout. The timeout setting is
                // cast to uint, as it is for the modem branch.
                protocolIEC870.commLAN.TimeoutComm = (uint)Properties.Settings.Default.timeout;
            }
            #endregion

            #region Dades del protocol
            // Convert.ToUInt16 and Convert.ToUInt32 throw OverflowException for values outside the
            // target range. For example, a link address setting of 70000 does not fit in 0–65535.
            protocolIEC870.AdrLink = Convert.ToUInt16(Properties.Settings.Default.dirEnlace);
            protocolIEC870.AdrPMeasure = Convert.ToUInt16(Properties.Settings.Default.dirPMedida);
            protocolIEC870.AccKey = Convert.ToUInt32(Properties.Settings.Default.dirClave);
            protocolIEC870.TypeCom = Properties.Settings.Default.tipoCom;
            protocolIEC870.TimeoutCom = Properties.Settings.Default.timeout;
            protocolIEC870.Retries = Properties.Settings.Default.reintents;
            #endregion

            #region Dades que fan referencia a la interficie
            // Passes the form's trace text box to the worker.
            FrmPrincipal.config.protocolIEC870.SetTextBox(FrmPrincipal.tramas);
            #endregion

            //Engegam el fil de comunicacions
            FrmPrincipal.config.protocolIEC870.filTreballant = false;
            FrmPrincipal.config.iecFil = new Thread(FrmPrincipal.config.protocolIEC870.BucleFil);
            FrmPrincipal.config.protocolIEC870.filActiu = true;
            FrmPrincipal.config.iecFil.Start();
        }

        /// <summary>
        /// Creates a serial worker from the port and speed settings. It then sets the same port and
        /// speed, plus parity and stop bits, on commRs232.
        /// </summary>
        private void ConfiguracioRs232()
        {
            // Cream el ThreadIEC870 i configuram el tipus de dispositiu de comunicacio Rs232            
            protocolIEC870 = new ThreadIEC870(Properties.Settings.Default.port, Properties.Settings.Default.velocidad, "SerialPortBrirovia");
            // Configuram el dispositiu de comunicacio amb les dades de la configuracio
            #region comNormal
            protocolIEC870.commRs232.NamePort = Properties.Settings.Default.port;
            protocolIEC870.commRs232.Baudrate = Properties.Settings.Default.velocidad;
            protocolIEC870.commRs232.Parity = Properties.Settings.Default.paridad;
            protocolIEC870.commRs232.StopBits = Properties.Settings.Default.stopBits;            
            #endregion
        }

        /// <summary>
        /// Creates a modem worker and copies every modem-related setting to commModem: port
        /// parameters, the initialisation, dial, disconnect and reset strings, the connect message,
        /// call retries and times, and the timeout. TSilence is fixed at 6000 instead of coming
        /// from Settings.
        /// </summary>
        private void ConfiguracioModem()
        {
            protocolIEC870 = new ThreadIEC870(Properties.Settings.Default.port, Properties.Settings.Default.velocidad, "ModemBrirovia");
            protocolIEC870.commModem.NamePort = Properties.Settings.Default.port;
            protocolIEC870.commModem.Baudrate = Properties.Settings.Default.velocidad;
            protocolIEC870.commModem.Parity = Properties.Settings.Default.paridad;
            protocolIEC870.commModem.StopBits = Properties.Settings.Default.stopBits;
            protocolIEC870.commModem.StrInitialization = Properties.Settings.Default.iniCadena;
            protocolIEC870.commModem.StrDialing = Properties.Settings.Default.cadLlamada;
            protocolIEC870.commModem.StrDisconnect = Properties.Settings.Default.cadDesconexion;
            protocolIEC870.commModem.MsgConnect = Properties.Settings.Default.msgConexion;
            protocolIEC870.commModem.RetriesCall = Properties.Settings.Default.rLlamada;
            protocolIEC870.commModem.StrReset = Properties.Settings.Default.cadReset;
            protocolIEC870.commModem.TimeCall = Properties.Settings.Default.tLlamada;
            protocolIEC870.commModem.TimeoutComm = (uint)Properties.Settings.Default.timeout;
            protocolIEC870.commModem.TimeWait = Properties.Settings.Default.tEspera;
            protocolIEC870.commModem.TSilence = 6000;
        }

        /// <summary>
        /// Sends the session start request and returns resultatFun. A failed start whose cause is
        /// punkttimePocessExist throws instead of returning false.
        /// </summary>
        public Boolean IniSesio()
        {
            Boolean resultat = false;
            //Iniciam fil a fer la funcio
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.inciciaSesio;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (protocolIEC870.resultatFun)
            {
                resultat = true;
            }
            else
            {
                resultat = false;
                if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
                {
                    // Unlike the other methods, which use the msg_Info7 resource, this exception
                    // carries a fixed Spanish text.
                    throw new Exception("Error en las comunicaciones.");
                }
            }
            return resultat;
        }

        /// <summary>
        /// Sends the session close request and waits for EsperaFiFuncio. It ignores both the result
        /// and the cause, so it never throws for a transmission cause.
        /// </summary>
        public void TancaSesio()
        {
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.tancaSesio;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
        }

        /// <summary>
        /// Reads the seasons and seasonal profiles of contract index into temporalTar[index] and
        /// its activation date. It returns true only when the read succeeds with cause
        /// allocationTaken. A failed read writes a fallback structure instead, and a
        /// punkttimePocessExist cause throws before either branch runs.
        /// </summary>
        public Boolean Temporades(int index)
        {
            Boolean resultat = false;
            // The contract is addressed as index + 134, so index 0 gives 134 and index 5 gives
            // 139. The byte cast wraps for index 122 and above, because 122 + 134 = 256 becomes 0.
            protocolIEC870.SetNumContracte = (byte)(index + 134);
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.rdTemporadas;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            // The cause is checked before resultatFun. punkttimePocessExist therefore throws
            // whether or not the request reported success.
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                if (causaTransmisio == ProtocolIec870.CauseTransmission.allocationTaken)
                {
                    temporalTar[index].SenseEnergy = protocolIEC870.Tar[index].SenseEnergy;
                    temporalTar[index].TypeSeason = protocolIEC870.Tar[index].TypeSeason;
                    // Season is rebuilt with the device's NumSeasonal and filled element by
                    // element from the worker's Tar entry for the same index.
                    temporalTar[index].NumSeasonal = protocolIEC870.Tar[index].NumSeasonal;
                    temporalTar[index].Season = new Iec870.ProtocolIec870.TypeDateProtocol[temporalTar[index].NumSeasonal];
                    for (int k = 0; k < FrmPrincipal.config.temporalTar[index].NumSeasonal; k++)
                    {
                        temporalTar[index].Season[k] = protocolIEC870.Tar[index].Season[k];
                    }
                    temporalTar[index].NumProfile = protocolIEC870.Tar[index].NumProfile;
                    temporalTar[index].ProfilesSeasonal = new byte[temporalTar[index].NumProfile, 24];
                    temporalTar[index].ProfilesSeasonal = protocolIEC870.Tar[index].ProfilesSeasonal;
                    // Cargo Activación de la estructura de protocol.
                    temporalDataActivacion[index] = protocolIEC870.GetDateActivation(index);
                    resultat = true;
                }
            }
            else
            {
                // This fallback differs from SetupOmisio. It has no seasons (NumSeasonal 0, so the
                // loop below does not run) and ten seasonal profiles of 24 zero cells instead of
                // one profile of ones.
                temporalTar[index].SenseEnergy = 0;
                temporalTar[index].TypeSeason = 2;
                temporalTar[index].NumSeasonal = 0;
                temporalTar[index].Season = new Iec870.ProtocolIec870.TypeDateProtocol[temporalTar[index].NumSeasonal];
                for (int k = 0; k < temporalTar[index].NumSeasonal; k++)
                {
                    temporalTar[index].Season[k].DateConfig = new DateTime(1999, 1, 1);
                    temporalTar[index].Season[k].TypeHolDay = 1;
                    temporalTar[index].Season[k].TypeWorkDay = 1;
                }
                temporalTar[index].NumProfile = 10;
                temporalTar[index].ProfilesSeasonal = new byte[temporalTar[index].NumProfile, 24];
                for (int i = 0; i < 10; i++)
                {
                    for (int j = 0; j < 24; j++)
                    {
                        temporalTar[index].ProfilesSeasonal[i, j] = 0;
                    }
                }
                resultat = false;
            }
            return resultat;
        }

        /// <summary>
        /// Reads the holiday list of contract index (index + 134). It copies NumHoliday and Holiday
        /// only on allocationTaken and returns true only in that case.
        /// </summary>
        public Boolean Festivos(int index)
        {
            Boolean resultat = false;
            protocolIEC870.SetNumContracte = (byte)(index + 134);
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.rdFestivos;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                if (causaTransmisio == ProtocolIec870.CauseTransmission.allocationTaken)
                {
                    temporalTar[index].NumHoliday = protocolIEC870.Tar[index].NumHoliday;
                    temporalTar[index].Holiday = protocolIEC870.Tar[index].Holiday;
                    resultat = true;
                }
            }
            else
            {
                // A failed read resets only the count to 0. The Holiday array from an earlier read
                // stays in the entry.
                temporalTar[index].NumHoliday = 0;
                resultat = false;
            }
            return resultat;
        }

        /// <summary>
        /// Reads the special days and special profiles of contract index. It copies all four
        /// members together only on allocationTaken.
        /// </summary>
        public Boolean Especiales(int index)
        {
            Boolean resultat = false;
            protocolIEC870.SetNumContracte = (byte)(index + 134);
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.rdEspeciales;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                if (causaTransmisio == ProtocolIec870.CauseTransmission.allocationTaken)
                {
                    temporalTar[index].NumSpecialDay = protocolIEC870.Tar[index].NumSpecialDay;
                    temporalTar[index].SpecialDay = protocolIEC870.Tar[index].SpecialDay;
                    temporalTar[index].NumProfileSpecial = protocolIEC870.Tar[index].NumProfileSpecial;
                    temporalTar[index].ProfilesSpecial = protocolIEC870.Tar[index].ProfilesSpecial;
                    resultat = true;
                }
            }
            else
            {
                // A failed read leaves five special profiles of 24 zero cells and no special days.
                // SetupOmisio, by contrast, uses one profile of ones.
                temporalTar[index].NumProfileSpecial = 5;
                temporalTar[index].ProfilesSpecial = new byte[temporalTar[index].NumProfileSpecial, 24];
                for (int i = 0; i < 5; i++)
                {
                    for (int j = 0; j < 24; j++)
                    {
                        temporalTar[index].ProfilesSpecial[i, j] = 0;
                    }
                }
                temporalTar[index].NumSpecialDay = 0;
                resultat = false;
            }

            return resultat;
        }

        /// <summary>
        /// Reads the contracted powers of contract index, with their tariff bytes and activation
        /// date. A successful request returns true for any cause other than punkttimePocessExist,
        /// but only allocationTaken copies the values. A failed request empties Power and returns
        /// false.
        /// </summary>
        public Boolean PotenciaContratada(int index)
        {
            protocolIEC870.SetNumContracte = (byte)(index + 134);
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.rdPotencias;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                if (causaTransmisio == ProtocolIec870.CauseTransmission.allocationTaken)
                {
                    temporalTar[index].Power = protocolIEC870.Tar[index].Power;
                    temporalTar[index].TariffPower = protocolIEC870.Tar[index].TariffPower;
                    // Cargo Activación de la estructura de protocol.
                    temporalDataActivacion[index] = protocolIEC870.GetDateActivation(index);
                    return true;
                }
                else
                    return true;
            }
            else
            {
                // Only Power is reset here, while TariffPower keeps its previous contents.
                temporalTar[index].Power = new uint[0];
                return false;
            }
            
        }

        /// <summary>
        /// Reads the billing-close value of contract indexContracte (indexContracte + 134) into
        /// EndBilling. A failed read restores 0xFE, the same value SetupOmisio uses.
        /// </summary>
        public Boolean CierreFacturacion(Int32 indexContracte)
        {
            Boolean resultat = false;
            protocolIEC870.SetNumContracte = (byte)(indexContracte + 134);
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.rdCierresMes;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                if (causaTransmisio == ProtocolIec870.CauseTransmission.allocationTaken)
                {
                    temporalTar[indexContracte].EndBilling = protocolIEC870.Tar[indexContracte].EndBilling;
                    resultat = true;
                }
            }
            else
            {
                temporalTar[indexContracte].EndBilling = 0xFE;
                resultat = false;
            }
            return resultat;
        }

        /// <summary>
        /// Reads the activation date stored for the latency contract. The request uses
        /// indexContracte + 137, and the result goes into slot indexContracte + 3. Since 137 + i
        /// equals 134 + (i + 3), index 0 addresses 137 and fills slot 3. Only indices 0 to 2 keep
        /// the slot inside the six-entry array.
        /// </summary>
        public Boolean DataLatencia(Int32 indexContracte)
        {
            Boolean resultat = false;
            protocolIEC870.SetNumContracte = (byte)(indexContracte + 137);
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.rdDataActivacionLatencia;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                if (causaTransmisio == ProtocolIec870.CauseTransmission.allocationTaken)
                {
                    temporalDataActivacion[indexContracte + 3] = protocolIEC870.GetDateActivation(indexContracte + 3);
                    resultat = true;
                }
            }
            else
            {
                // A failed read sets the slot's date to 2008-01-01, not the 2009-01-01 that
                // SetupOmisio uses.
                temporalDataActivacion[indexContracte + 3].DateConfig = new DateTime(2008, 1, 1);
                resultat = false;
            }
            return resultat;
        }

        /// <summary>
        /// Reads the billing-close value of contract indexContracte. For indices above 2, it also
        /// reads that contract's activation date into temporalDataActivacion[indexContracte]. The
        /// second request reuses the contract number set at the start, so index 4 sends 138 to both
        /// requests.
        /// </summary>
        public Boolean Varios(Int32 indexContracte)
        {
            Boolean resultat = false;
            protocolIEC870.SetNumContracte = (byte)(indexContracte + 134);
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.rdCierresMes;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                if (causaTransmisio == ProtocolIec870.CauseTransmission.allocationTaken)
                {
                    temporalTar[indexContracte].EndBilling = protocolIEC870.Tar[indexContracte].EndBilling;
                    resultat = true;
                }
                // This block runs after any successful first read, whatever its cause. An index of
                // 3 to 5 keeps slot indexContracte inside the six-entry array.
                if (indexContracte > 2)
                {
                    FrmPrincipal.config.protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.rdDataActivacionLatencia;
                    protocolIEC870.filTreballant = true;
                    protocolIEC870.EsperaFiFuncio();
                    causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
                    if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
                    { throw new Exception(Resources.Resources_Language.msg_Info7); }
                    if (protocolIEC870.resultatFun)
                    {
                        if (causaTransmisio == ProtocolIec870.CauseTransmission.allocationTaken)
                        {
                            temporalDataActivacion[indexContracte] = protocolIEC870.GetDateActivation(indexContracte);
                            resultat = true;
                        }
                    }
                    else
                    {
                        resultat = false;
                    }
                }
            }
            else
            {
                resultat = false;
            }
            return resultat;
        }

        /// <summary>
        /// Reads the device information block and copies identity, firmware, serial, dates,
        /// battery, modem settings, ratios, integration periods, active contracts, model and the
        /// three channel configurations. resultat starts as true here, so a successful read with a
        /// cause other than allocationTaken also returns true, with nothing copied.
        /// </summary>
        public Boolean Equipo()
        {
            Boolean resultat = true;
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.rdInfEquip;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                if (causaTransmisio == ProtocolIec870.CauseTransmission.allocationTaken)
                {
                    temporalCodeManufacturer = protocolIEC870.CodeManufacturer;
                    temporalModelDevice = protocolIEC870.ModelDevice;
                    temporalVerMajorFirmware = protocolIEC870.VerMajorFirmware;
                    temporalVerMinFirmware = protocolIEC870.VerMinFirmware;
                    temporalVerCorrectionFirmware = protocolIEC870.VerCorrectionFirmware;
                    temporalNumSerial = protocolIEC870.NumSerial;
                    temporalDateStandard = protocolIEC870.DateStandard;
                    temporalDateVerProtocol = protocolIEC870.DateVerProtocol;
                    temporalStatusBatery = protocolIEC870.StatusBatery;
                    temporalModeSendModem = protocolIEC870.ModeSendModem;
                    temporalModemString = protocolIEC870.ModemString;

                    temporalPrimaryV = protocolIEC870.PrimaryV;
                    temporalSecondaryV = protocolIEC870.SecondaryV;
                    temporalPrimaryC = protocolIEC870.PrimaryC;
                    temporalSecondaryC = protocolIEC870.SecondaryC;

                    temporalPeriodInt1 = protocolIEC870.PeriodInt1;
                    temporalPeriodInt2 = protocolIEC870.PeriodInt2;

                    // The three active-contract bytes are copied one by one into the existing
                    // three-element array. The model, in contrast, is replaced as a whole below.
                    temporalActContract[0] = protocolIEC870.ActContract[0];
                    temporalActContract[1] = protocolIEC870.ActContract[1];
                    temporalActContract[2] = protocolIEC870.ActContract[2];

                    temporalModel = protocolIEC870.Model;
                    temporalDateFab = protocolIEC870.DateFab;

                    temporalUsrChannel = protocolIEC870.UsrChannel;
                    temporalOptChannel = protocolIEC870.OptChannel;
                    temporalCompChannel = protocolIEC870.CompChannel;

                    resultat = true;
                }
            }
            else
            {
                resultat = false;
            }
            return resultat;
        }

        /// <summary>
        /// Reads the cut element: the ICP configuration and the circuit-breaker and ICP bytes. They
        /// are copied only on allocationTaken.
        /// </summary>
        public Boolean ControlIcp()
        {
            Boolean resultat = false;
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.rdElementoCorte;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                if (causaTransmisio == ProtocolIec870.CauseTransmission.allocationTaken)
                {
                    temporalConfigIcp = protocolIEC870.ConfigIcp;
                    temporalCircuitbreaker = protocolIEC870.Circuitbreaker;
                    temporalIcp = protocolIEC870.Icp;
                    resultat = true;
                }
            }
            else
            {
                resultat = false;
            }
            return resultat;
        }

        /// <summary>
        /// Reads the program identifier string into temporalIdenProg.
        /// </summary>
        public Boolean Identificador()
        {
            Boolean resultat = false;
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.rdIdenProg;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                if (causaTransmisio == ProtocolIec870.CauseTransmission.allocationTaken)
                {
                    temporalIdenProg = protocolIEC870.IdenProg;
                    resultat = true;
                }
            }
            else
            {
                resultat = false;
            }
            return resultat;
        }

        /// <summary>
        /// Reads the load-curve periods and replaces the two-byte temporalPeriodCurve array.
        /// </summary>
        public Boolean CurvaCarga()
        {
            Boolean resultat = false;
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.rdCurvaCarga;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                if (causaTransmisio == ProtocolIec870.CauseTransmission.allocationTaken)
                {
                    temporalPeriodCurve = protocolIEC870.PeriodCurve;
                    resultat = true;
                }
            }
            else
            {
                resultat = false;
            }
            return resultat;
        }

        /// <summary>
        /// Reads the transformer ratios. It writes the same four fields that Equipo also fills, so
        /// whichever of the two runs last sets them.
        /// </summary>
        public Boolean RelacionTransf()
        {
            Boolean resultat = false;
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.rdRelaTrans;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                if (causaTransmisio == ProtocolIec870.CauseTransmission.allocationTaken)
                {
                    temporalPrimaryV = protocolIEC870.PrimaryV;
                    temporalSecondaryV = protocolIEC870.SecondaryV;
                    temporalPrimaryC = protocolIEC870.PrimaryC;
                    temporalSecondaryC = protocolIEC870.SecondaryC;
                    resultat = true;
                }
            }
            else
            {
                resultat = false;
            }
            return resultat;
        }

        /// <summary>
        /// Chains two reads: the minimum close time, then the push-button close. Only the second
        /// request's cause decides whether TMinEnd and PushButton are copied, and both are copied
        /// together after it. A failure of either request returns false and copies nothing.
        /// </summary>
        public Boolean Cierres()
        {
            Boolean resultat = false;
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.rdTiempoMinCierre;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.rdCierrePul;
                protocolIEC870.filTreballant = true;
                protocolIEC870.EsperaFiFuncio();
                causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
                if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
                { throw new Exception(Resources.Resources_Language.msg_Info7); }
                if (protocolIEC870.resultatFun)
                {
                    if (causaTransmisio == ProtocolIec870.CauseTransmission.allocationTaken)
                    {
                        temporalTMinEnd = protocolIEC870.TMinEnd;
                        temporalPushButton = protocolIEC870.PushButton;
                        resultat = true;
                    }
                }
                else
                {
                    resultat = false;
                }
            }
            else
            {
                resultat = false;
            }
            return resultat;
        }

        /// <summary>
        /// Chains four reads: link address, measure-point address, general password and read
        /// password. A false result at any step returns false at once. The four values are copied
        /// together only after the last step, and only when its cause is allocationTaken. A
        /// successful last step with another cause returns true without copying.
        /// </summary>
        public Boolean Protocol()
        {
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.rdDireccionEnlace;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.rdDireccionPunMedida;
                protocolIEC870.filTreballant = true;
                protocolIEC870.EsperaFiFuncio();
                causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
                if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
                { throw new Exception(Resources.Resources_Language.msg_Info7); }
                if (protocolIEC870.resultatFun)
                {
                    protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.rdPassGeneral;
                    protocolIEC870.filTreballant = true;
                    protocolIEC870.EsperaFiFuncio();
                    causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
                    if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
                    { throw new Exception(Resources.Resources_Language.msg_Info7); }
                    if (protocolIEC870.resultatFun)
                    {
                        protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.rdPassLectura;
                        protocolIEC870.filTreballant = true;
                        protocolIEC870.EsperaFiFuncio();
                        causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
                        if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
                        { throw new Exception(Resources.Resources_Language.msg_Info7); }
                        if (protocolIEC870.resultatFun)
                        {
                            if (causaTransmisio == ProtocolIec870.CauseTransmission.allocationTaken)
                            {
                                temporalReeAddressLink = protocolIEC870.ReeAddressLink;
                                temporalReeAddressPM = protocolIEC870.ReeAddressPM;
                                temporalReeKeyRead = protocolIEC870.ReeKeyRead;
                                temporalReeKeyWrite = protocolIEC870.ReeKeyWritte;
                                return true;
                            }
                            else
                                return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the output table. If any output's function code is in the range 100 to 254, it
        /// rereads the table with the advanced request and replaces temporalOutput with that
        /// answer. After a first read with cause allocationTaken, the method returns true.
        /// </summary>
        public Boolean Salidas()
        {
            Boolean resultat = false;
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.rdIO;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                if (causaTransmisio == ProtocolIec870.CauseTransmission.allocationTaken)
                {
                    temporalOutput = protocolIEC870.Output;
                    bool noError = true;
                    for (int i = 0; i < temporalOutput.Length; i++)
                    {
                        // For example, codes {3, 255} keep the basic table, while {3, 120} force
                        // the advanced read. A code of 255 is excluded from the check even though
                        // it is at least 100.
                        if (temporalOutput[i].FunOutput >= 100 && temporalOutput[i].FunOutput != 255)
                        {
                            noError = false;
                            break;
                        }
                    }
                    if (!noError)
                    {
                        protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.rdIOAdvanced;
                        protocolIEC870.filTreballant = true;
                        protocolIEC870.EsperaFiFuncio();
                        causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
                        if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
                        { throw new Exception(Resources.Resources_Language.msg_Info7); }
                        if (protocolIEC870.resultatFun)
                        {
                            if (causaTransmisio == ProtocolIec870.CauseTransmission.allocationTaken)
                            {
                                temporalOutput = protocolIEC870.Output;
                                resultat = true;
                            }
                        }
                        else
                        {
                            resultat = false;
                        }
                    }
                    resultat = true;
                }
            }
            else
            {
                resultat = false;
            }
            return resultat;

        }

        /// <summary>
        /// Reads the clock synchronisation byte into temporalSynchroClock.
        /// </summary>
        public Boolean Sincronizacion()
        {
            Boolean resultat = false;
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.rdSincro;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                if (causaTransmisio == ProtocolIec870.CauseTransmission.allocationTaken)
                {
                    temporalSynchroClock = protocolIEC870.SynchroClock;
                    resultat = true;
                }
            }
            else
            {
                resultat = false;
            }
            return resultat;
        }

        /// <summary>
        /// Chains the manual and the automatic clock-change reads. The WS and SW dates and the
        /// seasonal mode are copied only after the second read, and only on allocationTaken.
        /// </summary>
        public Boolean AjusteH()
        {
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.rdCambioH;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.rdCambioHAuto;
                protocolIEC870.filTreballant = true;
                protocolIEC870.EsperaFiFuncio();
                causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
                if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
                { throw new Exception(Resources.Resources_Language.msg_Info7); }
                if (protocolIEC870.resultatFun)
                {
                    if (causaTransmisio == ProtocolIec870.CauseTransmission.allocationTaken)
                    {
                        temporalDateChangeWS = protocolIEC870.DateChangeWS;
                        temporalDateChangeSW = protocolIEC870.DateChangeSW;
                        temporalModeChangeSeasonal = protocolIEC870.ModeChangeSeasonal;
                        return true;
                    }
                    else
                        return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the quality-of-service settings and maps the worker's names to the temporal ones:
        /// CHigher to CSuperior, CLower to CInferior, Threshold to Umbral, DMinLackT to DMinFaltaT,
        /// DMinOutT to DMinFueraT.
        /// </summary>
        public Boolean QualitatServei()
        {
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.rdCalidad;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                if (causaTransmisio == ProtocolIec870.CauseTransmission.allocationTaken)
                {
                    temporalTNominal = protocolIEC870.TNominal;
                    temporalCSuperior = protocolIEC870.CHigher;
                    temporalCInferior = protocolIEC870.CLower;
                    temporalUmbral = protocolIEC870.Threshold;
                    temporalDMinFaltaT = protocolIEC870.DMinLackT;
                    temporalDMinFueraT = protocolIEC870.DMinOutT;
                    return true;
                }
                else
                    return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the ten undervoltage, overvoltage and overcurrent values as a group. They are
        /// copied only on allocationTaken.
        /// </summary>
        public Boolean QualitatTgct()
        {
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.rdTgctCalidad;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                if (causaTransmisio == ProtocolIec870.CauseTransmission.allocationTaken)
                {
                    temporalUvoltage1 = protocolIEC870.Uvoltage1;
                    temporalUvoltageTime1 = protocolIEC870.UvoltageTime1;
                    temporalUvoltage2 = protocolIEC870.Uvoltage2;
                    temporalUvoltageTime2 = protocolIEC870.UvoltageTime2;
                    temporalOvoltage1 = protocolIEC870.Ovoltage1;
                    temporalOvoltageTime1 = protocolIEC870.OvoltageTime1;
                    temporalOvoltage2 = protocolIEC870.Ovoltage2;
                    temporalOvoltageTime2 = protocolIEC870.OvoltageTime2;
                    temporalOcurrent = protocolIEC870.Ocurrent;
                    temporalOcurrentTime = protocolIEC870.OcurrentTime;
                    return true;
                }
                else
                    return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the device clock into temporalTimeCurrent. EscriureHora later sends that same
        /// field.
        /// </summary>
        public Boolean Hora()
        {
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.rdHora;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                if (causaTransmisio == ProtocolIec870.CauseTransmission.allocationTaken)
                {
                    temporalTimeCurrent = protocolIEC870.TimeCurrent;
                    return true;
                }
                else
                    return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reads latitude, longitude and the time offset into their temporal fields. Note that the
        /// worker's Longitude maps to temporalLongitud.
        /// </summary>
        public Boolean Coordenades()
        {
            Boolean resultat = false;
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.rdCoordenades;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                if (causaTransmisio == ProtocolIec870.CauseTransmission.allocationTaken)
                {
                    temporalLatitude = protocolIEC870.Latitude;
                    temporalLongitud = protocolIEC870.Longitude;
                    temporalGmt = protocolIEC870.Gmt;
                    resultat = true;
                }
            }
            else
            {
                resultat = false;
            }

            return resultat;
        }

        /// <summary>
        /// Requests the instantaneous values but copies nothing here. temporaldDataInstantanis and
        /// the power, current and energy fields are not touched, so callers read the results from
        /// the worker.
        /// </summary>
        public Boolean ValoresInstantaneos()
        {
            Boolean resultat = false;
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.rdInstantanis;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                if (causaTransmisio == ProtocolIec870.CauseTransmission.allocationTaken)
                {
                    resultat = true;
                }
            }
            else
            {
                resultat = false;
            }

            return resultat;
        }

        /// <summary>
        /// Sends the current-tariff request for contract index + 134. Like the other writes, it
        /// copies nothing back and returns true only on allocationTaken.
        /// </summary>
        public Boolean TarifCurso(int index)
        {
            Boolean resultat = false;
            protocolIEC870.SetNumContracte = (byte)(index + 134);
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.downTarifCurso;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                if (causaTransmisio == ProtocolIec870.CauseTransmission.allocationTaken)
                {
                    resultat = true;
                }
            }
            else
            {
                resultat = false;
            }

            return resultat;
        }
        #endregion

        #region Funcions Escritura
        /// <summary>
        /// Sends the communications write. It sets no data, so the channel values must already be
        /// in the worker. It returns resultatFun after the punkttimePocessExist check.
        /// </summary>
        public Boolean EscriureComunicacions()
        {
            Boolean resultat = false;
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.wrComunicaciones;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                resultat = true;
            }
            else
            {
                resultat = false;
            }
            return resultat;
        }

        /// <summary>
        /// Writes the link address, measure-point address, general password and read password in
        /// that order. The first failing step returns false and the later steps are not sent.
        /// Nothing from the temporal fields is passed here, so the values come from the worker's
        /// state.
        /// </summary>
        public Boolean EscriureProtocol()
        {
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.wrDireccionEnlace;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.wrDireccionPunMedida;
                protocolIEC870.filTreballant = true;
                protocolIEC870.EsperaFiFuncio();
                causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
                if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
                { throw new Exception(Resources.Resources_Language.msg_Info7); }
                if (protocolIEC870.resultatFun)
                {
                    protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.wrPassGeneral;
                    protocolIEC870.filTreballant = true;
                    protocolIEC870.EsperaFiFuncio();
                    causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
                    if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
                    { throw new Exception(Resources.Resources_Language.msg_Info7); }
                    if (protocolIEC870.resultatFun)
                    {
                        protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.wrPassLectura;
                        protocolIEC870.filTreballant = true;
                        protocolIEC870.EsperaFiFuncio();
                        causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
                        if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
                        { throw new Exception(Resources.Resources_Language.msg_Info7); }
                        if (protocolIEC870.resultatFun)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Writes numS outputs. It sets SetNumSalidas first, then chooses the advanced write if any
        /// of the first numS entries of the worker's Output has a function code from 100 to 254.
        /// Output must hold at least numS entries, or the loop indexes past its end.
        /// </summary>
        public Boolean EscriureSortides(Byte numS)
        {
            Boolean resultat = false;
            bool noError = true;
            protocolIEC870.SetNumSalidas = numS;
            for (int i = 0; i < numS; i++)
            {
                if (protocolIEC870.Output[i].FunOutput >= 100 && protocolIEC870.Output[i].FunOutput != 255)
                {
                    noError = false;
                    break;
                }
            }
            // With numS 0 the loop does not run and the basic write is chosen, the same as when
            // every code is below 100 or equal to 255.
            if (numS == 0)
            {
                protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.wrIO;
            }
            else if (!noError)
            {
                protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.wrIOAdvanced;
            }
            else
            {
                protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.wrIO;
            }
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                resultat = true;
            }
            else
            {
                resultat = false;
            }
            return resultat;
        }

        /// <summary>
        /// Writes the synchronisation setting held by the worker and returns resultatFun.
        /// </summary>
        public Boolean EscriureSincro()
        {
            Boolean resultat = false;
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.wrSincro;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                resultat = true;
            }
            else
            {
                resultat = false;
            }
            return resultat;
        }

        /// <summary>
        /// Writes the transformer ratios held by the worker. RelacionTransf and Equipo read the
        /// same values back.
        /// </summary>
        public Boolean EscriureRelacions()
        {
            Boolean resultat = false;
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.wrRelaTrans;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                resultat = true;
            }
            else
            {
                resultat = false;
            }
            return resultat;
        }

        /// <summary>
        /// Writes the load-curve periods held by the worker and returns resultatFun.
        /// </summary>
        public Boolean EscriureCurva()
        {
            Boolean resultat = false;
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.wrCurvaCarga;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                resultat = true;
            }
            else
            {
                resultat = false;
            }
            return resultat;
        }

        /// <summary>
        /// Writes the program identifier held by the worker and returns resultatFun.
        /// </summary>
        public Boolean EscriureIdentificador()
        {
            Boolean resultat = false;
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.wrIdenProg;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                resultat = true;
            }
            else
            {
                resultat = false;
            }
            return resultat;
        }

        /// <summary>
        /// Writes the cut-element settings. ControlIcp is the matching read.
        /// </summary>
        public Boolean EscriureIcp()
        {           
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.wrElementoCorte;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the quality-of-service settings held by the worker.
        /// </summary>
        public Boolean EscriureQualitat()
        {   
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.wrCalidad;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the undervoltage, overvoltage and overcurrent thresholds held by the worker.
        /// </summary>
        public Boolean EscriureTgctQualitat()
        {
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.wrTgctCalidad;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the minimum close time, then the push-button close. The second write is sent only
        /// if the first succeeds.
        /// </summary>
        public Boolean EscriureCierres()
        {
            Boolean resultat = false;
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.wrTiempoMinCierre;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.wrCierrePul;
                protocolIEC870.filTreballant = true;
                protocolIEC870.EsperaFiFuncio();
                causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
                if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
                { throw new Exception(Resources.Resources_Language.msg_Info7); }
                if (protocolIEC870.resultatFun)
                {
                    resultat = true;
                }
                else
                {
                    resultat = false;
                }
            }
            else
            {
                resultat = false;
            }
            return resultat;
        }

        /// <summary>
        /// Writes the holidays of contract index (index + 134). The count comes from the worker's
        /// Tar entry, not from temporalTar. If NumHoliday is wider than a byte, the unchecked cast
        /// keeps only its low 8 bits, so 256 would be sent as 0.
        /// </summary>
        public Boolean EscriureFestivos(Int32 index)
        {
            Boolean resultat = false;
            protocolIEC870.SetNumContracte = (byte)(index + 134);
            protocolIEC870.SetNumFestius = (byte)protocolIEC870.Tar[index].NumHoliday;
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.wrFestius;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                resultat = true;
            }
            else
            {
                resultat = false;
            }
            return resultat;
        }

        /// <summary>
        /// Passes the worker's WS and SW dates to PeriodeSolicitat, then writes the manual clock
        /// change followed by the automatic one. The second write is sent only after the first
        /// succeeds.
        /// </summary>
        public Boolean EscriureAjusteH()
        {
            protocolIEC870.PeriodeSolicitat(FrmPrincipal.config.protocolIEC870.DateChangeWS, FrmPrincipal.config.protocolIEC870.DateChangeSW);
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.wrCambioHora;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.wrCambioHAuto;
                protocolIEC870.filTreballant = true;
                protocolIEC870.EsperaFiFuncio();
                causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
                if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
                { throw new Exception(Resources.Resources_Language.msg_Info7); }
                if (protocolIEC870.resultatFun)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Sends temporalTimeCurrent as the new device time. It is the only write here that takes
        /// its value straight from a temporal field.
        /// </summary>
        public Boolean EscriureHora()
        {
            protocolIEC870.SetData = temporalTimeCurrent;
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.wrHora;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the monthly close of contract indexContracte + 134 from the worker's state.
        /// </summary>
        public Boolean EscriureCierreFacturacion(Int32 indexContracte)
        {
            protocolIEC870.SetNumContracte = (byte)(indexContracte + 134);
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.wrCierreMensual;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the latency activation date using indexContracte + 134. The matching read,
        /// DataLatencia, sends indexContracte + 137, so the caller's index differs between the two.
        /// </summary>
        public Boolean EscriureDataLatencia(Int32 indexContracte)
        {
            protocolIEC870.SetNumContracte = (byte)(indexContracte + 134);
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.wrDataActivacionLatencia;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Sends the delete request for contract indexContracte + 134 and returns resultatFun.
        /// </summary>
        public Boolean BorrarContrato(Int32 indexContracte)
        {
            protocolIEC870.SetNumContracte = (byte)(indexContracte + 134);
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.wrBorrarContrato;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the contracted powers of contract index. The worker's own activation date for
        /// that index is passed as SetData, and the length of its Power array as SetNumPotencia.
        /// Power must not be null, or reading Length throws.
        /// </summary>
        public Boolean EscriurePotenciaContratada(Int32 index)
        {
            protocolIEC870.SetNumContracte = (byte)(index + 134);
            protocolIEC870.SetData = protocolIEC870.GetDateActivation(index);
            protocolIEC870.SetNumPotencia = protocolIEC870.Tar[index].Power.Length;
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.wrPotencias;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the special days and special profiles of contract index + 134 from the worker's
        /// state.
        /// </summary>
        public Boolean EscriureEspeciales(Int32 index)
        {
            Boolean resultat = false;
            protocolIEC870.SetNumContracte = (byte)(index + 134);
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.wrEspeciales;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                resultat = true;
            }
            else
            {
                resultat = false;
            }
            return resultat;
        }

        /// <summary>
        /// Writes the seasons and seasonal profiles of contract index + 134 from the worker's
        /// state.
        /// </summary>
        public Boolean EscriureTemporades(Int32 index)
        {
            Boolean resultat = false;
            protocolIEC870.SetNumContracte = (byte)(index + 134);
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.wrTemporadas;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                resultat = true;
            }
            else
            {
                resultat = false;
            }
            return resultat;
        }

        /// <summary>
        /// Writes latitude, longitude and the time offset held by the worker.
        /// </summary>
        public Boolean EscriureCoordenades()
        {
            Boolean resultat = false;
            protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.wrCoordenades;
            protocolIEC870.filTreballant = true;
            protocolIEC870.EsperaFiFuncio();
            causaTransmisio = protocolIEC870.CauseTransmissionConstructor;
            if (causaTransmisio == ProtocolIec870.CauseTransmission.punkttimePocessExist)
            { throw new Exception(Resources.Resources_Language.msg_Info7); }
            if (protocolIEC870.resultatFun)
            {
                resultat = true;
            }
            else
            {
                resultat = false;
            }
            return resultat;
        }
        #endregion

        #region Funcions Calcul Canvi H
        /// <summary>
        /// Returns the last Sunday of March at 02:00 in dStart and the last Sunday of October at
        /// 03:00 in dEnd, for the current year. It works from the weekday of the first day of each
        /// month. Both months have 31 days, so one formula serves both.
        /// </summary>
        public void CalculCanviHora(ref DateTime dStart, ref DateTime dEnd)
        {
            int diaCanvi1;
            int diaCanvi2;
            int numDies;
            DateTime temp = new DateTime(DateTime.Now.Year, 3, 1);
            // DayOfWeek counts Sunday as 0, so subtracting 1 gives a value from -1 to 5, the
            // offset from Monday.
            diaCanvi1 = (int)temp.DayOfWeek - 1;
            DateTime temp1 = new DateTime(DateTime.Now.Year, 10, 1);
            diaCanvi2 = (int)temp1.DayOfWeek - 1;
            //Marzo
            numDies = (((diaCanvi1 + 31) / 7) * 7) - diaCanvi1;
            dStart = new DateTime(DateTime.Now.Year, 3, numDies, 2, 0, 0);
            //Octubre
            numDies = (((diaCanvi2 + 31) / 7) * 7) - diaCanvi2;
            // October uses 03:00 while March uses 02:00. Both are built with the same day formula.
            dEnd = new DateTime(DateTime.Now.Year, 10, numDies, 3, 0, 0);
        }
        #endregion

        #region Atributs usuaris
        /// <summary>
        /// Stores one user's name, password and type. Entries are kept in the static TaulaUser
        /// array.
        /// </summary>
        public struct structUser
        {
            public String nomUser;
            public String passUser;
            public uint tipoUsr;
        }
        #endregion

        #region Tipus de connexio i de programa
        /// <summary>
        /// Canal de comunicacio guardat a Settings.tipoCom: 0 Rs232, 1 Modem, 2 LAN.
        /// </summary>
        public enum TipusConnexio { RS232 = 0, Modem = 1, Lan = 2 }

        /// <summary>
        /// Tipus de programa registrat (Configuracio.SoftType). AsexJunior nomes llegeix l'equip;
        /// SINCO, WINCENTRAL i L97 tenen el seu propi arbre (CreaPrograma).
        /// </summary>
        public enum TipusSoft { Asexpert = 0, AsexJunior = 1, SINCO = 2, WINCENTRAL = 3, L97 = 4 }
        #endregion

        #region Funcio d'error General
        /// <summary>
        /// Shows a message dialog chosen from the last transmission cause. allocationTaken and
        /// causeUndefined share msg_Info5, and the other listed causes each have their own resource
        /// text. Any other cause leaves msg at its initial value. Some branches test this
        /// instance's causaTransmisio and others test FrmPrincipal.config's, so they agree only
        /// when both are the same object.
        /// </summary>
        public void TrataCausaTransmisioGeneral()
        {
            string msg = "";
            if (causaTransmisio == ProtocolIec870.CauseTransmission.addressReversed) //Si es resultat incorrecte mostram missatge
            {
                msg = Resources.Resources_Language.msg_Info16;
            }
            else if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.allocationTaken)
            {
                msg = Resources.Resources_Language.msg_Info5;
            }
            else if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.causeUndefined)
            {
                msg = Resources.Resources_Language.msg_Info5;
            }
            else if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.connectionInUse)
            {
                msg = Resources.Resources_Language.msg_Info8;
            }
            else if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.incorrectPassword)
            {
                msg = Resources.Resources_Language.msg_Info17;
            }
            else if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.incorrectPasswordSuc)
            {
                msg = Resources.Resources_Language.msg_Info18;
            }
            else if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.objAddrUnknown)
            {
                msg = Resources.Resources_Language.msg_Info3;
            }
            else if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.dialogueInProgess)
            {
                msg = Resources.Resources_Language.msg_Info19;
            }
            else if (causaTransmisio == ProtocolIec870.CauseTransmission.cancelConexion)
            {
                msg = Resources.Resources_Language.msg_Info21;
            }
            else if (causaTransmisio == ProtocolIec870.CauseTransmission.arpProblem)
            {
                msg = Resources.Resources_Language.msg_Info20;
            }
            // The dialog is skipped when the worker reports that communications were cancelled, so
            // a user cancellation shows no message.
            if (!FrmPrincipal.config.protocolIEC870.CommunicationsCancel)
            {
                FrmMissatge fm = new FrmMissatge(msg);
                fm.ShowDialog();
            }

        }
        #endregion

        #region Validacio de Numeros
        /// <summary>
        /// KeyPress filter for numeric text boxes. Codes 48 to 57 ('0' to '9') and 8 (backspace)
        /// pass unchanged. Any other key is replaced by '\0', so the box receives no character; a
        /// '.' or '-', for example, is dropped.
        /// </summary>
        public void EscriuNumeros(KeyPressEventArgs e)
        {
            if (e.KeyChar < 48 || e.KeyChar > 57)
            {
                if (e.KeyChar != 8)
                    e.KeyChar = '\0';
            }
        }
        #endregion

        #region Atributs per els Colors
        /// <summary>
        /// Table of 13 colours. Entries 1 to 9 follow the same order as the indices returned by
        /// IndexColor.
        /// </summary>
        public struct tipoColor
        {
            public Color[] defColor;

            /// <summary>
            /// The argument is never read. Calling this constructor with any value is what fills
            /// the table, while default(tipoColor) leaves defColor null.
            /// </summary>
            public tipoColor(int iniV)
            {
                defColor = new Color[13];
                defColor[0] = Color.White;
                defColor[1] = Color.DarkOrange;
                defColor[2] = Color.Red;
                defColor[3] = Color.Yellow;
                defColor[4] = Color.LimeGreen;
                defColor[5] = Color.DeepSkyBlue;
                defColor[6] = Color.MediumPurple;
                defColor[7] = Color.Fuchsia;
                defColor[8] = Color.DarkKhaki;
                defColor[9] = Color.CornflowerBlue;
                defColor[10] = Color.PeachPuff;
                defColor[11] = Color.Aquamarine;
                defColor[12] = Color.LightYellow;
            }
        }

        /// <summary>
        /// Maps a colour to its position in the tipoColor table for entries 1 to 9. White, entries
        /// 10 to 12 and any unlisted colour all give 0. Color equality also compares how the colour
        /// was created, so a colour built from ARGB values that match Red still returns 0.
        /// </summary>
        public byte IndexColor(Color tempColor)
        {
            byte tempIndex;
            if (tempColor == Color.DarkOrange)
            {
                tempIndex = 1;
            }
            else if (tempColor == Color.Red)
            {
                tempIndex = 2;
            }
            else if (tempColor == Color.Yellow)
            {
                tempIndex = 3;
            }
            else if (tempColor == Color.LimeGreen)
            {
                tempIndex = 4;
            }
            else if (tempColor == Color.DeepSkyBlue)
            {
                tempIndex = 5;
            }
            else if (tempColor == Color.MediumPurple)
            {
                tempIndex = 6;
            }
            else if (tempColor == Color.Fuchsia)
            {
                tempIndex = 7;
            }
            else if (tempColor == Color.DarkKhaki)
            {
                tempIndex = 8;
            }
            else if (tempColor == Color.CornflowerBlue)
            {
                tempIndex = 9;
            }
            else
            {
                tempIndex = 0;
            }
            return tempIndex;
        }
        #endregion
    }
}
