/*
 * Decodes the meter's reply frames into fields and properties of ProtocolIec870, and builds the
 * requests that read or save internal parameter tables. Several parsers read rxBuffer[8] as the
 * number of objects in the frame. For each object they read an address byte and dispatch on it to
 * a reader that consumes that object's fixed-size fields. The sub-readers take the offset by ref,
 * so each one moves the caller's cursor past what it read. The top-level parsers take it by value,
 * so the caller's offset stays where it was. Offsets are bytes, so every position must stay below
 * 256 or the cursor wraps around.
 */
using System;
using System.Globalization;
using Interfaces;
using SerialPortBrirovia;
using ModemBrirovia;
using TcpUdp;
using Utilities;

namespace Iec870
{
	/// <Summary>
	/// Class which implements the IEC 870.5-101 protocol of BRIROVIA.
	/// </Summary>
	public partial class ProtocolIec870
	{
		/// <summary>
		/// Parses an astronomical schedule into sortida and advances indexT past it. The layout is
		/// a count byte, then two bytes per maneuver, then a count byte, then two bytes per special
		/// day, so the block takes 2 + 2·N + 2·M bytes.
		/// </summary>
		private void Astronomical(ref byte indexT, ref ConfOutput sortida)
		{
			// The maneuver count comes from one byte. A zero gives an empty Maneuver array and
			// skips the loop.
			sortida.NumManeuver = rxBuffer[indexT];
			indexT++;

			ConfManeuver[] maniobres = new ConfManeuver[sortida.NumManeuver];
			for(int i=0;i< sortida.NumManeuver;i++)
			{
				// Each maneuver is a packed 16-bit word. Bit 15 clear means TypeManeuver is true,
				// bits 14–13 give TypeDay and bits 12–11 give ModeManeuver. Worked example for
				// 0x6C05: bit 15 is clear, so TypeManeuver is true; TypeDay is 3 and ModeManeuver
				// is 1.
				short desp = (short)Funcions.char2int(indexT, rxBuffer, false);
                if((desp & 0x8000) == 0)
					maniobres[i].TypeManeuver = true;
				else
					maniobres[i].TypeManeuver = false;					
				maniobres[i].TypeDay = (desp >> 13) & 3; 
				maniobres[i].ModeManeuver = (desp >> 11) & 3; 
				switch(maniobres[i].ModeManeuver)
				{
					// Modes 1 and 2 carry a 10-bit magnitude with bit 10 as the sign selector.
					// When bit 10 is clear the magnitude is stored as is; when it is set the
					// magnitude is subtracted instead. For 0x6C05, bit 10 is set and the magnitude
					// is 5.
					case 1:
					case 2:												
						if((desp & 0x0400) == 0)
							maniobres[i].Displacement = (short)(desp & 0x3FF);						
						else
							maniobres[i].Displacement -= (short)(desp & 0x3FF);
						break;
					// Mode 3 carries an 11-bit Time in bits 10–0. Mode 0 sets neither Displacement
					// nor Time.
					case 3:
						maniobres[i].Time = (ushort)(desp & 0x7FF);												
						break;
				}
				// Every maneuver consumes two bytes, whichever mode it has.
				indexT += 2;
			}
			sortida.Maneuver = maniobres;

			//Especials
			sortida.NumEspecials = rxBuffer[indexT];
			// The special-day count byte is consumed before the loop, so the first day starts
			// right after it.
			indexT++;
			for(int i=0;i< sortida.NumEspecials;i++)
			{
				// The two bytes are joined with slashes, given a fixed year of 2000 and parsed
				// with FormatData. A pair that does not fit that format, or that forms no real
				// date, makes ParseExact throw FormatException.
				string data = rxBuffer[indexT]+"/"+rxBuffer[indexT+1]+"/"+2000+" 0:0:0";
				sortida.SetDay(DateTime.ParseExact(data, FormatData, CultureInfo.InvariantCulture), i);
				indexT += 2;					
			}			
		}
		
		/// <summary>
		/// Reads two consecutive 5-byte dates: DateChangeWS first, then DateChangeSW. indexT is a
		/// copy, so the caller's offset does not move.
		/// </summary>
		private void DaylightSaving(byte indexT)
		{
			TypeDateProtocol date = new TypeDateProtocol();	

			// IecA2Rel fills date from the five bytes at indexT. The += 5 afterwards is what moves
			// the second read onto the next date.
			IecA2Rel(indexT, ref date);
			DateChangeWS = date;
			indexT += 5;
			
			IecA2Rel(indexT, ref date);
			DateChangeSW = date;
		}
		
		/// <summary>
		/// Decodes the device's current time with IecB2Rel and stores it in TimeCurrent. The offset
		/// is passed by value, so the caller's position does not move.
		/// </summary>
		private void TimeDevice(byte indexT)
		{
			TypeDateProtocol date = new TypeDateProtocol();	
			IecB2Rel(indexT, ref date);
			TimeCurrent = date;
		}

