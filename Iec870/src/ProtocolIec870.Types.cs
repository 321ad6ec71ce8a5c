/*
 * Declares the value sets of the IEC 870 meter protocol as members of ProtocolIec870. Its enums
 * give names to cause-of-transmission codes, curve and download types, FT1.2 frame bytes, byte
 * offsets inside link and application frames, and link and application function codes. Many enum
 * names are aliases that share one number. Its structs hold tariff, energy, power, current and
 * voltage, and breaker settings, plus event and tariff-event rows. Most Conf struct setters check
 * the value and throw Exception("Invalid value") when it is out of range. Some array setters size
 * or accept their data according to a count property, so that count must be set before the array.
 */
using System;
using System.Windows.Forms;

namespace Iec870
{
	// ***************************************************************
	//	Class with de Protocol IEC870 Primitives
	// ***************************************************************	

	public partial class ProtocolIec870
	{
		// Cause of transmission
		public enum CauseTransmission
		{
			/// <summary>
			/// Every value up to 71 fits in one byte, so a received cause byte cast to
			/// CauseTransmission compares equal to each name that shares its number. Enum.ToString
			/// or Enum.GetName on a shared value may return any of its names, so the printed name
			/// of a code is not fixed.
			/// </summary>
			CommunicationError			= 0,
			Initialized					= 4,
			DemandRequest				= 5,
			Activation					= 6,
			ActivationConfirm			= 7,
			Deactivation				= 8,
			DeactivationConfirm			= 9,
			EndActivation				= 10,
			RegisterUnavailable			= 13,
			AsduUnavailable				= 14,
			NumRegisterAsduUnavailable	= 15,
			AsduAddressUnknown			= 16,
			ObjetUnavailable			= 17,
			IntegrationPeriodUnavailable= 18,
			/// <summary>
			/// 71 is 0x47, which is activation confirmation 7 with bit 0x40 set. Bit 0x40 is the
			/// P/N bit of an IEC 870-5 cause byte.
			/// </summary>
			RejectionActivation			= 71,

			// Names the program's screens give to the same codes. Each screen shows one message per
			// cause (msg_Info1..7), and the names follow that message: Info5 a read answered (5),
			// Info2 a confirmed order (7), Info3 the end of an order or download (10), Info1 an
			// activation (6), Info6/Info12 data not available (13), Info4 a rejection (71), Info7
			// no answer (0).
			allocationTaken				= DemandRequest,
			REQUESTED					= DemandRequest,
			R5							= DemandRequest,
			InrogenBackground			= DemandRequest,
			Requested_by_general_interrogation = DemandRequest,
			e_background_scan			= DemandRequest,
			Interrogacion				= Activation,
			zCreixent					= Activation,
			e_CP56Time2a_Trigged		= Activation,
			CauseInActivationConfirmation = Activation,
			ActivationCon				= ActivationConfirm,
			// The general message (Configuracio.TrataCausaTransmisioGeneral) answers a confirmed
			// write with Info5 as it does a read.
			causeUndefined				= ActivationConfirm,
			Activation_termination		= ActivationConfirm,
			zDecreixent					= ActivationConfirm,
			e_spontaneous				= ActivationConfirm,
			CauseInDectivationConfirmation = ActivationConfirm,
			TERMINATION					= EndActivation,
			ACTIVATION_ACT_TERM			= EndActivation,
			ActivationTerm				= EndActivation,
			Activation_confirmation		= EndActivation,
			spontani					= EndActivation,
			e_Activation_Termination	= EndActivation,
			// The general message (TrataCausaTransmisioGeneral) shows Info3 for it.
			objAddrUnknown				= EndActivation,
			/// <summary>
			/// Every name in this group equals 0, the same number as CommunicationStatus.NOK. A
			/// status of NOK therefore compares equal to CommunicationError, NO_RESPONSE and
			/// Undefined.
			/// </summary>
			punkttimePocessExist		= CommunicationError,
			NO_RESPONSE					= CommunicationError,
			Undefined					= CommunicationError,
			NO_CAUSE					= CommunicationError,
			e_Unknown_Type_Identification = CommunicationError,
			End							= RegisterUnavailable,
			R13							= RegisterUnavailable,
			USER_CAUSE_13				= RegisterUnavailable,
			e_activation_confirmation	= RegisterUnavailable,
			NOT_AVAILABLE_DATA			= RegisterUnavailable,
			NAK_No_Corresponte			= RegisterUnavailable,
			UNKNOWN_TYPE				= AsduUnavailable,
			UNKNOWN_COT					= NumRegisterAsduUnavailable,
			UNKNOWN_CA					= AsduAddressUnknown,
			UNKNOWN_Address				= AsduAddressUnknown,
			addressReversed				= AsduAddressUnknown,
			UNKNOWN_IOA					= ObjetUnavailable,
			UnknownCA					= RejectionActivation,
			Negative_confirmation		= RejectionActivation,
			localShutting				= RejectionActivation,
			e_Counter_Interrogation_General = RejectionActivation,
			InterrogedByStation			= RejectionActivation,
			incorrectPassword			= RejectionActivation,

