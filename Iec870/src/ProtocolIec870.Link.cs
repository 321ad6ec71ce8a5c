/*
 * Holds the parameters exchanged with the meter and runs the link layer of the Iec870 exchange
 * over a serial, modem or LAN transport, which the constructor picks and which is used through the
 * shared iComm interface. OpenSesion, CloseSesion and CheckDeviceConnection build fixed-size
 * frames in the shared txBuffer field and pass them to SendFrame or to the six-byte link requests.
 * Those methods send through iComm and put each reply in the shared rxBuffer field, where
 * CheckFrame validates it; the transport also gets CheckFrame as its frame-check delegate. A
 * session runs Connect in OpenSesion, then the requests, then CloseSesion, which disconnects. Many
 * setters check ranges, and several array setters copy into the existing arrays.
 */
using System;
using System.Collections;
using SerialPortBrirovia;
using Utilities;
using System.Windows.Forms;
using System.Xml.Serialization;
using TcpUdp;
using ModemBrirovia;

namespace Iec870
{
	/// <summary>
	/// Class that comunicates with the PMaster meter using the protocol Iec870
	/// </summary>
	public partial class ProtocolIec870
	{
		//Variables
		private ushort adrLink = 1;
		private ushort adrPMeasure = 1;
		private uint accKey = 2;
		private byte[] actContract = new byte[3];
		private char[] model = new char[12];
		private byte language = 1;
		private byte[] statusAlarm = new byte[2];
		private byte[] statusVoltage = new byte[3];
		private byte[] periodCurve = new byte[2];
		private ConfTariffication[] tar = new ConfTariffication[6];
		private TypeDateProtocol[] dateActivation = new TypeDateProtocol[6];
		private byte[] periodCurrentTar = new byte[3];
		private byte[] startHard = new byte[3];
		private byte[] endHard = new byte[3];
		private ushort[] gVoltage = new ushort[3];
		private ushort[] gActive = new ushort[3];
		private int[] offActive = new int[3];
		private int[] offReactive = new int[3];
		private short[] phaseError = new short[3];
		private short[] errPpmClock = new short[3];
		private int[] pVoltage = new int[3];
		private int[] pActive = new int[3];
		private int[] pReactive = new int[3];
		/// <summary>
		/// Six entries, matching the six elements the Energy setter copies.
		/// </summary>
		private uint[] energy = new uint[6];
		private byte weightLed = 1;
		private byte circuitbreaker = 1;
		private byte icp = 1;
		private byte threshold = 1;
		private ushort[] gReacctive = new ushort[3];
		private int[] powActive = new int[3];
		private int[] powReactive = new int[3];
		private byte modeProgramming = 1;
		/// <summary>
		/// Twenty-one bytes; SetMapLCD takes indexes 0 to 20 only.
		/// </summary>
		private byte[] mapLCD = new byte[21];
		/// <summary>
		/// Two characters that start as 'A' and 'Q'; SetCodeUnesa takes indexes 0 and 1 only.
		/// </summary>
		private char[] codeUnesa = { 'A', 'Q' };
		/// <summary>
		/// The download lists hold strings appended by the private Set* methods and are handed out
		/// live by the matching Get* methods; nothing shown clears them.
		/// </summary>
		private ArrayList downQuality = new ArrayList();
		private ArrayList downTariff = new ArrayList();
		private ArrayList downEvent = new ArrayList();
		/// <summary>
		/// Zero-length arrays at start, so GetEvents and GetTariffEvents return an empty array
		/// rather than null before anything fills them.
		/// </summary>
		private structEvent[] events = new structEvent[0];
		private structTariffEvents[] tariffEvents = new structTariffEvents[0];
		private ArrayList downLoadProfile = new ArrayList();
		//end Variables

		//Properties
		public uint StatusUpgrade
		{
			get { return statusUpgrade; }
			set { statusUpgrade = value; }
		}

		public string DescDeviceUpgrade
		{
			get { return descDeviceUpgrade; }
			set { descDeviceUpgrade = value; }
		}

		public byte DirectionDeviceUpgrade
		{
			get { return directionDeviceUpgrade; }
			set { directionDeviceUpgrade = value; }
		}

		public ushort[] GVoltage
		{
			get { return gVoltage; }
			// The setter copies the first three elements into the existing array instead of
			// keeping the caller's array, so a reference taken from the getter stays valid; a
			// shorter array throws IndexOutOfRangeException and extra elements are ignored.
			set { gVoltage[0] = value[0];
				  gVoltage[1] = value[1];
				  gVoltage[2] = value[2];}
		}

		public ushort[] GActive
		{
			get { return gActive; }
			// Same in-place copy of three elements as GVoltage.
			set { gActive[0] = value[0];
				  gActive[1] = value[1];
				  gActive[2] = value[2];}
		}
		
		public int[] OffActive
		{
			get { return offActive; }
			// In-place copy of three elements; the getter returns the live array, so writes
			// through it change this object's state directly.
			set { for(int i = 0; i < 3; i++)
					offActive[i] = value[i];
				}
		}
		
		public int[] OffReactive
		{
			get { return offReactive; }
			set { for(int i = 0; i < 3; i++)
					offReactive[i] = value[i];
				}
		}