		/// <summary>
		/// Walks rxBuffer[8] objects. Address 0x96 carries five one-byte configuration values, 0x97
		/// and 0x98 carry one byte each, and 0x9B carries two bytes.
		/// </summary>
		private void IcpInfo(byte indexT)
		{
			int numObjectes = rxBuffer[8];

			for (int i = 0; i < numObjectes; i++)
			{
				byte dirObjecte = rxBuffer[indexT];
				indexT++;
				if(dirObjecte == 0x96)
				{
					// All five bytes are read in order into a new ConfIcp before it is published
					// to ConfigIcp.
					ConfIcp conf = new ConfIcp();
					conf.EdControlCircuitBreaker = rxBuffer[indexT];
                    indexT++;
					conf.EdCurrentExc = rxBuffer[indexT];
                    indexT++;
					conf.CurrentExc = rxBuffer[indexT];
                    indexT++;
					conf.EdDelay = rxBuffer[indexT];
                    indexT++;
					conf.EdSysRepAuto = rxBuffer[indexT];
                    indexT++;
					ConfigIcp = conf;
				}
				else if(dirObjecte == 0x97) //Estado del interruptor
				{
					// Each recognised address consumes exactly its own field bytes, so the next
					// address byte follows directly.
					Circuitbreaker = rxBuffer[indexT];
                    indexT++;
				}
				else if (dirObjecte == 0x98) //Estado de la ICP
				{
					Icp = rxBuffer[indexT];
                    indexT++;
                }	
				else if (dirObjecte == 0x9B) //Sobretensión
				{
					OverVoltage = rxBuffer[indexT];
                    indexT++;
					TimeOverVoltage = rxBuffer[indexT];
                    indexT++;
				}		
			}
		}

		/// <summary>
		/// Dispatches each of rxBuffer[8] objects to a reader that moves indexT past its data. 0xC0
		/// is energy (29 bytes), 0xC1 is power (37 bytes) and 0xC2 is current and voltage (26
		/// bytes).
		/// </summary>
		private void InstantaneousValue(byte indexT)
		{
			int numObjectes = rxBuffer[8];

			for (int i = 0; i < numObjectes; i++)
			{
				byte dirObjecte = rxBuffer[indexT];
				indexT++;

				if(dirObjecte == 0xC0)
				{
					EnergyTotal(ref indexT);
				}
				else if(dirObjecte == 0xC1)
				{
					ActivePower(ref indexT);
				}		
				else if( dirObjecte == 0xC2)
				{
					VoltageCurrent(ref indexT);
				}
			}
		}
		
		/// <summary>
		/// Reads four little-endian bytes starting at indexTrama and keeps only the low six bits of
		/// the top byte, which gives a value of up to 2^30 − 1. Example: the bytes 01 02 03 C4 give
		/// 0xC4 &amp; 63 = 0x04, so the result is 0x04030201. The flag bits of the top byte are
		/// read separately by the callers.
		/// </summary>
		private uint char2longEspecial(byte indexTrama, byte[] bufChar)
		{
			// The offset starts at the most significant byte and then steps down one byte at a
			// time.
			indexTrama += 3;
			uint longitud = (uint)(bufChar[indexTrama]&63);
			indexTrama--;
			longitud *= 0x1000000;

			uint aux;
			aux = bufChar[indexTrama];
			indexTrama--;
			aux *= 0x10000;
			longitud += aux;

			aux = bufChar[indexTrama];
			indexTrama--;
			aux *= 0x100;
			longitud += aux;

			aux = bufChar[indexTrama];
			indexTrama--;

			longitud += aux;

			return longitud;
		}

		/// <summary>
		/// Builds a 10-bit value from a low byte and the two lowest bits of the next byte. Example:
		/// the bytes 2C 87 give (0x87 &amp; 3)·0x100 + 0x2C = 0x32C, which is 812. The other bits
		/// of the second byte are left for the caller to decode.
		/// </summary>
		private uint char2intEspecial(byte indexTrama, byte[] bufChar)
		{
			uint inte;
			inte = (uint)(bufChar[indexTrama+1]&3);
			inte *= 0x100;
			inte += bufChar[indexTrama];

			return inte;
		}