			// Causes of the link, modem or session that no reply carries. They take numbers above
			// the one-byte codes, so no reply is ever mapped to them.
			connectionInUse				= 256,
			/// <summary>
			/// These values only fit in an int. A cast to byte keeps the low 8 bits, so 256 becomes
			/// 0 (CommunicationError) and 262 becomes 6 (Activation).
			/// </summary>
			incorrectPasswordSuc		= 257,
			dialogueInProgess			= 258,
			cancelConexion				= 259,
			arpProblem					= 260,
			generalCounterInterrogated	= 261,
			Internal_Term_Station		= 262
		}
		
		// Curves type 
		public enum TypeCurve
		{
			/// <summary>
			/// Each summary curve is its plain curve plus 10 (21 = 11 + 10, 22 = 12 + 10). curva1
			/// to curva4 alias the four values in that order.
			/// </summary>
			Curve1 = 11,
			Curve2 = 12,
			SummaryCurve1 = 21,
			SummaryCurve2 = 22,
			curva1 = Curve1,
			curva2 = Curve2,
			curva3 = SummaryCurve1,
			curva4 = SummaryCurve2
		}

		// Download register type
		public enum TypeDownload
		{
			/// <summary>
			/// There are only three distinct codes, 9 to 11, and every other name reuses one of
			/// them.
			/// </summary>
			Quadrants4WithR = 9,
			Quadrants4WithoutR = 10,
			Quadrants2 = 11,
			// Blocks of 8, 6 and 3 channels; the totals read instead are 1-8, 1-6 and 1-4.
			downCurvaP = Quadrants4WithR,
			downCurvaQ1 = Quadrants4WithoutR,
			downCurvaQ2 = Quadrants2,
			/// <summary>
			/// totalLoadCurve equals downCurvaQ1 (10) and totalCurve equals downCurvaQ2 (11). A
			/// switch on TypeDownload cannot have case labels for both names of one value, because
			/// C# rejects duplicate case values.
			/// </summary>
			totalLoadCurve = Quadrants4WithoutR,
			totalCurve = Quadrants2
		}

		//Curve download type
		public enum TypeDownCurve
		{
			Absolutes	 = 189,
			Incrementals = 190,
			/// <summary>
			/// direct and lite both equal Absolutes (189), so once a value is stored there is no
			/// way to tell which of the three names set it.
			/// </summary>
			direct		 = Absolutes,
			lite		 = Absolutes,
			retroactive	 = Incrementals
		}

		// Link frame start and end bytes (IEC 870-5-1 FT1.2): fixed frame, variable frame, end
		public enum FrameStart
		{
			/// <summary>
			/// The first byte tells the frame kind. 0x10 starts a fixed frame of FrameSiseLen.ERR1
			/// bytes. 0x68 starts a variable frame and appears again at index 3. 0x16 closes both
			/// kinds.
			/// </summary>
			ERR1	 = 0x10,
			VARIABLE = 0x68,
			END		 = 0x16
		}

		// Length of a fixed link frame: 10 C A A CS 16
		public enum FrameSiseLen
		{
			/// <summary>
			/// In a six-byte fixed frame, index 0 holds the start byte, 1 the control, 2 and 3 the
			/// address, 4 the checksum and 5 the 0x16 end.
			/// </summary>
			ERR1 = 6
		}