		public byte VerHardware
		{
			get { return verHardware; }
			set { verHardware = value; }
		}

		public TypeDateProtocol DateManufacturing
		{
			get { return dateManufacturing; }
			set 
			{ 
				// Copies each of the ten listed members into the held dateManufacturing instead of
				// replacing it with the caller's value.
				dateManufacturing.DateConfig = value.DateConfig;
				dateManufacturing.FlagSu = value.FlagSu;
				dateManufacturing.Literal = value.Literal;
				dateManufacturing.TypeDay = value.TypeDay;
				dateManufacturing.TypeHolDay = value.TypeHolDay;
				dateManufacturing.TypeWorkDay = value.TypeWorkDay;
				dateManufacturing.WildcardDay = value.WildcardDay;
				dateManufacturing.WildcardMonth = value.WildcardMonth;
				dateManufacturing.WildcardWeekDay = value.WildcardWeekDay;
				dateManufacturing.WildcardYear = value.WildcardYear;
			}
		}
			
		public uint NumManufacturing
		{
			get { return numManufacturing;}
			set { numManufacturing = value;}
		}

		public TypeDateProtocol DateVerification
		{
			get { return dateVerification;}
			set { 
				// Same member-by-member copy as DateManufacturing.
				dateVerification.DateConfig = value.DateConfig;
				dateVerification.FlagSu = value.FlagSu;
				dateVerification.Literal = value.Literal;
				dateVerification.TypeDay = value.TypeDay;
				dateVerification.TypeHolDay = value.TypeHolDay;
				dateVerification.TypeWorkDay = value.TypeWorkDay;
				dateVerification.WildcardDay = value.WildcardDay;
				dateVerification.WildcardMonth = value.WildcardMonth;
				dateVerification.WildcardWeekDay = value.WildcardWeekDay;
				dateVerification.WildcardYear = value.WildcardYear;
			}
		}

		public short[] ErrPpmClock
		{
			get { return errPpmClock; }
			set { for(int i = 0; i < 3; i++)
					errPpmClock[i] = value[i];
			}
		}

		public ushort StatusMan
		{
			get { return statusMan; }
			set { statusMan = value; }
		}

		public int[] PVoltage
		{
			get { return pVoltage; }
			set { for(int i = 0; i < 3; i++)
					pVoltage[i] = value[i];
			}
		}

		public short[] PhaseError
		{
			get { return phaseError;}
			set { for(int i = 0; i < 3; i++)
					phaseError[i] = value[i];
			}
		}

		public int[] PActive
		{
			get { return pActive; }
			set { for(int i = 0; i < 3; i++)
					pActive[i] = value[i];
			}
		}

		public int[] PReactive
		{
			get { return pReactive; }
			set { for(int i = 0; i < 3; i++)
					pReactive[i] = value[i];
			}
		}

		public uint[] Energy
		{
			get { return energy; }
			// Copies six elements, so the value must have at least six.
			set { for(int i = 0; i < 6; i++)
					energy[i] = value[i];
			}
		}

		public byte Reset
		{
			get 
			{
				// Reading Reset stores 0xFF in reset and returns it, so every read yields 0xFF and
				// overwrites the field.
				reset = 0xFF;
				return reset;				
			}
		}

		public byte TestDisplay
		{
			// Accepts 0 to 3; a byte cannot be negative, so only values above 3 throw.
			set {  if (value >= 0 && value <= 3)
				   {
						testDisplay = value;
				   }
				   else
						throw new Exception("Invalid value");
				}			
		}

		public ushort Inputs
		{
			get { return inputs; }
			set { inputs = value; }
		}
			
		public ushort OutputsCI
		{
			get { return outputsCI;}
			set { outputsCI = value;}
		}

		public byte Led
		{
			get { return led;}
			// Only 0 or 1 are stored.
			set { if (value >= 0 && value <= 1)
				  {
						led = value;
				  }
				  else
						throw new Exception("Invalid value");
			}
		}

		public byte WeightLed
		{
			get {return weightLed;}
			// Accepts 1 to 100; the field starts at 1, inside that range.
			set {if (value >= 1 && value <= 100)
				 {
					weightLed = value;
				 }
				 else
						throw new Exception("Invalid value");
			}
		}

		public short Temperature
		{
			get { return temperature;}
			set { temperature = value;}
		}

		public TypeDateProtocol DateLastSyncro
		{
			get { return dateLastSyncro;}
			set { 
				// Same member-by-member copy as DateManufacturing.
				dateLastSyncro.DateConfig = value.DateConfig;
				dateLastSyncro.FlagSu = value.FlagSu;
				dateLastSyncro.Literal = value.Literal;
				dateLastSyncro.TypeDay = value.TypeDay;
				dateLastSyncro.TypeHolDay = value.TypeHolDay;
				dateLastSyncro.TypeWorkDay = value.TypeWorkDay;
				dateLastSyncro.WildcardDay = value.WildcardDay;
				dateLastSyncro.WildcardMonth = value.WildcardMonth;
				dateLastSyncro.WildcardWeekDay = value.WildcardWeekDay;
				dateLastSyncro.WildcardYear = value.WildcardYear;
			}
		}