		/// <summary>
		/// Reads six energy registers, then a 5-byte timestamp, for 29 bytes in all. Each register
		/// spans four bytes: a 30-bit value, plus a validity flag in bit 7 of its last byte.
		/// </summary>
		private void EnergyTotal(ref byte indexT)
		{
			// Part activa importada
			ConfEnergy	energy = new ConfEnergy();
			
			energy.EnergyValue = char2longEspecial(indexT, rxBuffer);
			// The offset moves only three bytes so that it lands on the fourth byte. That byte
			// holds the value's top bits and also the validity flag.
			indexT += 3;
			energy.ValidValue  = (byte)((rxBuffer[indexT] >> 7) & 1);
			// This step finishes the 4-byte register; the next register starts here.
			indexT++;
			ActiveImp = energy;

			// Part activa exportada
			energy.EnergyValue = char2longEspecial(indexT, rxBuffer);
			indexT += 3;
			energy.ValidValue  = (byte)((rxBuffer[indexT] >> 7) & 1);
			indexT++;
			ActiveExp = energy;

			// Part reactiva Q1
			energy.EnergyValue = char2longEspecial(indexT, rxBuffer);
			indexT += 3;
			energy.ValidValue  = (byte)((rxBuffer[indexT] >> 7) & 1);
			indexT++;
			ReactiveQ1 = energy;

			// Part reactiva Q2
			energy.EnergyValue = char2longEspecial(indexT, rxBuffer);
			indexT += 3;
			energy.ValidValue  = (byte)((rxBuffer[indexT] >> 7) & 1);
			indexT++;
			ReactiveQ2 = energy;

			// Part reactiva Q3
			energy.EnergyValue = char2longEspecial(indexT, rxBuffer);
			indexT += 3;
			energy.ValidValue  = (byte)((rxBuffer[indexT] >> 7) & 1);
			indexT++;
			ReactiveQ3 = energy;

			// Part reactiva Q4
			energy.EnergyValue = char2longEspecial(indexT, rxBuffer);
			indexT += 3;
			energy.ValidValue  = (byte)((rxBuffer[indexT] >> 7) & 1);
			indexT++;
			ReactiveQ4 = energy;

			TypeDateProtocol date = new TypeDateProtocol();	
			// The timestamp that follows the registers overwrites TimeCurrent. The same happens in
			// the power and voltage readers.
			IecA2Rel(indexT, ref date);
			TimeCurrent = date;
			indexT += 5;			
		}

		/// <summary>
		/// Reads four 8-byte blocks in the order total, phase 1, phase 2, phase 3, then a 5-byte
		/// timestamp. Each block holds a 3-byte active power, a 3-byte reactive power and a 2-byte
		/// field. That field has the 10-bit power factor in its low bits, plus flag bits in its
		/// second byte.
		/// </summary>
		private void ActivePower(ref byte indexT)
		{			
			// S'assigna el primer valor de les tres fases
			ConfPower power = new ConfPower();
			power.ActivePow = (int)Funcions.char2semilong(indexT, rxBuffer, false);
			indexT += 3;
			power.ReactivePow = (int)Funcions.char2semilong(indexT, rxBuffer, false);
			indexT += 3;
			power.PowerFactor = char2intEspecial(indexT, rxBuffer);
			// Only one byte is skipped, so rxBuffer[indexT] is the power factor's second byte. In
			// that byte, bit 2 negates active power, bit 3 negates reactive power and bit 7 is
			// validity. Example: the byte 0x86 negates active power, leaves reactive power
			// positive and marks the block valid.
			indexT ++;
			if(((rxBuffer[indexT]>> 2) & 1) == 1)
			{
				power.ActivePow *= -1;
			}
			if(((rxBuffer[indexT]>> 3)  & 1) == 1)
			{
				power.ReactivePow *= -1;
			}
			power.ValidPower  = (byte) ((rxBuffer[indexT] >> 7) & 1);
			// Moves past the flag byte, finishing the 8-byte block.
			indexT ++;
			TotalPower = power;

			// S'assigna el segon valor de les tres fases
			power.ActivePow = (int)Funcions.char2semilong(indexT, rxBuffer, false);
			indexT += 3;
			power.ReactivePow = (int)Funcions.char2semilong(indexT, rxBuffer, false);
			indexT += 3;
			power.PowerFactor = char2intEspecial(indexT, rxBuffer);
			indexT ++;
			if(((rxBuffer[indexT]>> 2) & 1) == 1)
			{
				power.ActivePow *= -1;
			}
			if(((rxBuffer[indexT]>> 3)  & 1) == 1)
			{
				power.ReactivePow *= -1;
			}
			power.ValidPower  = (byte) ((rxBuffer[indexT] >> 7) & 1);
			indexT ++;
			Phase1Power = power;

			// S'assigna el tercer valor de les tres fases
			power.ActivePow = (int)Funcions.char2semilong(indexT, rxBuffer, false);
			indexT += 3;
			power.ReactivePow = (int)Funcions.char2semilong(indexT, rxBuffer, false);
			indexT += 3;
			power.PowerFactor = char2intEspecial(indexT, rxBuffer);
			indexT ++;
			if(((rxBuffer[indexT]>> 2) & 1) == 1)
			{
				power.ActivePow *= -1;
			}
			if(((rxBuffer[indexT]>> 3)  & 1) == 1)
			{
				power.ReactivePow *= -1;
			}
			power.ValidPower  = (byte) ((rxBuffer[indexT] >> 7) & 1);
			indexT ++;
			Phase2Power = power;



			// S'assigna el quart valor de les tres fases
			power.ActivePow = (int)Funcions.char2semilong(indexT, rxBuffer, false);
			indexT += 3;
			power.ReactivePow = (int)Funcions.char2semilong(indexT, rxBuffer, false);
			indexT += 3;
			power.PowerFactor = char2intEspecial(indexT, rxBuffer);
			indexT ++;
			if(((rxBuffer[indexT]>> 2) & 1) == 1)
			{
				power.ActivePow *= -1;
			}
			if(((rxBuffer[indexT]>> 3)  & 1) == 1)
			{
				power.ReactivePow *= -1;
			}
			power.ValidPower  = (byte) ((rxBuffer[indexT] >> 7) & 1);
			indexT ++;
			Phase3Power = power;




			TypeDateProtocol date = new TypeDateProtocol();	
			IecA2Rel(indexT, ref date);
			TimeCurrent = date;
			indexT += 5;			

		}