		// Byte positions in a fixed link frame
		public enum FramePositionEnlace
		{
			/// <summary>
			/// ADDRESS_DEV is the first of the two address bytes. The second is at index 3, before
			/// the checksum at index 4.
			/// </summary>
			START		= 0,
			CONTROL		= 1,
			ADDRESS_DEV	= 2
		}

		// Byte positions in a variable frame: 68 L L 68 C A A TI VSQ COT P P RA objects... CS 16
		public enum FramePositionApp
		{
			/// <summary>
			/// Offsets count from the first 0x68 at index 0, and both length bytes carry the same
			/// value. In FT1.2 the length covers the bytes from control through the last object, so
			/// a whole frame is length + 6 bytes. For example, user data ending at index 12 gives
			/// length 9 and a 15-byte frame.
			/// </summary>
			LENGTH			 = 1,
			LENGTH2			 = 2,
			CONTROL			 = 4,
			ADDRESS_DEV		 = 5,
			ASDU			 = 7,
			COD_AUX			 = 8,
			CDT				 = 9,
			PMEASURE_ADDRESS = 10,
			/// <summary>
			/// PMEASURE_ADDRESS is two bytes (indexes 10 and 11), which puts this record-address
			/// byte at 12 and any object data from 13.
			/// </summary>
			INF_OBJ_DIR		 = 12
		}

		// Information object addresses (byte positions) of the data sent to the meter
		public enum InfoObjectAddress
		{
			/// <summary>
			/// Index 13 is the byte right after FramePositionApp.INF_OBJ_DIR (12), the first byte
			/// of object data in a variable frame.
			/// </summary>
			INF_CLAVE_CLIENTE1 = 13
		}

		// Application functions (type identification) sent to the meter
		public enum FunctionAppToMeter
		{
			// No request is sent with this type, so SendFrame always polls for the reply.
			READ_REGISTER			= 0,
			/// <summary>
			/// A type identification occupies index 7 (FramePositionApp.ASDU) of a variable frame.
			/// </summary>
			OPEN_CONTRACT_SESSION	= 183,
			CLOSE_CONTRACT_SESSION	= 187
		}

		// Record addresses
		public enum StartAddress
		{
			ADR_LOAD_PROFILE = 11
		}

		// Link functions sent to the meter (PRM bit set)
		public enum FunctionEnlaceToMeter
		{
			/// <summary>
			/// 0x40 is the PRM bit with function 0, and 0x49 is 0x40 + 9. Both leave the FCB and
			/// FCV bits (0x20, 0x10) clear.
			/// </summary>
			RESET_REMOTE_LINK	= 0x40,
			REQUEST_STATUS		= 0x49
		}

		// Link functions of the meter's replies (low nibble of the control byte)
		public enum FunctionEnlaceMeterToPc
		{
			/// <summary>
			/// Only the low four bits of the control byte select the function, so control &amp;
			/// 0x0F is compared with these values. For example, 0x0B gives 11 (STATUS_LINK) and
			/// 0x29 gives 9 (NO_DATA), because 0x20 is an upper flag bit.
			/// </summary>
			CONFIRM		= 0,
			REJECT		= 1,
			NO_DATA		= 9,
			STATUS_LINK	= 11,
			ERR2		= 15
		}

		// Status of an exchange, as a cause-of-transmission byte
		public static class CommunicationStatus
		{
			/// <summary>
			/// Holds the same number as CauseTransmission.CommunicationError, so both read the same
			/// when a status byte is stored.
			/// </summary>
			public const byte NOK = 0;
		}

		//Estructura principal de configuracion de la Tarifas
		public struct ConfTariffication
		{
			/// <summary>
			/// A new ConfTariffication has every count at 0 and every array null. NumProfile and
			/// TypeSeason keep 0 even though their setters would reject 0.
			/// </summary>
			private byte		senseEnergy; // Sense energy
			private byte		typeSeason;
			private int			numProfile;
			private int			numSeasonal;
			private TypeDateProtocol[] season;
			private byte [,]    profilesSeasonal;
			private int			numHoliday;
			private TypeDateProtocol[] holiday;			
			private int			numProfileSpecial;
			private int			numSpecialDay;
			private TypeDateProtocol[] specialDay;
			private byte [,]    profilesSpecial;	
			private byte		endBilling;
			private uint []		power; 
			private byte []		tariffPower;