		public byte TestDispaly
		{
			// Reads and writes the same testDisplay field as TestDisplay, but its setter stores
			// any byte without the 0 to 3 check.
			get { return testDisplay;}
			set { testDisplay = value;}
		}

		public ushort ThresholdMag
		{
			get { return thresholdMag;}
			set { if (value >= 0)
				  {
						thresholdMag = value;
				  }
				  else
						throw new Exception("Invalid value");
			}
		}

		public ushort PointsR
		{
			get { return pointsR;}
			set { pointsR = value;}
		}

		public ConfIcp ConfigIcp
		{
			get { return configIcp;}
			set { 
				// Copies the five listed members into the held configIcp instead of replacing it.
				configIcp.CurrentExc = value.CurrentExc;
				configIcp.EdControlCircuitBreaker = value.EdControlCircuitBreaker;	
				configIcp.EdCurrentExc = value.EdCurrentExc;
				configIcp.EdDelay = value.EdDelay;
				configIcp.EdSysRepAuto = value.EdSysRepAuto;
			}
		}

		public byte Circuitbreaker
		{
			get { return circuitbreaker;}
			// Only 1 or 2; the field defaults to 1.
			set {if (value >= 1 && value <= 2)
				 {
						circuitbreaker = value;
				 }
				 else
						throw new Exception("Invalid value");
			}
		}

		public byte Icp 
		{
			get { return icp;}
			set {if (value >= 1 && value <= 2)
				 {
						icp = value;
				 }
				 else
						throw new Exception("Invalid value");
			}
		}

		public byte[] FramePlc
		{
			get { return framePlc;}
			// Keeps the caller's array reference, unlike the copying array setters.
			set {framePlc = value;}
		}

		public CauseTransmission CauseTransmissionConstructor
		{
			get {return causeTransmission;}
			set { causeTransmission = value;}
		}

		public uint TNominal 
		{
			get { return tNominal;}
			// Accepts values below 16777216, which is 2 to the power 24, so the value fits in
			// three bytes.
			set {if (value >= 0 && value < 16777216)
				 {
						tNominal = value;
				 }
				 else
						throw new Exception("Invalid value");
			}
		}

		public byte CHigher
		{
			get { return cHigher;}
			set {if (value >= 0 && value <= 99)
				 {
						cHigher = value;
				 }
				 else
						throw new Exception("Invalid value");
			}
		}

		public byte CLower
		{
			get { return cLower;}
			set {if (value >= 0 && value <= 99)
				 {
						cLower = value;
				 }
				 else
						throw new Exception("Invalid value");
			}
		}

		public byte Threshold
		{
			get { return threshold;}
			// Accepts 1 to 99; 0 throws even though the other percentage-style setters here allow
			// it.
			set {if (value >= 1 && value <= 99)
				 {
						threshold = value;
				 }
				 else
						throw new Exception("Invalid value");
			}
		}

		public byte DMinLackT
		{
			get { return dMinLackT;}
			set {if (value >= 0 && value <= 255)
				 {
						dMinLackT = value;
				 }
				 else
						throw new Exception("Invalid value");
			}
		}

		public byte DMinOutT
		{
			get { return dMinOutT;}
			set {if (value >= 0 && value <= 255)
				 {
						dMinOutT = value;
				 }
				 else
						throw new Exception("Invalid value");
			}
		}

		public byte[] GetAlarmsInt()
		{
			return alarmsInt;
		}

		public void SetAlarmsInt(byte value, int index) 
		{ 
		    // No index check: an index outside alarmsInt throws IndexOutOfRangeException from the
		    // array access.
		    alarmsInt[index] = value; 
		}
		
		public ushort[] GetGRactive()
		{
			return gReacctive;
		}

		public void SetGReactive(ushort value, int index) 
		{ 
		    // gReacctive has three entries, so only indexes 0 to 2 work.
		    gReacctive[index] = value; 
		}

		public int[] GetPowActive()
		{
			return powActive;
		}

		public void SetPowActive(int value, int index) 
		{ 
		    // powActive has three entries; other indexes throw IndexOutOfRangeException.
		    powActive[index] = value; 
		}
		
		public int[] GetPowReactive()
		{
			return powReactive;
		}

		public void SetPowReactive(int value, int index) 
		{ 
		    powReactive[index] = value; 
		}

		public short OffsetTemp
		{
			get {return offsetTemp;}
			set {offsetTemp = value;}
		}

		public ArrayList GetDownTariff()
		{
			return downTariff;
		}

		private void SetDownTariff(string value) 
		{
			// Appends one string; the list only grows.
			downTariff.Add(value); 
		}

		public ArrayList GetDownEvent()
		{
			return downEvent;
		}

		private void SetDownEvent(string value) 
		{
			downEvent.Add(value); 
		}

		public structEvent[] GetEvents()
		{
			return events;
		}

		public structTariffEvents[] GetTariffEvents()
		{
			return tariffEvents;
		}

		public ArrayList GetDownLoadProfile()
		{
			return downLoadProfile;
		}

		private void SetDownLoadProfile(string value) 
		{
			downLoadProfile.Add(value); 
		}

		public ArrayList GetDownQuality()
		{
			return downQuality;
		}

