/*
 * Holds the settings and readings that ProtocolIec870 keeps for a device. These include link and
 * measure-point addresses, access keys, firmware and hardware identifiers, serial-channel
 * settings, tariff and seasonal-change dates, energy, power, current and voltage values, and block
 * lists for an upgrade transfer. Each value sits in a private field behind a property. Depending
 * on the property, the setter stores the value, checks a range and throws a plain Exception,
 * silently ignores out-of-range input, or clamps it. Composite values are copied member by member
 * onto the held field, while array setters either copy elements into the held array, build a new
 * array, or keep the caller's reference.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Iec870
{
    public partial class ProtocolIec870
    {
        private const string SEPARADOR = "; ";
        private byte typeCom;
        private bool continueDownload;
        /// <summary>
        /// Never negative when set through Retries, because that setter clamps negative input to
        /// zero.
        /// </summary>
        private int retries;
        private Interfaces.IComunica iComm;
        private byte[] txBuffer;
        private byte[] rxBuffer;
        private byte codFunAppPrevious;
        private byte codFunAppCurrent;
        private byte codFunEnlaceActual;
        private bool errorBitAlternant;

        #region Parameters of the protocol

        #region Link level
        public ushort AdrLink
        {
            get { return this.adrLink; }
            set { this.adrLink = value; }
        }

        public ushort AdrPMeasure
        {
            get { return this.adrPMeasure; }
            set { this.adrPMeasure = value; }
        }

        #endregion

        #region Application level
        public uint AccKey
        {
            get { return this.accKey; }
            set { this.accKey = value; }
        }
        #endregion

        public byte TypeCom
        {
            get { return this.typeCom; }
            set { this.typeCom = value; }
        }
        /// <summary>
        /// Clamps instead of rejecting: -3 stores 0, while 0 and 5 are stored as given; no
        /// exception is ever thrown.
        /// </summary>
        public int Retries
        {
            get { return this.retries; }
            set
            {
                if (value < 0)
                    this.retries = 0;
                else
                    this.retries = value;
            }
        }

        private uint numSerieDesti;
        private char codeManufacturer;
        private string modelDevice;
        private byte verMinFirmware;
        private byte verMajorFirmware;
        private byte verCorrectionFirmware;
        private uint numSerial;
        /// <summary>
        /// Holds the month-and-year text built by the DateStandard setter, not the raw string that
        /// was assigned.
        /// </summary>
        private string dateStandard;

        public uint NumSerieDesti
        {
            get { return this.numSerieDesti; }
            set { this.numSerieDesti = value; }
        }
        /// <summary>
        /// Only the character is range-checked; nothing else about the device identity is validated
        /// here.
        /// </summary>
        public char CodeManufacturer
        {
            get { return this.codeManufacturer; }
            set
            {
                if (value >= '2' && value <= '\u0126') this.codeManufacturer = value;
                else throw new Exception("Invalid value");
            }
        }
        public string ModelDevice
        {
            get { return this.modelDevice; }
            set { this.modelDevice = value; }
        }
        /// <summary>
        /// Every byte value is accepted and stored; VerMajorFirmware, VerCorrectionFirmware and
        /// NumSerial behave the same way for their types.
        /// </summary>
        public byte VerMinFirmware
        {
            get { return this.verMinFirmware; }
            set
            {
                if (value >= 0) this.verMinFirmware = value;
                else throw new Exception("Invalid value");
            }
        }
        public byte VerMajorFirmware
        {
            get { return this.verMajorFirmware; }
            set
            {
                if (value >= 0) this.verMajorFirmware = value;
                else throw new Exception("Invalid value");
            }
        }
        public byte VerCorrectionFirmware
        {
            get { return this.verCorrectionFirmware; }
            set
            {
                if (value >= 0) this.verCorrectionFirmware = value;
                else throw new Exception("Invalid value");
            }
        }
        public uint NumSerial
        {
            get { return this.numSerial; }
            set
            {
                if (value >= 0) this.numSerial = value;
                else throw new Exception("Invalid value");
            }
        }
        /// <summary>
        /// Reads the first two characters of value as single digits and stores formatted text, so
        /// the getter returns something different from what was assigned. For example "35" selects
        /// mes[3], "Abril", and 5 + 2000, giving "Abril 2005".
        /// </summary>
        public string DateStandard
        {
            get { return this.dateStandard; }
            set
            {
                string[] mes = { "Enero", "Febrero", "Marzo", "Abril", "Mayo", "Junio", "Julio", "Agosto", "Septiembre", "Octubre", "Noviembre", "Diciembre" };
                int variable;
                string month;
                // Index 0 selects Enero, so a leading digit d names month d + 1; a non-digit makes
                // Convert.ToInt16 throw FormatException before anything is stored.
                variable = Convert.ToInt16(value.Substring(0, 1));
                month = mes[variable];
                // A string shorter than two characters throws ArgumentOutOfRangeException here,
                // and a null value throws even earlier, leaving dateStandard unchanged.
                variable = Convert.ToInt16(value.Substring(1, 1)) + 2000;

                this.dateStandard = month + " " + variable.ToString();

            }
        }

        private TypeDateProtocol dateVerProtocol;
        /// <summary>
        /// Copies the ten members of value onto the held dateVerProtocol one by one instead of
        /// assigning the whole value. DateFab, DateChangeWS, DateChangeSW, DatePeriodCurrentTar,
        /// TimeCurrent and the four signature date properties follow the same pattern.
        /// </summary>
        public TypeDateProtocol DateVerProtocol
        {
            get { return this.dateVerProtocol; }
            set
            {
                this.dateVerProtocol.DateConfig = value.DateConfig;
                this.dateVerProtocol.WildcardDay = value.WildcardDay;
                this.dateVerProtocol.WildcardWeekDay = value.WildcardWeekDay;
                this.dateVerProtocol.WildcardMonth = value.WildcardMonth;
                this.dateVerProtocol.WildcardYear = value.WildcardYear;
                this.dateVerProtocol.FlagSu = value.FlagSu;
                this.dateVerProtocol.Literal = value.Literal;
                this.dateVerProtocol.TypeDay = value.TypeDay;
                this.dateVerProtocol.TypeWorkDay = value.TypeWorkDay;
                this.dateVerProtocol.TypeHolDay = value.TypeHolDay;
            }

        }



        /// <summary>
        /// Kept within 0 to 100 by the StatusBatery setter.
        /// </summary>
        private byte statusBatery;
        private ConfCommunications optChannel;
        private ConfCommunications compChannel;
        private ConfCommunications usrChannel;
        /// <summary>
        /// Holds 0 through 250, 254 or 255 when set through ModeSendModem.
        /// </summary>
        private byte modeSendModem;
        /// <summary>
        /// At most 20 characters when assigned through ModemString, which stores the caller's array
        /// itself.
        /// </summary>
        private char[] modemString;
        private uint primaryV;
        private uint secondaryV;
        private uint primaryC;
        private uint secondaryC;
        private byte periodInt1;
        private byte periodInt2;
        private byte periodInt3;

        /// <summary>
        /// Updated member by member by the DateFab setter.
        /// </summary>
        private TypeDateProtocol dateFab;

        private ushort reeAddressPM;
        private ushort reeAddressLink;
        private uint reeKeyWritte;
        private uint reeKeyRead;

        private byte idenDevice;
        private byte numPointsMeasure;
        private byte periodInt;
        private ushort registerDepth;
        private string reserve;
        private string reserveFab;

        private TypeDateProtocol dateChangeWS;
        private TypeDateProtocol dateChangeSW;
        private byte modeChangeSeasonal;
        private byte tMinEnd;
        private byte synchroClock;
        private string idenProg;
        private byte pushButton;

        private TypeDateProtocol datePeriodCurrentTar;

        private ConfOutput[] output;
        private TypeDateProtocol timeCurrent;
        private string rAbsString;
        private string sAbsString;
        private string sIncString;
        private string rIncString;
        private TypeDateProtocol dateStartSigAbs;
        private TypeDateProtocol dateEndSigAbs;
        private TypeDateProtocol dateStartSigInc;
        private TypeDateProtocol dateEndSigInc;
        private ConfEnergy activeImp;
        private ConfEnergy activeExp;
        private ConfEnergy reactiveQ1;
        private ConfEnergy reactiveQ2;
        private ConfEnergy reactiveQ3;
        private ConfEnergy reactiveQ4;
        private ConfPower totalPower;
        private ConfPower phase1Power;
        private ConfPower phase2Power;
        private ConfPower phase3Power;
        private ConfCurrentVoltage curVol1;
        private ConfCurrentVoltage curVol2;
        private ConfCurrentVoltage curVol3;

        private byte startSoft;
        private byte endSoft;

        private uint numPackage;
        private string crcFile;
        private string[] blockSend;
        private uint lenBlock;
        private uint errorTotal;
        private uint[] blockError;
        private uint statusUpgrade;
        private string descDeviceUpgrade;
        private byte directionDeviceUpgrade;
        private byte verHardware;
        private TypeDateProtocol dateManufacturing;
        private uint numManufacturing;
        private TypeDateProtocol dateVerification;
        private ushort statusMan;
        private byte reset;
        private byte testDisplay;
        private ushort inputs;
        private ushort outputsCI;
        private byte led;

        private short temperature;
        private ushort thresholdMag;
        private ushort pointsR;
        private TypeDateProtocol dateLastSyncro;

        private ConfIcp configIcp;
        private byte[] framePlc;

        private CauseTransmission causeTransmission;

        private uint tNominal;
        private byte cHigher;
        private byte cLower;
        private byte dMinLackT;
        private byte dMinOutT;
        private byte[] alarmsInt;
        private byte uvoltage1;
        private ushort uvoltageTime1;
        private byte uvoltage2;
        private ushort uvoltageTime2;
        private byte ovoltage1;
        private ushort ovoltageTime1;
        private byte ovoltage2;
        private ushort ovoltageTime2;
        private ushort ocurrent;
        private ushort ocurrentTime;
        private short offsetTemp;
        private ushort crcIntegrity;
        private ushort neutralCurrent;
        private ushort eFaultCurrent;
        private short latitude;
        private short longitude;
        private short gmt;
        private byte modelCom;
        private byte modelExp;
        private byte overVoltage;
        private byte timeOverVoltage;
        private bool communicationsCancel;

        /// <summary>
        /// These three transport objects are public fields, so callers read and replace them
        /// directly with no property or check in between.
        /// </summary>
        public SerialPortBrirovia.SPortBrirovia commRs232;
        public ModemBrirovia.ModemClass commModem;
        public TcpUdp.ProtocolTcpUdp commLAN;

        #endregion
        /// <summary>
        /// Accepts 0 to 100 inclusive: 85 is stored and 101 throws a plain Exception, leaving the
        /// old level.
        /// </summary>
        public byte StatusBatery
        {
            get { return this.statusBatery; }
            set
            {
                if (value >= 0 && value <= 100) this.statusBatery = (byte)value;
                else throw new Exception("Invalid value");
            }
        }
        /// <summary>
        /// Copies Baud and BitsStopParity from value onto the held optChannel; CompChannel and
        /// UsrChannel do the same for their own fields.
        /// </summary>
        public ConfCommunications OptChannel
        {
            get { return this.optChannel; }
            set
            {
                this.optChannel.Baud = value.Baud;
                this.optChannel.BitsStopParity = value.BitsStopParity;
            }
        }
        public ConfCommunications CompChannel
        {
            get { return this.compChannel; }
            set
            {
                this.compChannel.Baud = value.Baud;
                this.compChannel.BitsStopParity = value.BitsStopParity;
            }
        }
        public ConfCommunications UsrChannel
        {
            get { return this.usrChannel; }
            set
            {
                this.usrChannel.Baud = value.Baud;
                this.usrChannel.BitsStopParity = value.BitsStopParity;
            }
        }
        /// <summary>
        /// Accepts 0 through 250 plus the two values 254 and 255; 251, 252 and 253 throw and keep
        /// the previous mode.
        /// </summary>
        public byte ModeSendModem
        {
            get { return this.modeSendModem; }
            set
            {
                if (value >= 0 && value <= 250) this.modeSendModem = value;
                else if (value == 254 || value == 255) this.modeSendModem = value;
                else throw new Exception("Invalid value");
            }
        }
        /// <summary>
        /// Stores the caller's array reference when it has 20 or fewer characters, so later edits
        /// to that array show through the getter. A null value throws NullReferenceException when
        /// Length is read.
        /// </summary>
        public char[] ModemString
        {
            get { return this.modemString; }
            set
            {
                if (value.Length <= 20) this.modemString = value;
                else throw new Exception("Invalid value");
            }
        }
        /// <summary>
        /// Zero throws a plain Exception; any other value is stored.
        /// </summary>
        public uint PrimaryV
        {
            get { return this.primaryV; }
            set
            {
                if (value != 0) this.primaryV = value;
                else throw new Exception("Invalid value");
            }
        }
        /// <summary>
        /// Unlike PrimaryV, zero is silently ignored and the previous value is kept, with no
        /// exception.
        /// </summary>
        public uint SecondaryV
        {
            get { return this.secondaryV; }
            set
            {
                if (value != 0) this.secondaryV = value;
            }
        }
        /// <summary>
        /// Every uint is stored, since a uint is never below zero; SecondaryC and PeriodInt1 to
        /// PeriodInt3 likewise store every value of their type.
        /// </summary>
        public uint PrimaryC
        {
            get { return this.primaryC; }
            set
            {
                if (value >= 0) this.primaryC = value;
            }
        }
        public uint SecondaryC
        {
            get { return this.secondaryC; }
            set
            {
                if (value >= 0) this.secondaryC = value;
            }
        }
        public byte PeriodInt1
        {
            get { return this.periodInt1; }
            set
            {
                if (value >= 0) this.periodInt1 = value;
            }
        }
        public byte PeriodInt2
        {
            get { return this.periodInt2; }
            set
            {
                if (value >= 0) this.periodInt2 = value;
            }
        }
        public byte PeriodInt3
        {
            get { return this.periodInt3; }
            set
            {
                if (value >= 0) this.periodInt3 = value;
            }
        }
        /// <summary>
        /// Copies the first three elements of value into the held array; extra elements are
        /// ignored.
        /// </summary>
        public byte[] ActContract
        {
            get { return this.actContract; }
            set
            {
                // Checking and copying are interleaved, so { 1, 3, 0 } writes element 0, then
                // throws on 3 and leaves the array partly updated. An input with fewer than three
                // elements throws IndexOutOfRangeException.
                for (byte i = 0; i < 3; i++)
                    if (value[i] >= 0 && value[i] <= 2) this.actContract[i] = value[i];
                    else throw new Exception("Invalid value");
            }
        }
        /// <summary>
        /// Requires exactly 12 characters and copies them into the held model array, so the
        /// caller's array is not kept; any other length throws. A null value throws
        /// NullReferenceException on Length.
        /// </summary>
        public char[] Model
        {
            get { return this.model; }
            set
            {
                int i;
                if (value.Length == 12)
                {
                    for (i = 0; i < 12; i++)

                        this.model[i] = value[i];
                }
                else throw new Exception("Invalid value");

            }

        }
        public TypeDateProtocol DateFab
        {
            get { return this.dateFab; }
            set
            {
                this.dateFab.DateConfig = value.DateConfig;
                this.dateFab.FlagSu = value.FlagSu;
                this.dateFab.Literal = value.Literal;
                this.dateFab.TypeDay = value.TypeDay;
                this.dateFab.TypeHolDay = value.TypeHolDay;
                this.dateFab.TypeWorkDay = value.TypeWorkDay;
                this.dateFab.WildcardDay = value.WildcardDay;
                this.dateFab.WildcardMonth = value.WildcardMonth;
                this.dateFab.WildcardWeekDay = value.WildcardWeekDay;
                this.dateFab.WildcardYear = value.WildcardYear;
            }
        }
        /// <summary>
        /// Only 0 or 1 is accepted; other values throw with a message naming the device language.
        /// </summary>
        public byte Language
        {
            get { return this.language; }
            set
            {
                if (value >= 0 && value <= 1)
                    this.language = (byte)value;
                else throw new Exception("Invalid value of device language.");
            }
        }
        /// <summary>
        /// Zero throws; every other ushort passes, since the upper bound is ushort.MaxValue itself.
        /// </summary>
        public ushort ReeAddressPM
        {
            get { return this.reeAddressPM; }
            set
            {
                if (value > 0 && value <= (ushort.MaxValue)) this.reeAddressPM = (ushort)value;
                else throw new Exception("Invalid value");
            }
        }
        /// <summary>
        /// Every ushort, including zero, is accepted, unlike ReeAddressPM.
        /// </summary>
        public ushort ReeAddressLink
        {
            get { return this.reeAddressLink; }
            set
            {
                if (value >= 0 && value <= (ushort.MaxValue)) this.reeAddressLink = (ushort)value;
                else throw new Exception("Invalid value");
            }
        }
        /// <summary>
        /// Every uint lies within these bounds, so the key is always stored; ReeKeyRead behaves
        /// identically.
        /// </summary>
        public uint ReeKeyWritte
        {
            get { return this.reeKeyWritte; }
            set
            {
                if (value >= 0 && value <= (UInt32.MaxValue)) this.reeKeyWritte = (uint)value;
                else throw new Exception("Invalid value");
            }
        }
        public uint ReeKeyRead
        {
            get { return this.reeKeyRead; }
            set
            {
                if (value >= 0 && value <= (UInt32.MaxValue)) this.reeKeyRead = (uint)value;
                else throw new Exception("Invalid value");
            }
        }
        public byte IdenDevice
        {
            get { return this.idenDevice; }
            set { this.idenDevice = value; }
        }
        /// <summary>
        /// Zero throws; 1 to 255 are stored. PeriodInt, RegisterDepth and TMinEnd apply the same
        /// non-zero rule to their values.
        /// </summary>
        public byte NumPointsMeasure
        {
            get { return this.numPointsMeasure; }
            set
            {
                if (value > 0 && value <= byte.MaxValue) this.numPointsMeasure = value;
                else throw new Exception("Invalid value");
            }
        }
        public byte PeriodInt
        {
            get { return this.periodInt; }
            set
            {
                if (value > 0 && value <= byte.MaxValue) this.periodInt = value;
                else throw new Exception("Invalid value");
            }
        }
        public ushort RegisterDepth
        {
            get { return this.registerDepth; }
            set
            {
                if (value > 0 && value <= ushort.MaxValue) this.registerDepth = (ushort)value;
                else throw new Exception("Invalid value");
            }
        }
        /// <summary>
        /// Whatever is assigned, the setter stores an empty string; ReserveFab works the same way.
        /// </summary>
        public string Reserve
        {
            get { return this.reserve; }
            set { this.reserve = ""; }
        }
        public string ReserveFab
        {
            get { return this.reserveFab; }
            set { this.reserveFab = ""; }
        }
        public TypeDateProtocol DateChangeWS
        {
            get { return this.dateChangeWS; }
            set
            {
                this.dateChangeWS.DateConfig = value.DateConfig;
                this.dateChangeWS.FlagSu = value.FlagSu;
                this.dateChangeWS.Literal = value.Literal;
                this.dateChangeWS.TypeDay = value.TypeDay;
                this.dateChangeWS.TypeHolDay = value.TypeHolDay;
                this.dateChangeWS.TypeWorkDay = value.TypeWorkDay;
                this.dateChangeWS.WildcardDay = value.WildcardDay;
                this.dateChangeWS.WildcardMonth = value.WildcardMonth;
                this.dateChangeWS.WildcardWeekDay = value.WildcardWeekDay;
                this.dateChangeWS.WildcardYear = value.WildcardYear;
            }
        }

        public TypeDateProtocol DateChangeSW
        {
            get { return this.dateChangeSW; }
            set
            {
                this.dateChangeSW.DateConfig = value.DateConfig;
                this.dateChangeSW.FlagSu = value.FlagSu;
                this.dateChangeSW.Literal = value.Literal;
                this.dateChangeSW.TypeDay = value.TypeDay;
                this.dateChangeSW.TypeHolDay = value.TypeHolDay;
                this.dateChangeSW.TypeWorkDay = value.TypeWorkDay;
                this.dateChangeSW.WildcardDay = value.WildcardDay;
                this.dateChangeSW.WildcardMonth = value.WildcardMonth;
                this.dateChangeSW.WildcardWeekDay = value.WildcardWeekDay;
                this.dateChangeSW.WildcardYear = value.WildcardYear;
            }
        }
        /// <summary>
        /// Accepts only 1 or 2; any other value throws and keeps the previous mode.
        /// </summary>
        public byte ModeChangeSeasonal
        {
            get { return this.modeChangeSeasonal; }
            set
            {
                if (value >= 1 && value <= 2) this.modeChangeSeasonal = (byte)value;
                else throw new Exception("Invalid value");
            }
        }
        public byte TMinEnd
        {
            get { return this.tMinEnd; }
            set
            {
                if (value > 0 && value <= byte.MaxValue) this.tMinEnd = value;
                else throw new Exception("Invalid value");
            }
        }
        /// <summary>
        /// Looks at the first two elements and, if either is 1 or 2, stores the caller's array
        /// itself, including any out-of-range elements. If neither qualifies, the old array stays
        /// and nothing is thrown. For example { 0, 2 } replaces the array, zero included, while {
        /// 0, 3 } is ignored.
        /// </summary>
        public byte[] StatusAlarm
        {
            get { return this.statusAlarm; }
            set
            {
                for (byte i = 0; i < 2; i++)
                    if (value[i] >= 1 && value[i] <= 2) this.statusAlarm = value;
            }
        }
        /// <summary>
        /// Copies each of the first three elements that is 1 or 2 into the held array and silently
        /// skips the rest. For example { 1, 5, 2 } updates elements 0 and 2 and leaves element 1 as
        /// it was.
        /// </summary>
        public byte[] StatusVoltage
        {
            get { return this.statusVoltage; }
            set
            {
                for (byte i = 0; i < 3; i++)
                    if (value[i] >= 1 && value[i] <= 2) this.statusVoltage[i] = value[i];
            }
        }
        /// <summary>
        /// Copies the first two elements into the held array, skipping any zero without an error;
        /// every other byte passes.
        /// </summary>
        public byte[] PeriodCurve
        {
            get { return this.periodCurve; }
            set
            {
                for (byte i = 0; i < 2; i++)
                    if (value[i] >= 1 && value[i] <= byte.MaxValue) this.periodCurve[i] = value[i];
            }
        }
        /// <summary>
        /// Accepts only 1 or 2; other values throw.
        /// </summary>
        public byte SynchroClock
        {
            get { return this.synchroClock; }
            set
            {
                if (value >= 1 && value <= 2) this.synchroClock = (byte)value;
                else throw new Exception("Invalid value");
            }
        }
        /// <summary>
        /// Null is ignored and the old value kept; strings of up to 25 characters are stored, and
        /// longer ones throw.
        /// </summary>
        public string IdenProg
        {
            get { return this.idenProg; }
            set
            {
                if (value != null)
                {
                    if (value.Length <= 25) this.idenProg = value;
                    else throw new Exception("Invalid value");
                }
            }
        }
        /// <summary>
        /// Accepts 1 or 2; unlike SynchroClock, other values are dropped without an exception.
        /// </summary>
        public byte PushButton
        {
            get { return this.pushButton; }
            set
            {
                if (value >= 1 && value <= 2) this.pushButton = (byte)value;
            }
        }
        /// <summary>
        /// Stores and returns the array reference itself, so the caller and this object share the
        /// same entries; Output does the same.
        /// </summary>
        public ConfTariffication[] Tar
        {
            get { return this.tar; }
            set { this.tar = value; }
        }
        /// <summary>
        /// Returns the entry at index; an index outside the dateActivation array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public TypeDateProtocol GetDateActivation(int index)
        {
            return this.dateActivation[index];
        }

        /// <summary>
        /// Copies the ten members of value into the entry at index, member by member like the date
        /// properties. value comes before index in the parameter list.
        /// </summary>
        public void SetDateActivation(TypeDateProtocol value, int index)
        {
            this.dateActivation[index].DateConfig = value.DateConfig;
            this.dateActivation[index].FlagSu = value.FlagSu;
            this.dateActivation[index].Literal = value.Literal;
            this.dateActivation[index].TypeDay = value.TypeDay;
            this.dateActivation[index].TypeHolDay = value.TypeHolDay;
            this.dateActivation[index].TypeWorkDay = value.TypeWorkDay;
            this.dateActivation[index].WildcardDay = value.WildcardDay;
            this.dateActivation[index].WildcardMonth = value.WildcardMonth;
            this.dateActivation[index].WildcardWeekDay = value.WildcardWeekDay;
            this.dateActivation[index].WildcardYear = value.WildcardYear;
        }

        /// <summary>
        /// Each of the first three elements must be 1 to 9 or exactly 255.
        /// </summary>
        public byte[] PeriodCurrentTar
        {
            get { return this.periodCurrentTar; }
            set
            {
                // A rejected element throws after earlier ones are already copied: { 2, 255, 10 }
                // writes 2 and 255 and then throws on 10.
                for (byte i = 0; i < 3; i++)
                    if (value[i] >= 1 && value[i] <= 9) this.periodCurrentTar[i] = value[i];
                    else if (value[i] == 255) this.periodCurrentTar[i] = value[i];
                    else throw new Exception("Invalid value");
            }
        }
        public TypeDateProtocol DatePeriodCurrentTar
        {
            get { return this.datePeriodCurrentTar; }
            set
            {
                this.datePeriodCurrentTar.DateConfig = value.DateConfig;
                this.datePeriodCurrentTar.FlagSu = value.FlagSu;
                this.datePeriodCurrentTar.Literal = value.Literal;
                this.datePeriodCurrentTar.TypeDay = value.TypeDay;
                this.datePeriodCurrentTar.TypeHolDay = value.TypeHolDay;
                this.datePeriodCurrentTar.TypeWorkDay = value.TypeWorkDay;
                this.datePeriodCurrentTar.WildcardDay = value.WildcardDay;
                this.datePeriodCurrentTar.WildcardMonth = value.WildcardMonth;
                this.datePeriodCurrentTar.WildcardWeekDay = value.WildcardWeekDay;
                this.datePeriodCurrentTar.WildcardYear = value.WildcardYear;
            }
        }

        public ConfOutput[] Output
        {
            get { return this.output; }
            set { this.output = value; }
        }
        public TypeDateProtocol TimeCurrent
        {
            get { return this.timeCurrent; }
            set
            {
                this.timeCurrent.DateConfig = value.DateConfig;
                this.timeCurrent.FlagSu = value.FlagSu;
                this.timeCurrent.Literal = value.Literal;
                this.timeCurrent.TypeDay = value.TypeDay;
                this.timeCurrent.TypeHolDay = value.TypeHolDay;
                this.timeCurrent.TypeWorkDay = value.TypeWorkDay;
                this.timeCurrent.WildcardDay = value.WildcardDay;
                this.timeCurrent.WildcardMonth = value.WildcardMonth;
                this.timeCurrent.WildcardWeekDay = value.WildcardWeekDay;
                this.timeCurrent.WildcardYear = value.WildcardYear;
            }
        }
        public string RAbsString
        {
            get { return this.rAbsString; }
            set { this.rAbsString = value; }
        }
        public string SAbsString
        {
            get { return this.sAbsString; }
            set { this.sAbsString = value; }
        }
        public string SIncString
        {
            get { return this.sIncString; }
            set { this.sIncString = value; }
        }
        public string RIncString
        {
            get { return this.rIncString; }
            set { this.rIncString = value; }
        }
        public TypeDateProtocol DateStartSigAbs
        {
            get { return this.dateStartSigAbs; }
            set
            {
                this.dateStartSigAbs.DateConfig = value.DateConfig;
                this.dateStartSigAbs.FlagSu = value.FlagSu;
                this.dateStartSigAbs.Literal = value.Literal;
                this.dateStartSigAbs.TypeDay = value.TypeDay;
                this.dateStartSigAbs.TypeHolDay = value.TypeHolDay;
                this.dateStartSigAbs.TypeWorkDay = value.TypeWorkDay;
                this.dateStartSigAbs.WildcardDay = value.WildcardDay;
                this.dateStartSigAbs.WildcardMonth = value.WildcardMonth;
                this.dateStartSigAbs.WildcardWeekDay = value.WildcardWeekDay;
                this.dateStartSigAbs.WildcardYear = value.WildcardYear;
            }
        }
        public TypeDateProtocol DateEndSigAbs
        {
            get { return this.dateEndSigAbs; }
            set
            {
                this.dateEndSigAbs.DateConfig = value.DateConfig;
                this.dateEndSigAbs.FlagSu = value.FlagSu;
                this.dateEndSigAbs.Literal = value.Literal;
                this.dateEndSigAbs.TypeDay = value.TypeDay;
                this.dateEndSigAbs.TypeHolDay = value.TypeHolDay;
                this.dateEndSigAbs.TypeWorkDay = value.TypeWorkDay;
                this.dateEndSigAbs.WildcardDay = value.WildcardDay;
                this.dateEndSigAbs.WildcardMonth = value.WildcardMonth;
                this.dateEndSigAbs.WildcardWeekDay = value.WildcardWeekDay;
                this.dateEndSigAbs.WildcardYear = value.WildcardYear;
            }
        }
        public TypeDateProtocol DateStartSigInc
        {
            get { return this.dateStartSigInc; }
            set
            {
                this.dateStartSigInc.DateConfig = value.DateConfig;
                this.dateStartSigInc.FlagSu = value.FlagSu;
                this.dateStartSigInc.Literal = value.Literal;
                this.dateStartSigInc.TypeDay = value.TypeDay;
                this.dateStartSigInc.TypeHolDay = value.TypeHolDay;
                this.dateStartSigInc.TypeWorkDay = value.TypeWorkDay;
                this.dateStartSigInc.WildcardDay = value.WildcardDay;
                this.dateStartSigInc.WildcardMonth = value.WildcardMonth;
                this.dateStartSigInc.WildcardWeekDay = value.WildcardWeekDay;
                this.dateStartSigInc.WildcardYear = value.WildcardYear;
            }
        }
        public TypeDateProtocol DateEndSigInc
        {
            get { return this.dateEndSigInc; }
            set
            {
                this.dateEndSigInc.DateConfig = value.DateConfig;
                this.dateEndSigInc.FlagSu = value.FlagSu;
                this.dateEndSigInc.Literal = value.Literal;
                this.dateEndSigInc.TypeDay = value.TypeDay;
                this.dateEndSigInc.TypeHolDay = value.TypeHolDay;
                this.dateEndSigInc.TypeWorkDay = value.TypeWorkDay;
                this.dateEndSigInc.WildcardDay = value.WildcardDay;
                this.dateEndSigInc.WildcardMonth = value.WildcardMonth;
                this.dateEndSigInc.WildcardWeekDay = value.WildcardWeekDay;
                this.dateEndSigInc.WildcardYear = value.WildcardYear;
            }
        }
        /// <summary>
        /// Copies EnergyValue and ValidValue onto the held activeImp; ActiveExp and ReactiveQ1 to
        /// ReactiveQ4 repeat this for their own fields.
        /// </summary>
        public ConfEnergy ActiveImp
        {
            get { return this.activeImp; }
            set
            {
                this.activeImp.EnergyValue = value.EnergyValue;
                this.activeImp.ValidValue = value.ValidValue;
            }
        }
        public ConfEnergy ActiveExp
        {
            get { return this.activeExp; }
            set
            {
                this.activeExp.EnergyValue = value.EnergyValue;
                this.activeExp.ValidValue = value.ValidValue;
            }
        }
        public ConfEnergy ReactiveQ1
        {
            get { return this.reactiveQ1; }
            set
            {

                this.reactiveQ1.EnergyValue = value.EnergyValue;
                this.reactiveQ1.ValidValue = value.ValidValue;
            }
        }
        public ConfEnergy ReactiveQ2
        {
            get { return this.reactiveQ2; }
            set
            {
                this.reactiveQ2.EnergyValue = value.EnergyValue;
                this.reactiveQ2.ValidValue = value.ValidValue;
            }
        }
        public ConfEnergy ReactiveQ3
        {
            get { return this.reactiveQ3; }
            set
            {
                this.reactiveQ3.EnergyValue = value.EnergyValue;
                this.reactiveQ3.ValidValue = value.ValidValue;
            }
        }
        public ConfEnergy ReactiveQ4
        {
            get { return this.reactiveQ4; }
            set
            {
                this.reactiveQ4.EnergyValue = value.EnergyValue;
                this.reactiveQ4.ValidValue = value.ValidValue;
            }
        }
        /// <summary>
        /// Copies ActivePow, PowerFactor, ReactivePow and ValidPower onto the held totalPower;
        /// Phase1Power to Phase3Power do the same.
        /// </summary>
        public ConfPower TotalPower
        {
            get
            {
                return this.totalPower;
            }
            set
            {
                this.totalPower.ActivePow = value.ActivePow;
                this.totalPower.PowerFactor = value.PowerFactor;
                this.totalPower.ReactivePow = value.ReactivePow;
                this.totalPower.ValidPower = value.ValidPower;
            }

        }
        public ConfPower Phase1Power
        {
            get { return this.phase1Power; }
            set
            {
                this.phase1Power.ActivePow = value.ActivePow;
                this.phase1Power.PowerFactor = value.PowerFactor;
                this.phase1Power.ReactivePow = value.ReactivePow;
                this.phase1Power.ValidPower = value.ValidPower;
            }
        }
        public ConfPower Phase2Power
        {
            get { return this.phase2Power; }
            set
            {
                this.phase2Power.ActivePow = value.ActivePow;
                this.phase2Power.PowerFactor = value.PowerFactor;
                this.phase2Power.ReactivePow = value.ReactivePow;
                this.phase2Power.ValidPower = value.ValidPower;
            }
        }
        public ConfPower Phase3Power
        {
            get { return this.phase3Power; }
            set
            {
                this.phase3Power.ActivePow = value.ActivePow;
                this.phase3Power.PowerFactor = value.PowerFactor;
                this.phase3Power.ReactivePow = value.ReactivePow;
                this.phase3Power.ValidPower = value.ValidPower;
            }
        }
        /// <summary>
        /// Copies Current, ValidMeasure and Voltage onto the held curVol1; CurVol2 and CurVol3
        /// match this.
        /// </summary>
        public ConfCurrentVoltage CurVol1
        {
            get { return this.curVol1; }
            set
            {
                this.curVol1.Current = value.Current;
                this.curVol1.ValidMeasure = value.ValidMeasure;
                this.curVol1.Voltage = value.Voltage;
            }
        }
        public ConfCurrentVoltage CurVol2
        {
            get { return this.curVol2; }
            set
            {
                this.curVol2.Current = value.Current;
                this.curVol2.ValidMeasure = value.ValidMeasure;
                this.curVol2.Voltage = value.Voltage;
            }
        }
        public ConfCurrentVoltage CurVol3
        {
            get { return this.curVol3; }
            set
            {
                this.curVol3.Current = value.Current;
                this.curVol3.ValidMeasure = value.ValidMeasure;
                this.curVol3.Voltage = value.Voltage;
            }
        }



        public byte StartSoft
        {
            get { return this.startSoft; }
            set { this.startSoft = value; }
        }
        /// <summary>
        /// Every byte value is accepted and stored.
        /// </summary>
        public byte EndSoft
        {
            get { return this.endSoft; }
            set
            {
                if (value >= 0) this.endSoft = value;
                else throw new Exception("Invalid value");
            }
        }
        /// <summary>
        /// Copies the first three elements into the held array. Every byte passes the test, so the
        /// only failure is an input shorter than three elements, which throws
        /// IndexOutOfRangeException; EndHard behaves identically.
        /// </summary>
        public byte[] StartHard
        {
            get { return this.startHard; }
            set
            {
                for (byte i = 0; i < 3; i++)
                    if (value[i] >= 0) this.startHard[i] = value[i];
                    else throw new Exception("Invalid value");
            }
        }
        public byte[] EndHard
        {
            get { return this.endHard; }
            set
            {
                for (byte i = 0; i < 3; i++)
                    if (value[i] >= 0) this.endHard[i] = value[i];
                    else throw new Exception("Invalid value");
            }
        }
        /// <summary>
        /// Every uint is stored; LenBlock and ErrorTotal accept any value the same way.
        /// </summary>
        public uint NumPackage
        {
            get { return this.numPackage; }
            set
            {
                if (value >= 0) this.numPackage = value;
                else throw new Exception("Invalid value");
            }
        }
        /// <summary>
        /// Only the empty string is rejected; null passes the comparison and is stored.
        /// </summary>
        public string CrcFile
        {
            get { return this.crcFile; }
            set
            {
                if (value != "") this.crcFile = value;
                else throw new Exception("Invalid value");
            }
        }
        /// <summary>
        /// Builds a new array the length of value and copies each string reference into it, so
        /// later changes to the caller's array do not reach the stored one. An empty input gives an
        /// empty array, and null throws NullReferenceException on Length.
        /// </summary>
        public string[] BlockSend
        {
            get { return this.blockSend; }
            set
            {
                this.blockSend = new string[value.Length];
                for (int i = 0; i < this.blockSend.Length; i++)
                    this.blockSend[i] = value[i];
            }
        }
        public uint LenBlock
        {
            get { return this.lenBlock; }
            set
            {
                if (value >= 0) this.lenBlock = value;
                else throw new Exception("Invalid value");
            }
        }
        public uint ErrorTotal
        {
            get { return this.errorTotal; }
            set
            {
                if (value >= 0) this.errorTotal = value;
                else throw new Exception("Invalid value");
            }
        }
        /// <summary>
        /// Same copy-into-a-new-array behavior as BlockSend, with uint elements: { 4, 9 } becomes a
        /// separate two-element array holding 4 and 9.
        /// </summary>
        public uint[] BlockError
        {
            get { return this.blockError; }
            set
            {
                this.blockError = new uint[value.Length];
                for (int i = 0; i < this.blockError.Length; i++)
                    this.blockError[i] = value[i];
            }
        }
    }
}