			/// <summary>
			/// Each entry must be 21 to 29 or exactly 0, because &amp;&amp; binds tighter than ||.
			/// For example, {21, 0, 29} is accepted and {20} throws.
			/// </summary>
			public byte [] TariffPower
			{
				get{return this.tariffPower;}
				set 
				{
					// A null value leaves the previous array in place.
					if (value==null)return; //No data
					// The new array is stored before the loop runs. If an entry is rejected,
					// tariffPower keeps this new array with only the entries before the rejected
					// one filled.
					this.tariffPower=new byte[value.Length];
					for (int i=0;i<value.Length;i++)
						if(value[i]>=21&&value[i]<=29||value[i]==0)
							this.tariffPower[i]=value[i];
						else
							throw (new Exception("Invalid value"));
				}
			}
			
			/// <summary>
			/// A null value keeps the previous array; otherwise the new array takes the length of
			/// value.
			/// </summary>
			public uint [] Power
			{
				get{return this.power;}
				set 
				{
					if (value==null)return; //No data
					this.power=new uint[value.Length];
					for (int i=0;i<value.Length;i++)
						if(value[i]>=0)
							this.power[i]=value[i];
						else
							throw (new Exception("Invalid value"));
				}
			}
			
			/// <summary>
			/// Accepts 0 to 49, so 50 throws. Unlike the other counts, 255 is not accepted.
			/// </summary>
			public int NumHoliday
			{
				get{return this.numHoliday;}
				set 
				{
					if(value>=0 && value<=49)
						this.numHoliday=value;
					else
						throw (new Exception("Invalid value"));
				}
			}

			public TypeDateProtocol [] Holiday
			{
				get{return this.holiday;}
				set
				{
					// With NumHoliday at 0 the value is ignored and the old array stays. The array
					// length comes from value.Length, not NumHoliday, so three holidays can be
					// stored with NumHoliday = 1. When the count is above 0, a null value throws
					// NullReferenceException at value.Length.
					if(NumHoliday>0)
					{
						// Only the ten members listed below are taken from each element of value.
						this.holiday=new TypeDateProtocol[value.Length];
						for (int i=0;i<this.holiday.Length;i++)	
						{
							this.holiday[i].DateConfig=value[i].DateConfig;
							this.holiday[i].FlagSu=value[i].FlagSu;
							this.holiday[i].Literal=value[i].Literal;
							this.holiday[i].TypeDay=value[i].TypeDay;
							this.holiday[i].TypeHolDay=value[i].TypeHolDay;
							this.holiday[i].TypeWorkDay=value[i].TypeWorkDay;
							this.holiday[i].WildcardDay=value[i].WildcardDay;
							this.holiday[i].WildcardMonth=value[i].WildcardMonth;
							this.holiday[i].WildcardWeekDay=value[i].WildcardWeekDay;
							this.holiday[i].WildcardYear=value[i].WildcardYear;
						}
					}
				}
			}

			/// <summary>
			/// Accepts 1 to 10 or 255. Both 0 and 11 to 254 throw.
			/// </summary>
			public int NumProfile
			{
				get{return this.numProfile;}
				set 
				{
					if(value>=1&&value<=10)
						this.numProfile=value;	
					else
						if (value==255)
							this.numProfile=value;
						else
							throw (new Exception("Invalid value"));	
				}
			}

			/// <summary>
			/// Accepts 0 to 5 or 255. ProfilesSpecial reads this count to size its array.
			/// </summary>
			public int NumProfileSpecial
			{
				get{return this.numProfileSpecial;}
				set 
				{
					if(value>=0&&value<=5)
						this.numProfileSpecial=value;	
					else
						if (value==255)
							this.numProfileSpecial=value;
						else
							throw (new Exception("Invalid value"));	
				}
			}

			/// <summary>
			/// Accepts 0 to 10 or 255. The SpecialDay setter tests the field behind this property.
			/// </summary>
			public int NumSpecialDay
			{
				get{return this.numSpecialDay;}
				set 
				{
					if(value>=0&&value<=10)
						this.numSpecialDay=value;	
					else
						if (value==255)
							this.numSpecialDay=value;
						else
							throw (new Exception("Invalid value"));	
				}
			}