		private void SetDownQuality(string value) 
		{
			downQuality.Add(value); 
		}

		public byte Uvoltage1
		{
			get {return uvoltage1;}
			set {if (value >= 0 && value <= 99)
				 {
						uvoltage1 = value;
				 }
				 else
						throw new Exception("Invalid value");
			}
		}

		public ushort UvoltageTime1
		{
			get {return uvoltageTime1;}
			set {if (value >= 0 && value <= 65535)
				 {
						uvoltageTime1 = value;
				 }
				 else
						throw new Exception("Invalid value");
			}
		}

		public byte Uvoltage2
		{
			get {return uvoltage2;}
			set {if (value >= 0 && value <= 99)
				 {
						uvoltage2 = value;
				 }
				 else
						throw new Exception("Invalid value");
			}
		}

		public ushort UvoltageTime2
		{
			get {return uvoltageTime2;}
			set {if (value >= 0 && value <= 65535)
				 {
						uvoltageTime2 = value;
				 }
				 else
						throw new Exception("Invalid value");
			}
		}

		public byte Ovoltage1
		{
			get {return ovoltage1;}
			set {if (value >= 0 && value <= 99)
				 {
						ovoltage1 = value;
				 }
				 else
						throw new Exception("Invalid value");
			}
		}

		public ushort OvoltageTime1
		{
			get {return ovoltageTime1;}
			set {if (value >= 0 && value <= 65535)
				 {
						ovoltageTime1 = value;
				 }
				 else
						throw new Exception("Invalid value");
			}
		}

		public byte Ovoltage2
		{
			get {return ovoltage2;}
			set {if (value >= 0 && value <= 99)
				 {
						ovoltage2 = value;
				 }
				 else
						throw new Exception("Invalid value");
			}
		}

		public ushort OvoltageTime2
		{
			get {return ovoltageTime2;}
			set {if (value >= 0 && value <= 65535)
				 {
						ovoltageTime2 = value;
				 }
				 else
						throw new Exception("Invalid value");
			}
		}

		public ushort Ocurrent
		{
			get {return ocurrent;}
			set {if (value >= 0 && value <= 65535)
				 {
						ocurrent = value;
				 }
				 else
						throw new Exception("Invalid value");
			}
		}

		public ushort OcurrentTime
		{
			get {return ocurrentTime;}
			set {if (value >= 0 && value <= 65535)
				 {
						ocurrentTime = value;
				 }
				 else
						throw new Exception("Invalid value");
			}
		}

		public byte ModeProgramming
		{
			get {return modeProgramming;}
			set {if (value >= 1 && value <= 2)
				 {
						modeProgramming = value;
				 }
				 else
						throw new Exception("Invalid value of programming mode.");
			}
		}

		public byte[] GetMapLCD()
		{
			return mapLCD;
		}

		public void SetMapLCD(byte value, int index) 
		{ 
		    // The index must be 0 to 20, matching the 21-byte map that WriteInternalParam sends.
		    if(index >= 0 && index <= 20)
			{
				// Every byte passes this check, so only the index test can throw.
				if(value >= 0 && value <= 255)
				{
					mapLCD[index] = value; 
				}
				else
					throw new Exception("Invalid value.");
			}
			else
				throw new Exception("Invalid index of array.");
		}

		public char[] GetCodeUnesa()
		{
			return codeUnesa;
		}

		public void SetCodeUnesa(char value, int index) 
		{ 
			// Any index other than 0 or 1 throws before the array is touched.
			if(index >= 0 && index <= 1)
			{
				codeUnesa[index] = value; 
			}
			else
				throw new Exception("Invalid index of array.");
		}
		
		public ushort GetCrcIntegrity
		{
			get { return crcIntegrity;}
		}

		private ushort SetCrcIntegrity
		{
			// Private write-only setters pair with the public read-only Get* properties, so these
			// values can only be set inside the class.
			set { crcIntegrity = value; }
		}

		public ushort GetNeutralCurrent
		{
			get { return neutralCurrent; }
		}

		private ushort SetNeutralCurrent
		{
			set { neutralCurrent = value; }
		}

		public ushort GetEFaultCurrent
		{
			get { return eFaultCurrent; }
		}

		private ushort SetEFaultCurrent
		{
			set { eFaultCurrent = value; }
		}

		public short Latitude
		{
			get {return latitude;}
			// Accepts -10800 to 10800 inclusive; the message names the field that was rejected.
			set {if (value >= -10800 && value <= 10800)
				 {
					 latitude = value;
				 }
				 else
					 throw new Exception("Invalid latitude value");
			}
		}

		public short Longitude
		{
			get {return longitude;}
			set {if (value >= -10800 && value <= 10800)
				 {
					 longitude = value;
				 }
				 else
					 throw new Exception("Invalid longitude value");
			}
		}

		public short Gmt
		{
			get {return gmt;}
			// Accepts -720 to 720 inclusive.
			set {if (value >= -720 && value <= 720)
				 {
					 gmt = value;
				 }
				 else
					 throw new Exception("Invalid gmt value");
			}
		}

		public byte GetModelCom
		{
			get { return modelCom; }
		}