		/// <summary>
		/// Reads three 7-byte blocks, one per phase, then a 5-byte timestamp. Each block holds a
		/// 3-byte current, then a 4-byte voltage: a 30-bit value with a validity flag in bit 7 of
		/// its last byte.
		/// </summary>
		private void VoltageCurrent(ref byte indexT)
		{
			// S'assigna el primer valor de les tres fases
			ConfCurrentVoltage Voltage = new ConfCurrentVoltage();
			Voltage.Current = Funcions.char2semilong(indexT, rxBuffer, false);
			indexT += 3;
			Voltage.Voltage = char2longEspecial(indexT, rxBuffer);
			// The offset moves three bytes, not four, so that the validity bit is taken from the
			// voltage's last byte.
			indexT += 3;
			Voltage.ValidMeasure  = (byte) ((rxBuffer[indexT] >> 7 )& 1);
			indexT ++;
			CurVol1 = Voltage;

			// S'assigna el segon valor de les tres fases
			Voltage.Current = Funcions.char2semilong(indexT, rxBuffer, false);
			indexT += 3;
			Voltage.Voltage = char2longEspecial(indexT, rxBuffer);
			indexT += 3;
			Voltage.ValidMeasure  = (byte) ((rxBuffer[indexT] >> 7 )& 1);
			indexT ++;
			CurVol2 = Voltage;

			// S'assigna el tercer valor de les tres fases
			Voltage.Current = Funcions.char2semilong(indexT, rxBuffer, false);
			indexT += 3;
			Voltage.Voltage = char2longEspecial(indexT, rxBuffer);
			indexT += 3;
			Voltage.ValidMeasure  = (byte) ((rxBuffer[indexT] >> 7 )& 1);
			indexT ++;
			CurVol3 = Voltage;


			TypeDateProtocol date = new TypeDateProtocol();	
			IecA2Rel(indexT, ref date);
			TimeCurrent = date;
			indexT += 5;			

		}

		/// <summary>
		/// Walks rxBuffer[8] objects. Addresses 0x01–0x04 each carry a one-byte value followed by a
		/// 2-byte time, and 0x05 carries two 2-byte values.
		/// </summary>
		private void TgctQuality(byte indexT)
		{
			int numObjectes = rxBuffer[8];

			for (int i = 0; i < numObjectes; i++)
			{
				byte dirObjecte = rxBuffer[indexT];
				indexT++;

				if(dirObjecte == 0x01)
				{
					Uvoltage1 = rxBuffer[indexT];
                    indexT++;
					UvoltageTime1 = (ushort)Funcions.char2int(indexT, rxBuffer, false);
					indexT += 2;
				}
				else if(dirObjecte == 0x02)
				{
					Uvoltage2 = rxBuffer[indexT];
                    indexT++;
					UvoltageTime2 = (ushort)Funcions.char2int(indexT, rxBuffer, false);
					indexT += 2;
				}		
				else if( dirObjecte == 0x03)
				{
					Ovoltage1 = rxBuffer[indexT];
                    indexT++;
					OvoltageTime1 = (ushort)Funcions.char2int(indexT, rxBuffer, false);
					indexT += 2;
				}
				else if(dirObjecte == 0x04)
				{
					Ovoltage2 = rxBuffer[indexT];
                    indexT++;
					OvoltageTime2 = (ushort)Funcions.char2int(indexT, rxBuffer, false);
					indexT += 2;
				}
				else if( dirObjecte == 0x05)
				{
					// Both fields under 0x05 are 16-bit values, unlike the one-byte values used by
					// 0x01–0x04.
					Ocurrent = (ushort)Funcions.char2int(indexT, rxBuffer, false);
					indexT += 2;
					OcurrentTime = (ushort)Funcions.char2int(indexT, rxBuffer, false);
					indexT += 2;
				}
			}
		}