			public TypeDateProtocol [] SpecialDay
			{
				get{return this.specialDay;}
				set
				{
					// The value is used only when the count is above 0, and 255 also passes this
					// test. A zero count ignores value and keeps the old array.
					if(this.numSpecialDay>0)
					{
						this.specialDay=new TypeDateProtocol[value.Length];
						for (int i=0;i<specialDay.Length;i++)	
						{
							specialDay[i].DateConfig=value[i].DateConfig;
							specialDay[i].FlagSu=value[i].FlagSu;
							specialDay[i].Literal=value[i].Literal;
							specialDay[i].TypeDay=value[i].TypeDay;
							specialDay[i].TypeHolDay=value[i].TypeHolDay;
							specialDay[i].TypeWorkDay=value[i].TypeWorkDay;
							specialDay[i].WildcardDay=value[i].WildcardDay;
							specialDay[i].WildcardMonth=value[i].WildcardMonth;
							specialDay[i].WildcardWeekDay=value[i].WildcardWeekDay;
							specialDay[i].WildcardYear=value[i].WildcardYear;
						}
					}
				}
			}

			public byte [,] ProfilesSpecial
			{
				get{return this.profilesSpecial;}
				set 
				{
					// When the count is 255 the value is ignored. Otherwise the array is count ×
					// 24, so a count of 0 stores an empty 0 × 24 array.
					if(this.NumProfileSpecial!=255) //Default
					{
						this.profilesSpecial=new byte[this.NumProfileSpecial,24];
						
						// value needs at least count rows and 24 columns, or
						// IndexOutOfRangeException is thrown. Rows past the count are dropped, and
						// an hour entry above 9 throws.
						for(int i=0;i<this.NumProfileSpecial;i++)
							for (int j=0;j<24;j++)
								if (value[i,j]>=0&&value[i,j]<=9)
									this.profilesSpecial[i,j]=value[i,j];
								else
									throw (new Exception("Invalid value"));
					}
				}
			}

			/// <summary>
			/// Accepts 0, 1 or 2.
			/// </summary>
			public byte SenseEnergy
			{
				get{return this.senseEnergy;}
				set 
				{
					if(value>=1&&value<=2)
						this.senseEnergy=value;	
					else
						if (value==0)
							this.senseEnergy=value;
						else
							throw (new Exception("Invalid value"));	
				}
			}

			/// <summary>
			/// Only 1 or 2 are accepted, so once this is set it can never go back to its initial 0.
			/// </summary>
			public byte TypeSeason
			{
				get{return this.typeSeason;}
				set 
				{
					if(value==1||value==2) // Date - Week Day
						this.typeSeason=value;	
					else
						throw (new Exception("Invalid value"));	
				}
			}

			/// <summary>
			/// Accepts 0 to 12 or 255. The Season setter does not check this count.
			/// </summary>
			public int NumSeasonal
			{
				get{return this.numSeasonal;}
				set 
				{
					if(value>=0&&value<=12)
						this.numSeasonal=value;
					else
						if (value==255)
							this.numSeasonal=value;
						else
							throw (new Exception("Invalid value"));	
				}
			}

			public TypeDateProtocol [] Season
			{
				get{return this.season;}
				set
				{
					// Season copies whatever value holds, with no count check. A null value throws
					// NullReferenceException when value.Length is read.
					this.season=new TypeDateProtocol[value.Length];
					for (int i=0;i<season.Length;i++)	
					{
						season[i].DateConfig=value[i].DateConfig;
						season[i].FlagSu=value[i].FlagSu;
						season[i].Literal=value[i].Literal;
						season[i].TypeDay=value[i].TypeDay;
						season[i].TypeHolDay=value[i].TypeHolDay;
						season[i].TypeWorkDay=value[i].TypeWorkDay;
						season[i].WildcardDay=value[i].WildcardDay;
						season[i].WildcardMonth=value[i].WildcardMonth;
						season[i].WildcardWeekDay=value[i].WildcardWeekDay;
						season[i].WildcardYear=value[i].WildcardYear;
					}
				}
			}