		private byte SetModelCom
		{
			set 
			{ 
				if(value >= 0 && value <= 255)
				{
					modelCom = value; 
				}
				else
					throw new Exception("Invalid communications charter model");
			}
		}

		public byte GetModelExp
		{
			get { return modelExp; }
		}

		private byte SetModelExp
		{
			set 
			{ 
				if(value >= 0 && value <= 255)
				{
					modelExp = value; 
				}
				else
					throw new Exception("Invalid expansion charter model");
			}
		}

		public byte OverVoltage
		{
			get { return overVoltage; }
			set 
			{ 
				if(value >= 0 && value <= 255)
				{
					overVoltage = value; 
				}
				else
					throw new Exception("Invalid overvoltage");
			}
		}

		public byte TimeOverVoltage
		{
			get { return timeOverVoltage; }
			set 
			{ 
				if(value >= 0 && value <= 255)
				{
					timeOverVoltage = value; 
				}
				else
					throw new Exception("Invalid time overvoltage");
			}
		}

		public bool CommunicationsCancel
		{
			get
			{
				// The getter reloads the flag from iComm.CancelCom, so a cancel set inside the
				// transport shows here; the setter pushes the flag down to the transport.
				// SendFrame checks it before each send of its first loop.
				communicationsCancel = iComm.CancelCom;
				return communicationsCancel;
			}
			set
			{
				communicationsCancel = value;
				iComm.CancelCom = communicationsCancel;
			}
		}
		//end Properties

		/// <summary>
		/// Constructor of the class. We indicate which communication port we will use.
		/// </summary>
		/// <param name="nameClass">Class of the port</param>
		public ProtocolIec870(string nameClass)
		{
			// DefaultSetup runs before a transport exists. Only the exact names
			// SerialPortBrirovia, ModemBrirovia and LanBrirovia create a transport; any other
			// string leaves iComm null, so every method that uses iComm needs one of those names.
			DefaultSetup();
			//serial
			if(nameClass == "SerialPortBrirovia")
			{
				commRs232 = new SerialPortBrirovia.SPortBrirovia();
				iComm = commRs232 as Interfaces.IComunica;
				// Gives the transport CheckFrame, so incoming frames are checked by the same rules
				// the replies get here.
				commRs232.CheckFrame = new SPortBrirovia.CheckFrameDelegate(CheckFrame);
			}
			//modem
			else if(nameClass == "ModemBrirovia")
			{
				// The modem's CheckFrame hook is set through a cast to SPortBrirovia before iComm
				// is assigned.
				commModem = new ModemBrirovia.ModemClass();
				((SPortBrirovia)commModem).CheckFrame = new SPortBrirovia.CheckFrameDelegate(CheckFrame);
				iComm = commModem as Interfaces.IComunica;
			}
			//LAN
			else if(nameClass == "LanBrirovia")
			{
				commLAN = new TcpUdp.ProtocolTcpUdp();
				
				commLAN.CheckFrame = new TcpUdp.ProtocolTcpUdp.CheckFrameDelegate(CheckFrame);
				iComm = commLAN as Interfaces.IComunica;
			}
		}

		#region Default constructor
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ProtocolIec870()
		{
			DefaultSetup();
			// Fixed settings: COM2 at 9600 baud, no parity, 8 data bits and one stop bit.
			commRs232 = new SerialPortBrirovia.SPortBrirovia("COM2", 9600, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One);
			iComm = commRs232 as Interfaces.IComunica;
			commRs232.CheckFrame = new SPortBrirovia.CheckFrameDelegate(CheckFrame);
		}
		#endregion Default Cunstructor

		/// <summary>
		/// Destructor of the class.
		/// </summary>
		~ProtocolIec870()
		{
			// The finalizer closes the port if it is still open. It does nothing if no constructor
			// assigned iComm.
			if(iComm != null)
				iComm.Disconnect();
		}



		///
		/// METHODS LINK LAYER
		///
		#region Link Methods
		/// <summary>
		/// Open a session with the meter.
		/// </summary>
		/// <returns>Bool, true if everything was ok, false in other case.</returns
		public bool OpenSesion()
		{
			// 19 bytes is the frame size SendFrame builds for a data length of 4, since its total
			// is len + 15.
			txBuffer = new byte[19];
			bool result = false;

			// The access key goes into txBuffer at the INF_CLAVE_CLIENTE1 offset before SendFrame
			// adds the header and trailer, so the buffer must not be replaced in between.
			Funcions.long2char((byte)InfoObjectAddress.INF_CLAVE_CLIENTE1, AccKey, ref txBuffer, false);

			// The transport connects only here, so OpenSesion must come before other frame
			// requests.
			if(iComm.Connect())
			{
				if(this.SendFrame((byte)FunctionAppToMeter.OPEN_CONTRACT_SESSION, 0x04, 0x01, (byte)CauseTransmission.Activation, 0))
				{
					result = true;
				}
			}
			// The cause is set to CommunicationError whatever the result, so callers must read
			// success from the returned bool, not from this cause.
			this.CauseTransmissionConstructor = ProtocolIec870.CauseTransmission.CommunicationError;
			return result;
		}