		/// <summary>
		/// Walks rxBuffer[8] objects. 0x32 is handed to InfoPLC, which moves indexT on by itself.
		/// 0x34 is a signed 2-byte Gmt, and 0x35 is a signed 2-byte latitude followed by a signed
		/// 2-byte longitude.
		/// </summary>
		private void InfoManufacturer(byte indexT)
		{
			int numObjectes = rxBuffer[8];

			for (int i = 0; i < numObjectes; i++)
			{
				byte dirObjecte = rxBuffer[indexT];
				indexT++;

				if(dirObjecte == 0x32)
				{
					InfoPLC(ref indexT);
				}
				else if(dirObjecte == 0x34)
				{
					Gmt = (short)Funcions.char2int(indexT, rxBuffer, false);
					indexT += 2;
				}		
				else if( dirObjecte == 0x35)
				{
					Latitude = (short)Funcions.char2int(indexT, rxBuffer, false);
					indexT += 2;
					Longitude = (short)Funcions.char2int(indexT, rxBuffer, false);
					indexT += 2;

				}
			}
		}

		/// <summary>
		/// Request the information of a table
		/// </summary>
		/// <param name="dirObjecte">Direction of the object.</param>
		/// <returns>true - OK</returns>
		public bool ReadInternalParam(byte dirObjecte)
		{
			// Wraps the single address in a one-element array so that both overloads build the
			// same frame.
			byte[] dirObj = new byte[1];
			dirObj[0] = dirObjecte;

			return ReadInternalParam(dirObj);
		}

		/// <summary>
		/// Request the information of more than one table
		/// </summary>
		/// <param name="dirObjecte">Direction of each object.</param>
		/// <returns>true - OK</returns>
		public bool ReadInternalParam(byte[] dirObjecte)
		{
			// The result is true only when SendFrame reports success.
			bool	retorn = false;
			// Allocates 15 bytes plus one byte per address, and places the addresses from index 13
			// upward. An empty array gives a 15-byte frame with a count of zero.
			txBuffer   = new byte[15 + dirObjecte.Length];

			for (int i = 0; i < dirObjecte.Length; i++)
				txBuffer[13+i] = dirObjecte[i];
			
			// The address count is passed as a byte, so an array of more than 255 addresses wraps
			// to a smaller count.
			if(SendFrame(250, (byte)dirObjecte.Length, (byte)dirObjecte.Length, (byte)CauseTransmission.DemandRequest, 0))
				retorn = true;

			return retorn;
		}