			public byte [,] ProfilesSeasonal
			{
				get{return this.profilesSeasonal;}
				set 
				{
					// NumProfile must be set first. For example, with NumProfile = 3 a 3 × 24
					// array is built from the first three rows of value, and an entry of 10
					// throws.
					if(this.NumProfile!=255) //Default
					{
						this.profilesSeasonal=new byte[this.NumProfile,24];

						for(int i=0;i<this.NumProfile;i++)
							for (int j=0;j<24;j++)
								if (value[i,j]>=0&&value[i,j]<=9)
									this.profilesSeasonal[i,j]=value[i,j];
								else
									throw (new Exception("Invalid value"));
					}
				}
			}

			/// <summary>
			/// Accepts 1 to 28, 254 or 255. For example, 0 or 29 throws.
			/// </summary>
			public byte EndBilling
			{
				get{return this.endBilling;}
				set 
				{
					if(value>=1&&value<=28)
						this.endBilling=value;	
					else
						if (value==254)
							this.endBilling=value;
						else
							if (value==255)
								this.endBilling=value;
							else
								throw (new Exception("Invalid value"));	
				}
			}

		};

		//Structure principal of Electric Energy
		public partial struct ConfEnergy
		{
			/// <summary>
			/// Accepts up to 999999999 (nine digits), so 1000000000 throws.
			/// </summary>
			public uint EnergyValue
			{
				get{return this.energyValue;}
				
				set
				{
					if (value>=0&&value<=999999999)
						this.energyValue=value;
					else
						throw (new Exception("Invalid value"));
				}
			}

			/// <summary>
			/// Accepts only 0 or 1.
			/// </summary>
			public byte ValidValue
			{
				get{return this.validValue;}
				
				set
				{
					if (value>=0&&value<=1)
						this.validValue=value;
					else
						throw (new Exception("Invalid value"));
				}
			}
		}

		//Structure principal of Power
		public struct ConfPower
		{		
			private int		activePow;
			private int		reactivePow;
			private uint	powerFactor;
			private byte	validPower;
			
			/// <summary>
			/// Both power setters accept -9999999 to 9999999 (seven digits and a sign). For
			/// example, 10000000 throws.
			/// </summary>
			public int ActivePow
			{
				get{return this.activePow;}
				
				set
				{
					if (value>=-9999999&&value<=9999999)
						this.activePow=value;
					else
						throw (new Exception("Invalid value"));
				}
			}

			public int ReactivePow
			{
				get{return this.reactivePow;}
				
				set
				{
					if (value>=-9999999&&value<=9999999)
						this.reactivePow=value;
					else
						throw (new Exception("Invalid value"));
				}
			}

			/// <summary>
			/// Accepts 0 to 1000, so 1001 throws.
			/// </summary>
			public uint PowerFactor
			{
				get{return this.powerFactor;}
				
				set
				{
					if (value>=0&&value<=1000)
						this.powerFactor=value;
					else
						throw (new Exception("Invalid value"));
				}
			}

			public byte ValidPower
			{
				get{return this.validPower;}
				
				set
				{
					if (value>=0&&value<=1)
						this.validPower=value;
					else
						throw (new Exception("Invalid value"));
				}
			}
		}

		//Structure Row of faults
		public struct structEvent
		{
			/// <summary>
			/// Except for Data, every setter stores its value unchecked.
			/// </summary>
			private byte			dirRegister;
			private byte			spa;
			private byte			spq;
			private byte			spi;
			private TypeDateProtocol data;

			public byte DirRegister
			{
				get { return this.dirRegister; }set { this.dirRegister=value;}
			}			
			
			public byte Spa
			{
				get { return this.spa; }set { this.spa=value;}
			}
			public byte Spq
			{
				get { return this.spq; }set { this.spq=value;}
			}
			public byte Spi
			{
				get { return this.spi; }set { this.spi=value;}
			}

			public TypeDateProtocol Data
			{
				get{return this.data;}
				set
				{
					// data starts from new TypeDateProtocol(), and only the ten members listed are
					// then taken from value.
					this.data=new TypeDateProtocol();
					this.data.DateConfig=value.DateConfig;
					this.data.FlagSu=value.FlagSu;
					this.data.Literal=value.Literal;
					this.data.TypeDay=value.TypeDay;
					this.data.TypeHolDay=value.TypeHolDay;
					this.data.TypeWorkDay=value.TypeWorkDay;
					this.data.WildcardDay=value.WildcardDay;
					this.data.WildcardMonth=value.WildcardMonth;
					this.data.WildcardWeekDay=value.WildcardWeekDay;
					this.data.WildcardYear=value.WildcardYear;
				}
			}
		}