		/// <summary>
		/// Close the session with the meter.
		/// </summary>
		/// <returns>Bool, true if everything was ok, false in other case.</returns
		public bool CloseSesion()
		{
			// A data length of 0 gives 0 + 15 = 15 bytes.
			txBuffer = new byte[15];
			bool result = false;

			if(this.SendFrame((byte)FunctionAppToMeter.CLOSE_CONTRACT_SESSION, 00, 0x00, (byte)CauseTransmission.Activation, 0))
			{
				result = true;
			}
			// Disconnects even when the close frame failed, so the port is released in both cases.
			iComm.Disconnect();
			return result;
		}

		/// <summary>
		/// Close the port(s) with we are communicating with the meter.
		/// </summary>
		/// <returns>Bool, true if everything was ok, false in other case.</returns
		public bool Disconnect()
		{
			return iComm.Disconnect();
		}

		/// <summary>
		/// Set FrameTransmissions Textbox
		/// </summary>
		public void SetTextBox(TextBox textbox)
		{
			iComm.TxtBoxTrama = textbox;
		}

		#region Method to send frame to the meter
		/// <summary>
		/// Function that creat the frames and make the correct chronology to send to to read or write to the meter.
		/// </summary>
		/// <param name="asdu">Function of the frame</param>
		/// <param name="len">Data length</param>
		/// <param name="codAux">Registry block identifier</param>
		/// <param name="cdt">Cause of transmission</param>
		/// <param name="direccionReg">Registry address</param>
		/// <returns>Bool, true if everything was ok, false in other case.</returns
		private bool SendFrame(byte asdu, byte len, byte codAux, byte cdt, byte direccionReg)
		{
			// j is the whole frame: four start bytes, L counted bytes, checksum and end byte. L is
			// len + 9, so len 4 gives L 13 and j 19. txBuffer must already hold at least j bytes.
			int j = len + 15;
			this.txBuffer[0] = (byte)FrameStart.VARIABLE;
			this.txBuffer[3] = (byte)FrameStart.VARIABLE;
			len = (byte)(len + 9);
			// The length is written twice; CheckFrame rejects any frame whose two copies differ.
			this.txBuffer[1] = (byte)len;
			this.txBuffer[2] = (byte)len;
			// BitAlternanteAplicacion runs before codFunAppPrevious is copied into the control
			// byte.
			this.BitAlternanteAplicacion();
			this.txBuffer[(byte)FramePositionApp.CONTROL] = (byte)this.codFunAppPrevious;
			Funcions.int2char((byte)FramePositionApp.ADDRESS_DEV, (uint)this.AdrLink, ref this.txBuffer, false);
			this.txBuffer[(byte)FramePositionApp.ASDU] = (byte)asdu;
			this.txBuffer[(byte)FramePositionApp.COD_AUX] = (byte)codAux;
			this.txBuffer[(byte)FramePositionApp.CDT] = (byte)cdt;
			Funcions.int2char((byte)FramePositionApp.PMEASURE_ADDRESS, (uint)this.AdrPMeasure, ref this.txBuffer, false);
			this.txBuffer[(byte)FramePositionApp.INF_OBJ_DIR] = (byte)direccionReg;
			// The checksum goes just before the end byte. CheckSum gets L, the number of bytes
			// CheckFrame sums from the control byte.
			this.txBuffer[j - 2] = this.CheckSum((uint)len);
			this.txBuffer[j - 1] = (byte)FrameStart.END;

			int i = 0;
			bool firstCheckOk = false;
			// If every Send fails, rxBuffer keeps this 300-byte array, so the empty-reply test
			// after the loop does not fire.
			rxBuffer = new byte[300];

			// First phase: send the application frame and wait for a six-byte link
			// acknowledgement. The test i++ < Retries allows Retries + 1 attempts, so a Retries of
			// 3 gives four sends.
			do
			{
				// A cancel returns false before the next send and leaves the cause unchanged.
				if(this.iComm.CancelCom)//cancel communication
				{
					return false;
				}

				if(this.iComm.Send(txBuffer))
				{
					rxBuffer = this.iComm.Receive();

					// Only a reply with the ERR1 frame size counts; any other size marks a
					// bit-alternation error and the send is retried.
					if(rxBuffer.Length == (byte)FrameSiseLen.ERR1)
					{
						if(this.CheckFrame(rxBuffer))//frame is correct
						{
							if((byte)FrameStart.ERR1 == rxBuffer[0])
							{
								// TractaTramaEnlace accepts the reply only when the low four bits
								// of its control byte are CONFIRM.
								firstCheckOk = TractaTramaEnlace(rxBuffer[1]);
								if(firstCheckOk)
								{
									this.errorBitAlternant = false;
									//in the first shipment we not check error bit alternant
									break;
								}
							}
						}
						else
						{
							this.errorBitAlternant = true;
						}
					}
					else
					{
						this.errorBitAlternant = true;
					}
				}
			}
			while(i++ < Retries);

			if(firstCheckOk == false)
			{
				// The cause becomes CommunicationError only if the last receive returned nothing;
				// other failures leave the cause as it was.
				if(rxBuffer.Length == 0)
				{
					this.CauseTransmissionConstructor = CauseTransmission.CommunicationError;
				}
				return false;
			}

			// Reads at addresses from ADR_LOAD_PROFILE upward return after the acknowledgement and
			// skip the data poll below.
			if(asdu == (byte)FunctionAppToMeter.READ_REGISTER && direccionReg >= (byte)StartAddress.ADR_LOAD_PROFILE)
			{
				return true;
			}

			// Second phase: poll with link frames until an application frame arrives and is
			// handled. The counter restarts from 0.
			i = 0;
			
			do
			{
				// continueDownload is cleared before each poll, so it is true only if this pass's
				// handling set it again. In that case i goes back to 0 and the next frame gets a
				// full set of retries, so a multi-frame download can run past Retries frames.
				continueDownload = false;
				if(GeneraTramaEnlace())
				{
					if(this.CheckFrame(rxBuffer))//frame is correct
					{
						// A valid frame that is not a variable frame, such as a six-byte one, is
						// neither handled nor marked as an error; it only uses up one retry.
						if((byte)FrameStart.VARIABLE == rxBuffer[0])
						{
							// The reply's cause-of-transmission byte decides the outcome in
							// TractaTramaAplicacio; a false result ends SendFrame at once, with no
							// more retries.
							if(TractaTramaAplicacio(rxBuffer[(byte)FramePositionApp.CDT]))
							{
								if(continueDownload)
								{
									i = 0; 
								}
								else
								{
									return true;
								}
							}
							else
							{
								return false;
							}
						}
					}
					else
					{
						this.errorBitAlternant = true;
					}
				}
				else
				{
					this.errorBitAlternant = true;
				}
			}
			while(i++ < Retries);
			// Reached when all polling retries are used without a final application frame.
			return false;
		}
		#endregion