		/// <summary>
		/// Walks rxBuffer[8] parameter objects and dispatches each address to a reader that
		/// consumes that object's fixed size. Most take 2 or 4 bytes per value, three-phase tables
		/// take three values, and the dates take 5 bytes.
		/// </summary>
		private void InternalParameters(byte indexT)
		{
			int numObjectes = rxBuffer[8];

			for (int i = 0; i < numObjectes; i++)
			{
				byte dirObjecte = rxBuffer[indexT];
				indexT++;

				if(dirObjecte == 0x0A)
				{
					VoltageGainPhases(ref indexT);	
				}
				else if(dirObjecte == 0x0C)
				{
					ActiveGainPhases(ref indexT);	
				}
				else if(dirObjecte == 0x0D)
				{
					ReactiveGainPhases(ref indexT);		
				}
				else if( dirObjecte == 0x0E)
				{
					OffsetActivePhases(ref indexT);
				}		
				else if(dirObjecte == 0x0F)
				{
					OffsetReactivePhases(ref indexT);
				}
				else if(dirObjecte == 0x10)
				{
					ErrorPhase(ref indexT);
				}
				else if(dirObjecte == 0x14)
				{
					PuntosTensionFases(ref indexT);
				}
				else if(dirObjecte == 0x16)
				{
					PuntosActivaFases(ref indexT);
				}
				else if(dirObjecte == 0x17)
				{
					PuntosReactivaFases(ref indexT);
				}
				else if(dirObjecte == 0x18)
				{
					TrataEnergias(ref indexT);
				}
				else if(dirObjecte == 0x19)
				{
					PowerActive(ref indexT);
				}
				else if(dirObjecte == 0x1A)
				{
					PowerReactive(ref indexT);
				}
				else if(dirObjecte == 0x1E)
				{
					// Serial and manufacturing numbers are read as four-byte unsigned values.
					NumSerial = Funcions.char2long(indexT, rxBuffer, false);
					indexT += 4;
				}
				else if(dirObjecte == 0x1F)
				{
					Modelo(ref indexT);
				}
				else if(dirObjecte == 0x20)
				{
					VerHardware = rxBuffer[indexT];
                    indexT++;
				}
				else if(dirObjecte == 0x21)
				{
					RdManufacturingDate(ref indexT);
				}
				else if(dirObjecte == 0x22)
				{
					NumManufacturing  = Funcions.char2long(indexT, rxBuffer, false);
					indexT += 4;
				}
				else if(dirObjecte == 0x23)
				{
					RdVerificationDate(ref indexT);
				}
				else if(dirObjecte == 0x24)
				{
					ErrorPpmReloj(ref indexT);
				}
				else if(dirObjecte == 0x25)
				{
					StatusMan = (ushort)Funcions.char2int(indexT, rxBuffer, false);
					indexT += 2;
				}
				else if(dirObjecte == 0x26)
				{
					Temperature = (short)Funcions.char2int(indexT, rxBuffer, false);
					indexT += 2;
				}
				else if(dirObjecte == 0x28)
				{
					ThresholdMag = (ushort)Funcions.char2int(indexT, rxBuffer, false);
					indexT += 2;
				}
				else if(dirObjecte == 0x29)
				{
					PointsR = (ushort)Funcions.char2int(indexT, rxBuffer, false);
					indexT += 2;
				}
				else if(dirObjecte == 0x2A)
				{
					ModeProgramming = rxBuffer[indexT];
                    indexT++;
				}
				else if(dirObjecte == 0x2B)
				{
					OffsetTemp = (short)Funcions.char2int(indexT, rxBuffer, false);
					indexT += 2;
				}
				else if(dirObjecte == 0x2C)//Codigo de la Unesa
				{
					// Each byte becomes the character with the same code, 0–255, and fills
					// positions 0 and 1.
					SetCodeUnesa(Convert.ToChar(rxBuffer[indexT]), 0);	
                    indexT += 1;
					SetCodeUnesa(Convert.ToChar(rxBuffer[indexT]), 1);
                    indexT += 1;
				}
				else if(dirObjecte == 0x2D)//Language
				{
					Language = rxBuffer[indexT];
                    indexT++;
				}
				else if(dirObjecte == 0x2E)//Awas Crc
				{
					SetCrcIntegrity = (ushort)Funcions.char2int(indexT, rxBuffer, false);
					indexT += 2;
				}
				else if(dirObjecte == 0x2F)//Awas Neutral
				{
					SetNeutralCurrent = (ushort)Funcions.char2int(indexT, rxBuffer, false);
					indexT += 2;
				}
				else if(dirObjecte == 0x30)//Earth Fault
				{
					SetEFaultCurrent = (ushort)Funcions.char2int(indexT, rxBuffer, false);
					indexT += 2;
				}
				else if(dirObjecte == 0x6F)//Inputs
				{
					Inputs = (ushort)Funcions.char2int(indexT, rxBuffer, false);
					indexT += 2;
				}
				else if(dirObjecte == 0x71)//Alarmas internas
				{
					// The alarm count comes from the total buffer length minus 16, not from a
					// field in the frame. For example, a 24-byte buffer yields eight alarm bytes.
					// The loop reads that many bytes from indexT.
					alarmsInt = new byte[rxBuffer.Length - 16];
					for (int j = 0; j < alarmsInt.Length; j++)
					{
						SetAlarmsInt(rxBuffer[indexT], j);
                        indexT++;
					}
				}
				else if (dirObjecte == 0x76)
				{
					// Two consecutive bytes: SetModelCom takes the first and SetModelExp takes the
					// second.
					SetModelCom = rxBuffer[indexT];
                    indexT++;
					SetModelExp = rxBuffer[indexT];
                    indexT++;
				}				
			}
		}

		/// <summary>
		/// Reads three unsigned 16-bit gains, six bytes in all. They are collected in a new array
		/// that replaces GVoltage only after all three have been read.
		/// </summary>
		private void VoltageGainPhases(ref byte indexT)
		{			
			ushort[] GVoltageT   = new ushort[3];

			// S'assigna el primer valor de les tres fases
			GVoltageT[0]   = (ushort)Funcions.char2int(indexT, rxBuffer, false);
			indexT += 2;

			// S'assigna el segon valor de les tres fases
			GVoltageT[1]   = (ushort)Funcions.char2int(indexT, rxBuffer, false);
			indexT += 2;

			// S'assigna el tercer valor de les tres fases
			GVoltageT[2]   = (ushort)Funcions.char2int(indexT, rxBuffer, false);
            indexT += 2;

			GVoltage = GVoltageT;
		}

		/// <summary>
		/// Reads three unsigned 16-bit active gains, six bytes in all, into a new array that then
		/// replaces GActive.
		/// </summary>
		private void ActiveGainPhases(ref byte indexT)
		{
			ushort[] GActiveT   = new ushort[3];

			// S'assigna el primer valor de les tres fases
			GActiveT[0]   = (ushort)Funcions.char2int(indexT, rxBuffer, false);
			indexT += 2;

			// S'assigna el segon valor de les tres fases
			GActiveT[1]   = (ushort)Funcions.char2int(indexT, rxBuffer, false);
			indexT += 2;

			// S'assigna el tercer valor de les tres fases
			GActiveT[2]   = (ushort)Funcions.char2int(indexT, rxBuffer, false);
            indexT += 2;

			GActive = GActiveT;
		}