		//Structure Row of Tariff Event 
		public struct structTariffEvents
		{
			/// <summary>
			/// Every setter of this row stores its value unchecked. The three date setters rebuild
			/// their member from new TypeDateProtocol() plus the ten listed members.
			/// </summary>
			byte			tariff;
			uint			enerAbsA;
			uint			enerIncA;
			byte			qualifierA;
			uint			enerAbsRi;
			uint			enerIncRi;
			byte			qualifierRi;
			uint			enerAbsRc;
			uint			enerIncRc;
			byte			qualifierRc;
			uint			reserve7;
			byte			qualifier7;
			uint			reserve8;
			byte			qualifier8;
			uint			maxPower;
			TypeDateProtocol dateMaxPower;
			byte			qualifierMax;
			uint			excPower;
			byte			qualifierExc;
			TypeDateProtocol dateIni;
			TypeDateProtocol dateEnd;
			String			description;

			public byte Tariff
			{
				get { return this.tariff; }set { this.tariff=value;}
			}			
			
			public uint EnerAbsA
			{
				get { return this.enerAbsA; }set { this.enerAbsA=value;}
			}
			
			public uint EnerIncA
			{
				get { return this.enerIncA; }set { this.enerIncA=value;}
			}

			public byte QualifierA
			{
				get { return this.qualifierA; }set { this.qualifierA=value;}
			}
			
			public uint EnerAbsRi
			{
				get { return this.enerAbsRi; }set { this.enerAbsRi=value;}
			}
			
			public uint EnerIncRi
			{
				get { return this.enerIncRi; }set { this.enerIncRi=value;}
			}

			public byte QualifierRi
			{
				get { return this.qualifierRi; }set { this.qualifierRi=value;}
			}
			
			public uint EnerAbsRc
			{
				get { return this.enerAbsRc; }set { this.enerAbsRc=value;}
			}
			
			public uint EnerIncRc
			{
				get { return this.enerIncRc; }set { this.enerIncRc=value;}
			}

			public byte QualifierRc
			{
				get { return this.qualifierRc; }set { this.qualifierRc=value;}
			}
	
			public uint Reserve7
			{
				get { return this.reserve7; }set { this.reserve7=value;}
			}
			
			public byte Qualifier7
			{
				get { return this.qualifier7; }set { this.qualifier7=value;}
			}

			public uint Reserve8
			{
				get { return this.reserve8; }set { this.reserve8=value;}
			}
			
			public byte Qualifier8
			{
				get { return this.qualifier8; }set { this.qualifier8=value;}
			}

			public uint MaxPower
			{
				get { return this.maxPower; }set { this.maxPower=value;}
			}

			public TypeDateProtocol DateMaxPower
			{
				get{return this.dateMaxPower;}
				set
				{
					// Follows the same pattern as DateIni and DateEnd: a fresh TypeDateProtocol,
					// then the ten members listed.
					this.dateMaxPower=new TypeDateProtocol();
					this.dateMaxPower.DateConfig=value.DateConfig;
					this.dateMaxPower.FlagSu=value.FlagSu;
					this.dateMaxPower.Literal=value.Literal;
					this.dateMaxPower.TypeDay=value.TypeDay;
					this.dateMaxPower.TypeHolDay=value.TypeHolDay;
					this.dateMaxPower.TypeWorkDay=value.TypeWorkDay;
					this.dateMaxPower.WildcardDay=value.WildcardDay;
					this.dateMaxPower.WildcardMonth=value.WildcardMonth;
					this.dateMaxPower.WildcardWeekDay=value.WildcardWeekDay;
					this.dateMaxPower.WildcardYear=value.WildcardYear;
				}
			}

			public byte QualifierMax
			{
				get { return this.qualifierMax; }set { this.qualifierMax=value;}
			}
	
			public uint ExcPower
			{
				get { return this.excPower; }set { this.excPower=value;}
			}
			
			public byte QualifierExc
			{
				get { return this.qualifierExc; }set { this.qualifierExc=value;}
			}