		#region Method to genereate the link frame
		/// <summary>
		/// Metod to genereate the link frame, send and receive de frame..
		/// </summary>
		/// <returns>Bool, true if everything was ok, false in other case.</returns>
		private bool GeneraTramaEnlace()
		{
			//Construimos trama en funcion del tipo:
			txBuffer = new byte[6];
			
			txBuffer[0] = (byte) FrameStart.ERR1;
			// BitAlternanteEnlace runs before codFunEnlaceActual is copied into the control byte.
			this.BitAlternanteEnlace();				
			txBuffer[(byte) FramePositionEnlace.CONTROL] = this.codFunEnlaceActual;

			Funcions.int2char((byte) FramePositionEnlace.ADDRESS_DEV, (uint) this.AdrLink, ref txBuffer, false);

			// CheckFrame checks a six-byte frame by summing bytes 1 to 3 and comparing the sum
			// with byte 4, which matches the count of 3 and the position used here.
			txBuffer[4] = this.CheckSum((byte)3);		

			txBuffer[5] = (byte) FrameStart.END;
	
			//Mandamos trama, la recibimos y la controlamos

			if(this.iComm.Send(txBuffer))
			{				
				// This replaces rxBuffer, which SendFrame reads after this method returns.
				rxBuffer = this.iComm.Receive();
				//Aceptamos no solo la trama de errr otro de 6 bytes, asi que controlaremos que sea 
				//mayor que 0
				if (rxBuffer.Length  > 0)
				{
					// Any non-empty reply that passes CheckFrame is accepted, whether a six-byte
					// link frame or a variable frame; SendFrame tells them apart by the first
					// byte.
					if(this.CheckFrame(rxBuffer))//frame is correct
					{					
 						return true;
					}
					else
					{
						// A bad or empty reply sets a NOK cause; a failed Send returns false and
						// leaves the cause unchanged.
						this.CauseTransmissionConstructor = CreateTransmissionCause(CommunicationStatus.NOK);
						return false;
					}
				}
				else
				{
					this.CauseTransmissionConstructor = CreateTransmissionCause(CommunicationStatus.NOK);
					return false;
				}  
			}
			else 
			{
				return false;
			}
		}
		#endregion
		#endregion
		/// <summary>
		/// Metodo para enviar al meter una peticion de estado del link
		/// </summary>
		/// <returns>Devuelve true si ha enviado y recibido la peticion correctamente, false en caso contrario</returns>
		private bool RequestStatusLink()
		{
			//Construimos trama en funcion del tipo:
			txBuffer = new byte[6];
			//cabecera
			txBuffer[0] = (byte) FrameStart.ERR1;
			// The control byte is a fixed code; no alternation step runs here, unlike
			// GeneraTramaEnlace.
			txBuffer[(byte) FramePositionEnlace.CONTROL] = (byte) FunctionEnlaceToMeter.REQUEST_STATUS;
			Funcions.int2char((byte) FramePositionEnlace.ADDRESS_DEV, (uint) this.AdrLink, ref txBuffer, false);
			txBuffer[4] = this.CheckSum((byte)3);
			txBuffer[5] = (byte) FrameStart.END;
			//Mandamos trama, la recibimos y la controlamos

			if(this.iComm.Send(txBuffer))
			{				
				rxBuffer = this.iComm.Receive();
				if (rxBuffer.Length == (byte)FrameSiseLen.ERR1)
				{
					if(this.CheckFrame(rxBuffer))//frame is correct
					{
						// The whole control byte must equal STATUS_LINK, whereas TractaTramaEnlace
						// compares only the low four bits.
						if((byte)FunctionEnlaceMeterToPc.STATUS_LINK == rxBuffer[(byte)FramePositionEnlace.CONTROL])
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
		/// Metodo para enviar a Reset remoto del link.
		/// </summary>
		/// <returns>Bool, true if everything was ok, false in other case.</returns>
		private bool ResetRemoteLink()
		{
			//Construimos trama en funcion del tipo:
			txBuffer = new byte[6];

			txBuffer[0] = (byte) FrameStart.ERR1;
			// A fixed reset code with no alternation step, like RequestStatusLink.
			txBuffer[(byte) FramePositionEnlace.CONTROL] = (byte) FunctionEnlaceToMeter.RESET_REMOTE_LINK;
			Funcions.int2char((byte) FramePositionEnlace.ADDRESS_DEV, (uint) this.AdrLink, ref txBuffer, false);
			txBuffer[4] = this.CheckSum((byte)3);
			txBuffer[5] = (byte) FrameStart.END;

			//Mandamos trama, la recibimos y la controlamos

			if(this.iComm.Send(txBuffer))
			{				
				rxBuffer = this.iComm.Receive();
				if (rxBuffer.Length == (byte)FrameSiseLen.ERR1)
				{
					if(this.CheckFrame(rxBuffer))//frame is correct
					{
						// The whole control byte must equal CONFIRM for the reset to count.
						if((byte)FunctionEnlaceMeterToPc.CONFIRM == rxBuffer[(byte)FramePositionEnlace.CONTROL])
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
		/// Method to check the link and the comunications.
		/// </summary>
		/// <returns>Bool, true if everything was ok, false in other case.</returns>
		public bool CheckDeviceConnection()
		{
			bool result = false;

			// Runs status request, link reset and status request again, in that order, and stops
			// at the first failure.
			if(iComm.Connect())
			{
				if(this.RequestStatusLink())
				{
					if(this.ResetRemoteLink())
					{
						if(this.RequestStatusLink())
						{
							result = true;
						}
					}
				}
			}
			// Disconnects in every case, even when Connect itself failed.
			this.iComm.Disconnect();

			return result;
		}

        /// <summary>
		/// Method to check received frame.
		/// </summary>
		/// <param name="buffer">Buffer to check.</param>
		/// <returns></returns>
		public bool CheckFrame(byte[] buffer)
		{
			byte checkSum = 0;
			int index;
			int bufLength = buffer == null ? 0 : buffer.Length;

			// A null buffer sets CommunicationError; a buffer shorter than six bytes returns false
			// without touching the cause.
			if(buffer == null)//frame is null
			{
				this.CauseTransmissionConstructor = CauseTransmission.CommunicationError;
				return false;
			}
			if(buffer.Length < 6)//bad length
			{
				return false;
			}

			// A six-byte link frame: the sum runs over bytes 1 to 3 and is compared with byte 4.
			if(buffer[(byte)FramePositionEnlace.START] == (byte) FrameStart.ERR1)
			{
				//ERR1 frame
				if(bufLength != 6)
				{
					return false;
				}
				index = 1;
				bufLength = 4;
			}
			else
			{
				//frame op app
				if(buffer[(byte)FramePositionEnlace.START] == (byte) FrameStart.VARIABLE)
				{
					// A variable frame: both length copies must agree and the total must be 6 + L,
					// so L 9 needs 15 bytes. The sum covers the L bytes starting at the control
					// position, and the checksum is the byte right after them.
					if(buffer[(byte)FramePositionApp.LENGTH] != buffer[(byte)FramePositionApp.LENGTH2])//bad length
					{
						return false;
					}
					if(bufLength != (6 + buffer[(byte)FramePositionApp.LENGTH]))
					{
						return false;
					}
					index = (byte)FramePositionApp.CONTROL;
					bufLength = index + buffer[(byte)FramePositionApp.LENGTH];
				}
				else//bad frame
				{
					return false;
				}
			}
			
			// The do-while adds at least one byte; the length checks above make sure the range is
			// not empty.
			do//calcul checksum of the frame
			{
				// Byte addition wraps modulo 256, so 0xF0 plus 0x20 gives 0x10.
				checkSum = (byte)(checkSum + buffer[index]);
				index++;
			}
			while(index < bufLength);
		
			// bufLength now holds the index of the checksum byte, not the frame length.
			if(buffer[bufLength] != checkSum)//bad checksum
			{
				return false;
			}
			return true;
		}

		#region Tratamiento de tramas recibidas
		/// <summary>
		/// Maps a link reply's control byte to acceptance by its low four bits only: CONFIRM
		/// returns true, and REJECT, NO_DATA, ERR2 and any other code return false.
		/// </summary>
		private bool TractaTramaEnlace(byte codFun)
		{
			bool result = false;

			switch((FunctionEnlaceMeterToPc)(codFun & 0x0F))
			{
				case FunctionEnlaceMeterToPc.CONFIRM://OK
					result = true;
					break;
				case FunctionEnlaceMeterToPc.REJECT://NOK
					break;
				case FunctionEnlaceMeterToPc.NO_DATA:
					break;
				case FunctionEnlaceMeterToPc.ERR2:
					break;
				default:
					break;
			}
			return result;
		}
		#endregion
	}
}