		/// <summary>
		/// Reads three unsigned 16-bit reactive gains and hands each one to SetGReactive with its
		/// phase index, 0 to 2.
		/// </summary>
		private void ReactiveGainPhases(ref byte indexT)
		{
			// S'assigna el primer valor de les tres fases
            for (int i = 0; i < 3; i++)
            {
                
                SetGReactive((ushort)Funcions.char2int(indexT, rxBuffer, false), i);
                indexT += 2;
            }
		}

		/// <summary>
		/// Reads three 4-byte offsets. Casting from uint to int wraps values above int.MaxValue
		/// into negatives.
		/// </summary>
		private void OffsetActivePhases(ref byte indexT)
		{
			int[] OffActiveT  = new int[3];

			// S'assigna el primer valor de les tres fases
			OffActiveT[0]   = (int)Funcions.char2long(indexT, rxBuffer, false);
			indexT += 4;

			// S'assigna el segon valor de les tres fases
			OffActiveT[1]   = (int)Funcions.char2long(indexT, rxBuffer, false);
			indexT += 4;

			// S'assigna el tercer valor de les tres fases
			OffActiveT[2]   = (int)Funcions.char2long(indexT, rxBuffer, false);
            indexT += 4;

			OffActive = OffActiveT;
		}

		/// <summary>
		/// Reads three 4-byte reactive offsets, twelve bytes in all. Values above int.MaxValue wrap
		/// to negative when cast to int.
		/// </summary>
		private void OffsetReactivePhases(ref byte indexT)
		{
			int[] OffReactiveT   = new int[3];

			// S'assigna el primer valor de les tres fases
			OffReactiveT[0]   = (int)Funcions.char2long(indexT, rxBuffer, false);
			indexT += 4;

			// S'assigna el segon valor de les tres fases
			OffReactiveT[1]   = (int)Funcions.char2long(indexT, rxBuffer, false);
			indexT += 4;

			// S'assigna el tercer valor de les tres fases
			OffReactiveT[2]   = (int)Funcions.char2long(indexT, rxBuffer, false);
            indexT += 4;

			OffReactive= OffReactiveT;
		}

		/// <summary>
		/// Reads three 2-byte phase errors. They are cast to short, so they are treated as signed
		/// values.
		/// </summary>
		private void ErrorPhase(ref byte indexT)
		{
			short[] PhaseErrorT = new short[3];

			// S'assigna el primer valor de les tres fases
			PhaseErrorT[0]   = (short)Funcions.char2int(indexT, rxBuffer, false);
			indexT += 2;

			// S'assigna el segon valor de les tres fases
			PhaseErrorT[1]   = (short)Funcions.char2int(indexT, rxBuffer, false);
			indexT += 2;

			// S'assigna el tercer valor de les tres fases
			PhaseErrorT[2]   = (short)Funcions.char2int(indexT, rxBuffer, false);
            indexT += 2;

			PhaseError = PhaseErrorT;
		}

		/// <summary>
		/// Reads three 4-byte voltage calibration points, cast to int, and publishes them together
		/// in PVoltage.
		/// </summary>
		private void PuntosTensionFases(ref byte indexT)
		{
			int[] PVoltageT  = new int[3];

			// S'assigna el primer valor de les tres fases
			PVoltageT[0]   = (int)Funcions.char2long(indexT, rxBuffer, false);
			indexT += 4;

			// S'assigna el segon valor de les tres fases
			PVoltageT[1]   = (int)Funcions.char2long(indexT, rxBuffer, false);
			indexT += 4;

			// S'assigna el tercer valor de les tres fases
			PVoltageT[2]   = (int)Funcions.char2long(indexT, rxBuffer, false);
            indexT += 4;

			PVoltage = PVoltageT;
		}

		/// <summary>
		/// Reads three 4-byte active calibration points, cast to int, and publishes them together
		/// in PActive.
		/// </summary>
		private void PuntosActivaFases(ref byte indexT)
		{
			int[] PActiveT   = new int[3];

			// S'assigna el primer valor de les tres fases
			PActiveT[0]   = (int)Funcions.char2long(indexT, rxBuffer, false);
			indexT += 4;

			// S'assigna el segon valor de les tres fases
			PActiveT[1]   = (int)Funcions.char2long(indexT, rxBuffer, false);
			indexT += 4;

			// S'assigna el tercer valor de les tres fases
			PActiveT[2]   = (int)Funcions.char2long(indexT, rxBuffer, false);
            indexT += 4;

			PActive = PActiveT;
		}