			public TypeDateProtocol DateIni
			{
				get{return this.dateIni;}
				set
				{
					this.dateIni=new TypeDateProtocol();
					this.dateIni.DateConfig=value.DateConfig;
					this.dateIni.FlagSu=value.FlagSu;
					this.dateIni.Literal=value.Literal;
					this.dateIni.TypeDay=value.TypeDay;
					this.dateIni.TypeHolDay=value.TypeHolDay;
					this.dateIni.TypeWorkDay=value.TypeWorkDay;
					this.dateIni.WildcardDay=value.WildcardDay;
					this.dateIni.WildcardMonth=value.WildcardMonth;
					this.dateIni.WildcardWeekDay=value.WildcardWeekDay;
					this.dateIni.WildcardYear=value.WildcardYear;
				}
			}
			
			public TypeDateProtocol DateEnd
			{
				get{return this.dateEnd;}
				set
				{
					this.dateEnd=new TypeDateProtocol();
					this.dateEnd.DateConfig=value.DateConfig;
					this.dateEnd.FlagSu=value.FlagSu;
					this.dateEnd.Literal=value.Literal;
					this.dateEnd.TypeDay=value.TypeDay;
					this.dateEnd.TypeHolDay=value.TypeHolDay;
					this.dateEnd.TypeWorkDay=value.TypeWorkDay;
					this.dateEnd.WildcardDay=value.WildcardDay;
					this.dateEnd.WildcardMonth=value.WildcardMonth;
					this.dateEnd.WildcardWeekDay=value.WildcardWeekDay;
					this.dateEnd.WildcardYear=value.WildcardYear;
				}
			}

			public string Description
			{
				get { return this.description; }set { this.description=value;}
			}
		}

		//Structure principal of Current and Voltage
		public struct ConfCurrentVoltage
		{
			/// <summary>
			/// Current accepts up to 9999999 (seven digits) and Voltage up to 999999999 (nine
			/// digits). ValidMeasure accepts only 0 or 1.
			/// </summary>
			private uint	current;
			private uint	voltage;
			private byte	validMeasure;
			
			public uint Current
			{
				get{return this.current;}
				
				set
				{
					if (value>=0&&value<=9999999)
						this.current=value;
					else
						throw (new Exception("Invalid value"));
				}
			}

			public uint Voltage
			{
				get{return this.voltage;}
				
				set
				{
					if (value>=0&&value<=999999999)
						this.voltage=value;
					else
						throw (new Exception("Invalid value"));
				}
			}
			public byte ValidMeasure
			{
				get{return this.validMeasure;}
				
				set
				{
					if (value>=0&&value<=1)
						this.validMeasure=value;
					else
						throw (new Exception("Invalid value"));
				}
			}
		}

		//Structure principal of configuration of ICP
		public struct ConfIcp
		{
			/// <summary>
			/// The four Ed setters accept only 1 or 2, so their initial 0 cannot be set back once
			/// it is changed.
			/// </summary>
			private byte edControlCirBreak;
			private byte edCurrentExc;
			private byte currentExc;
			private byte edDelay;
			private byte edSysRepAuto;
		    
			public byte EdControlCircuitBreaker
			{
				get{return this.edControlCirBreak;}
				
				set
				{
					if (value>=1&&value<=2)
						this.edControlCirBreak=value;
					else
						throw (new Exception("Invalid value"));
				}
			}
			public byte EdCurrentExc
			{
				get{return this.edCurrentExc;}
				
				set
				{
					if (value>=1&&value<=2)
						this.edCurrentExc=value;
					else
						throw (new Exception("Invalid value"));
				}
			}
			/// <summary>
			/// Accepts 0 to 100, so 101 throws.
			/// </summary>
			public byte CurrentExc
			{
				get{return this.currentExc;}
				
				set
				{
					if (value>=0&&value<=100)
						this.currentExc=value;
					else
						throw (new Exception("Invalid value"));
				}
			}
			public byte EdDelay
			{
				get{return this.edDelay;}
				
				set
				{
					if (value>=1&&value<=2)
						this.edDelay=value;
					else
						throw (new Exception("Invalid value"));
				}
			}
			public byte EdSysRepAuto
			{
				get{return this.edSysRepAuto;}
				
				set
				{
					if (value>=1&&value<=2)
						this.edSysRepAuto=value;
					else
						throw (new Exception("Invalid value"));
				}
			}
		}
	}	
}