		/// <summary>
		/// Reads three 4-byte reactive calibration points, cast to int, and publishes them together
		/// in PReactive.
		/// </summary>
		private void PuntosReactivaFases(ref byte indexT)
		{
			int[] PReactiveT    = new int[3];

			// S'assigna el primer valor de les tres fases
			PReactiveT[0]   = (int)Funcions.char2long(indexT, rxBuffer, false);
			indexT += 4;

			// S'assigna el segon valor de les tres fases
			PReactiveT[1]   = (int)Funcions.char2long(indexT, rxBuffer, false);
			indexT += 4;

			// S'assigna el tercer valor de les tres fases
			PReactiveT[2]   = (int)Funcions.char2long(indexT, rxBuffer, false);
            indexT += 4;

			PReactive = PReactiveT;
		}

		/// <summary>
		/// Reads three 4-byte values cast to int and passes each one to SetPowActive with its phase
		/// index.
		/// </summary>
		private void PowerActive(ref byte indexT)
		{
			// S'assigna el primer valor de les tres fases
			for (int i = 0; i < 3; i++)
			{
				SetPowActive((int)Funcions.char2long(indexT, rxBuffer, false), i);
				indexT += 4;	
			}               
		}

		/// <summary>
		/// Reads three 4-byte values cast to int and passes each one to SetPowReactive with its
		/// phase index.
		/// </summary>
		private void PowerReactive(ref byte indexT)
		{
			// S'assigna el primer valor de les tres fases
            for (int i = 0; i < 3; i++)
            {
                SetPowReactive((int)Funcions.char2long(indexT, rxBuffer, false), i);
                indexT += 4;
            }
		}

		/// <summary>
		/// Reads six 4-byte energy counters, 24 bytes in all. Unlike char2longEspecial, these keep
		/// all 32 bits and carry no flag.
		/// </summary>
		private void TrataEnergias(ref byte indexT)
		{			
			uint[] EnergyT = new uint[6];

			EnergyT[0]   = Funcions.char2long(indexT, rxBuffer, false);
			indexT += 4;
			EnergyT[1]   = Funcions.char2long(indexT, rxBuffer, false);
			indexT += 4;
			EnergyT[2]   = Funcions.char2long(indexT, rxBuffer, false);
			indexT += 4;
			EnergyT[3]   = Funcions.char2long(indexT, rxBuffer, false);
			indexT += 4;
			EnergyT[4]   = Funcions.char2long(indexT, rxBuffer, false);
			indexT += 4;
			EnergyT[5]   = Funcions.char2long(indexT, rxBuffer, false);
            indexT += 4;

			Energy = EnergyT;
		}

		/// <summary>
		/// Turns twelve bytes into a 12-character array, one character per byte code, and stores it
		/// in Model.
		/// </summary>
		private void Modelo(ref byte indexT)
		{			
			
			char [] mod = new char[12];

			for(int i=0; i<12; i++)
			{
				mod[i] = Convert.ToChar(rxBuffer[indexT]);
				indexT++;
			}
			Model = mod;
		}

		/// <summary>
		/// Decodes a 5-byte date with IecA2Rel, moves the shared cursor past it and stores the
		/// result in DateManufacturing.
		/// </summary>
		private void RdManufacturingDate( ref byte indexT)
		{
			TypeDateProtocol date = new TypeDateProtocol();
			IecA2Rel(indexT, ref date);
			indexT += 5;			
			DateManufacturing = date;
		}

		/// <summary>
		/// Decodes a 5-byte date with IecA2Rel, moves the shared cursor past it and stores the
		/// result in DateVerification.
		/// </summary>
		private void RdVerificationDate( ref byte indexT)
		{
			TypeDateProtocol date = new TypeDateProtocol();	
			IecA2Rel(indexT, ref date);
			indexT += 5;			
			DateVerification = date;
		}

		/// <summary>
		/// Reads three signed 2-byte clock errors, six bytes in all, and publishes them together in
		/// ErrPpmClock.
		/// </summary>
		private void ErrorPpmReloj(ref byte indexT)
		{
			// S'assigna el primer valor de les tres fases
			short[] ErrPpmClockT = new short[3];
			
			ErrPpmClockT[0]   = (short)Funcions.char2int(indexT, rxBuffer, false);
			indexT += 2;

			// S'assigna el segon valor de les tres fases
			ErrPpmClockT[1]   = (short)Funcions.char2int(indexT, rxBuffer, false);
			indexT += 2;

			// S'assigna el tercer valor de les tres fases
			ErrPpmClockT[2]   = (short)Funcions.char2int(indexT, rxBuffer, false);
            indexT += 2;

			ErrPpmClock = ErrPpmClockT;
		}

		/// <summary>
		/// Save to the meter.
		/// </summary>
		/// <param name="dirObjecte">Direction of the object.</param>
		/// <returns>true - OK</returns>
		public bool WriteInternalParam(byte dirObjecte)
		{
			// Wraps the single address in a one-element array and passes the result on from the
			// array overload unchanged.
			byte[] dirObj = new byte[1];
			dirObj[0] = dirObjecte;

			return WriteInternalParam(dirObj);
		}
	}
}
