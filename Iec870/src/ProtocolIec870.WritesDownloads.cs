/*
 * Builds and sends write and download requests for an IEC 870 meter link, and decodes two kinds of
 * reply records. Each public method allocates a fresh txBuffer and writes its payload from offset
 * 13. Where it applies, it puts the object count in txBuffer[8]. It then passes a type byte, the
 * payload length, the object count, the Activation cause and a contract, register or curve byte to
 * SendFrame. Download requests first clear their result collection: downEvent, downQuality,
 * downTariff or downLoadProfile. TariffDownload and EventDown parse one record each from rxBuffer
 * and append it to tariffEvents or events. Contract-based methods read their settings from
 * Tar[numContract - 134].
 */
#region Usings

using System;
using System.Windows.Forms;
using System.IO.Ports;

using Utilities;
#endregion

namespace Iec870
{
    public partial class ProtocolIec870
    {
        #region Public methods


        /// <summary>
        /// Writes the special-days table and special-day profiles for one contract. Contract
        /// numbers start at 134, so numContract 134 maps to Tar[0]. Returns true when the meter
        /// accepts it.
        /// </summary>
        public bool WriteSpecials(byte numContract)
        {
            // The method returns the error flag, which is true exactly when SendFrame returns
            // true.
            bool error = false;
            // The payload starts at offset 13, so offsets 0–12 are left for the frame header.
            // indexTx is a byte, so the payload must end below offset 256.
            byte indexTx = 13;
            byte longFrame = 0;
            int longTx = 0;
            int numSpecialDays;
            int numProfileSpecial;
            int i;
            int j;
            byte valor;
            // A count of 255 means the table carries no entries. The single count byte is still
            // reserved, but nothing is written after it.
            if (Tar[numContract - 134].NumSpecialDay == 255)
            { //nomes borrem la trama
                longTx++;
                numSpecialDays = 0;
            }
            else
            {
                longTx++;
                longTx += 6 * Tar[numContract - 134].NumSpecialDay;
                numSpecialDays = Tar[numContract - 134].NumSpecialDay;

            }
            if (Tar[numContract - 134].NumProfileSpecial == 255)
            {
                longTx++;
                numProfileSpecial = 0;
            }
            else
            {
                longTx++;
                longTx += 12 * Tar[numContract - 134].NumProfileSpecial;
                numProfileSpecial = Tar[numContract - 134].NumProfileSpecial;
            }
            // The constant 16 covers the 13 header bytes, the 0xC0 object code and two bytes after
            // the payload. Example: 3 special days and 2 profiles give 1+18 + 1+24 + 16 = 60
            // bytes, with longFrame ending at 45.
            longTx += 16;
            txBuffer = new byte[longTx];

            txBuffer[indexTx] = 0xC0;
            indexTx++;
            longFrame++;

            // The raw count is sent as it stands, so 255 goes out as 255 while the loop below runs
            // zero times.
            txBuffer[indexTx] = (byte)Tar[numContract - 134].NumSpecialDay;
            indexTx++;
            longFrame++;
            for (i = 0; i < numSpecialDays; i++)
            {
                // Rel2IecA writes a five-byte date at indexTx, which is why the index then
                // advances by 5. The day-type byte follows, giving six bytes per special day.
                Rel2IecA(Tar[numContract - 134].SpecialDay[i], indexTx);
                indexTx += 5;
                txBuffer[indexTx] = Tar[numContract - 134].SpecialDay[i].TypeDay;
                indexTx++;
                longFrame += 6;
            }
            txBuffer[indexTx] = (byte)Tar[numContract - 134].NumProfileSpecial;
            indexTx++;
            longFrame++;
            for (i = 0; i < numProfileSpecial; i++)
            {
                for (j = 0; j < 12; j++)
                {
                    // Two 4-bit values share each byte: the even entry goes in the low nibble and
                    // the odd entry in the high nibble. For example, entries 2 and 5 become 0x52.
                    // So 12 bytes carry 24 entries per profile.
                    valor = (byte)(Tar[numContract - 134].ProfilesSpecial[i,2*j] + (Tar[numContract - 134].ProfilesSpecial[i,2*j+1] << 4));
                    txBuffer[indexTx] = valor;
                    indexTx++;
                    longFrame++;

                }
            }

            // Contract-based writes use type 152 with one object and pass the contract byte
            // itself, not the Tar index.
            if (SendFrame(152, longFrame, 1, (byte)CauseTransmission.Activation, numContract))
                error = true;
            return error;
        }


        /// <summary>
        /// Writes the seasons table, the season profiles and the activation date for one contract,
        /// which maps to Tar[numContract - 134]. Returns true when the meter accepts it.
        /// </summary>
        public bool WriteSeasons(byte numContract)
        {
            bool error = false;
            byte indexTx = 13;
            byte longFrame = 0;
            int longTx = 0;
            int numSeasons;
            int numProfiles;
            int i;
            int j;
            byte valor;

            // The same 255 rule as the special-days table applies. Each season takes six bytes: a
            // five-byte date and one packed day-type byte.
            if (Tar[numContract - 134].NumSeasonal == 255)
            { //nomes borrem la trama
                longTx++;
                numSeasons = 0;
            }
            else
            {
                longTx++;
                longTx += 6 * Tar[numContract - 134].NumSeasonal;
                numSeasons = Tar[numContract - 134].NumSeasonal;

            }
            if (Tar[numContract - 134].NumProfile == 255)
            {
                longTx++;
                numProfiles = 0;
            }
            else
            {
                longTx++;
                longTx += 12 * Tar[numContract - 134].NumProfile;
                numProfiles = Tar[numContract - 134].NumProfile;
            }
            // The constant 23 covers the 13 header bytes, the 0xC1 code, SenseEnergy, TypeSeason,
            // the five-byte activation date at the end and two trailing bytes.
            longTx += 23;
            txBuffer = new byte[longTx];

            txBuffer[indexTx] = 0xC1;
            indexTx++;
            longFrame++;

            txBuffer[indexTx] = Tar[numContract - 134].SenseEnergy;
            indexTx++;
            longFrame++;
            txBuffer[indexTx] = Tar[numContract - 134].TypeSeason;
            indexTx++;
            longFrame++;

            txBuffer[indexTx] = (byte)Tar[numContract - 134].NumSeasonal;
            indexTx++;
            longFrame++;
            for (i = 0; i < numSeasons; i++)
            {
                 Rel2IecA(Tar[numContract - 134].Season[i], indexTx);
                indexTx += 5;
                // The work-day type goes in the low nibble and the holiday type in the high nibble
                // of one byte.
                txBuffer[indexTx] = (byte)(Tar[numContract - 134].Season[i].TypeWorkDay + (Tar[numContract - 134].Season[i].TypeHolDay << 4));
                indexTx++;
                longFrame += 6;
            }
            txBuffer[indexTx] = (byte)Tar[numContract - 134].NumProfile;
            indexTx++;
            longFrame++;
            for (i = 0; i < numProfiles; i++)
            {
                for (j = 0; j < 12; j++)
                {
                    valor = (byte)(Tar[numContract - 134].ProfilesSeasonal[i, 2 * j] + (Tar[numContract - 134].ProfilesSeasonal[i, 2 * j + 1] << 4));
                    txBuffer[indexTx] = valor;
                    indexTx++;
                    longFrame++;
                }
            }

            // The activation date comes after the profiles, and the counters advance by its five
            // bytes.
            Rel2IecA(GetDateActivation(numContract - 134), indexTx);
            indexTx += 5;
            longFrame += 5;

            if (SendFrame(152, longFrame, 1, (byte)CauseTransmission.Activation, numContract))
                error = true;
            return error;
        }

        /// <summary>
        /// As in every writer, error is set when SendFrame returns true, so true means accepted.
        /// </summary>
        public bool WriteDeleteContract(byte numContract)
        {
            bool error = false;
            byte indexTx = 13;
            // The 17-byte size is 13 header bytes, a 2-byte payload (0xC2 then the fixed value
            // 0x81) and two trailing bytes. The object count of 1 is written to byte 8 and also
            // passed to SendFrame.
            txBuffer = new byte[17];
            txBuffer[8] = 1;

            txBuffer[indexTx] = 0xC2;
            indexTx++;
            txBuffer[indexTx] = 0x81;

            if (SendFrame(152, 2, 1, (byte)CauseTransmission.Activation, numContract))
                error = true;
            return error;
        }

        /// <summary>
        /// Error is set when SendFrame returns true, the same check as in WriteDeleteContract.
        /// </summary>
        public bool WriteEndBilling(byte numContract)
        {
            bool error = false;
            byte indexTx = 13;
            // This uses the same 17-byte layout as WriteDeleteContract. The payload is the 0xC3
            // code followed by the contract's EndBilling byte.
            txBuffer = new byte[17];
            txBuffer[8] = 1;

            txBuffer[indexTx] = 0xC3;
            indexTx++;
            txBuffer[indexTx] = Tar[numContract - 134].EndBilling;

            if (SendFrame(152, 2, 1, (byte)CauseTransmission.Activation, numContract))
                error = true;
            return error;
        }

        public bool WriteActivationDate(byte numContract)
        {
            bool error = false;
            byte indexTx = 13;
            // The 21-byte size is 13 header bytes, 0xC4, a five-byte activation date and two
            // trailing bytes, so the payload length is 6.
            txBuffer = new byte[21];
            txBuffer[8] = 1;

            txBuffer[indexTx] = 0xC4;
            indexTx++;

            Rel2IecA(GetDateActivation(numContract - 134), indexTx);

            // Error is set when SendFrame returns true, as in the other writers.
            if (SendFrame(152, 6, 1, (byte)CauseTransmission.Activation, numContract))
                error = true;
            return error;
        }

        /// <summary>
        /// Wraps a single object address in a one-element array so it shares the array overload's
        /// sizing and encoding.
        /// </summary>
        public bool WriteRm1(byte dirObjecte)
        {
            byte[] direccio = new byte[1];
            direccio[0] = dirObjecte;
            return WriteRm1(direccio);
        }


        /// <summary>
        /// Each address becomes one object: the code byte and then its value. 0xC0 and 0xC1 carry
        /// 2-byte values (ReeAddressLink and ReeAddressPM). 0xC2 and 0xC3 carry 4-byte values
        /// (ReeKeyWritte and ReeKeyRead).
        /// </summary>
        public bool WriteRm1(byte[] dirObjecte)
        {
            bool error = false;
            byte indexTx = 13;
            byte longFrame = 0;
            int longTx = 0;
            int i;

            // Sizing is by range: any code up to 0xC1 is counted as 3 bytes, and anything higher
            // as 5.
            for (i = 0; i < dirObjecte.Length; i++)
            {
                if (dirObjecte[i] <= 0xc1)
                    longTx += 3;
                else
                    longTx += 5;
            }

            // Example: addresses {0xC0, 0xC2} give 3 + 5 + 15 = 23 bytes, and longFrame later
            // reaches 8.
            longTx += 15;
            txBuffer = new byte[longTx];
            // txBuffer[8] counts every requested address. A code outside 0xC0–0xC3 is counted and
            // sized but writes no bytes and adds nothing to longFrame.
            txBuffer[8] = (byte)dirObjecte.Length;

            
            
            for (i = 0; i < dirObjecte.Length; i++)
            {
                if (dirObjecte[i] == 0xC0)
                {
                    txBuffer[indexTx] = 0xC0;
                    indexTx++;
                    // int2char writes two bytes at indexTx, and long2char writes four. The
                    // advances after each call match those widths.
                    Funcions.int2char(indexTx, ReeAddressLink, ref txBuffer, false);
                    indexTx += 2;
                    longFrame += 3;
                }
                else if (dirObjecte[i] == 0xC1)
                {
                    txBuffer[indexTx] = 0xC1;
                    indexTx++;
                    Funcions.int2char(indexTx, ReeAddressPM, ref txBuffer, false);
                    indexTx += 2;
                    longFrame += 3;
                }
                else if (dirObjecte[i] == 0xC2)
                {
                    txBuffer[indexTx] = 0xC2;
                    indexTx++;
                    Funcions.long2char(indexTx, ReeKeyWritte, ref txBuffer, false);
                    indexTx +=4;
                    longFrame += 5;
                }
                else if (dirObjecte[i] == 0xC3)
                {
                    txBuffer[indexTx] = 0xC3;
                    indexTx++;
                    Funcions.long2char(indexTx, ReeKeyRead, ref txBuffer, false);
                    indexTx += 4;
                    longFrame += 5;
                }
            }

            // Type 155 carries the object count from txBuffer[8] and 0 as the final argument.
            if (SendFrame(155, longFrame, txBuffer[8], (byte)CauseTransmission.Activation, 0))
                error = true;
            return error;
        }


        /// <summary>
        /// This is the single-address form of WriteRm2 and builds a one-element array.
        /// </summary>
        public bool WriteRm2(byte dirObjecte)
        {
            byte[] direccio = new byte[1];
            direccio[0] = dirObjecte;
            return WriteRm2(direccio);
        }

        public bool WriteRm2(byte[] dirObjecte)
        {
            bool error = false;
            byte indexTx = 13;
            byte longFrame = 0;
            int longTx = 0;
            int i;

            // The per-code sizes here must match the bytes written below: 3 for 0xC5, 17 for 0xC6
            // (code plus four 4-byte values), 26 for 0xC8, and 2 for every other code.
            for (i = 0; i < dirObjecte.Length; i++)
            {
                if (dirObjecte[i] == 0xC5)
                    longTx += 3;
                else if (dirObjecte[i] == 0xC6)
                    longTx += 17;
                else if (dirObjecte[i] == 0xC8)
                    longTx += 26;
                else
                    longTx += 2;
            }

            // 15 bytes are added for the 13 header bytes and two trailing bytes. Codes other than
            // those handled below still take 2 bytes of space but write nothing.
            longTx += 15;
            txBuffer = new byte[longTx];
            txBuffer[8] = (byte)dirObjecte.Length;


            for (i = 0; i < dirObjecte.Length; i++)
            {
               
                if (dirObjecte[i] == 0xC0)
                {
                    txBuffer[indexTx] = 0xC0;
                    indexTx++;
                    txBuffer[indexTx] = 0x81; //control comptadors
                    indexTx++;
                    longFrame += 2;
                }
                else if (dirObjecte[i] == 0xC1)
                {
                    txBuffer[indexTx] = 0xC1;
                    indexTx++;
                    txBuffer[indexTx] = ModeChangeSeasonal;
                    indexTx++;
                    longFrame += 2;
                }
                else if (dirObjecte[i] == 0xC2)
                {
                    txBuffer[indexTx] = 0xC2;
                    indexTx++;
                    txBuffer[indexTx] = TMinEnd;
                    indexTx++;
                    longFrame += 2;
                }
                else if (dirObjecte[i] == 0xC5)
                {
                    txBuffer[indexTx] = 0xC5;
                    indexTx++;
                    txBuffer[indexTx] = PeriodCurve[0];
                    indexTx++;
                    txBuffer[indexTx] = PeriodCurve[1];
                    indexTx++;
                    longFrame += 3;
                }
                else if (dirObjecte[i] == 0xC6)
                {
                    txBuffer[indexTx] = 0xC6;
                    indexTx++;
                    Funcions.long2char(indexTx, PrimaryV, ref txBuffer, false);
                    indexTx += 4;
                    Funcions.long2char(indexTx, SecondaryV, ref txBuffer, false);
                    indexTx += 4;
                    Funcions.long2char(indexTx, PrimaryC, ref txBuffer, false);
                    indexTx += 4;
                    Funcions.long2char(indexTx, SecondaryC, ref txBuffer, false);
                    indexTx += 4;
                    longFrame += 17;
                }
                else if (dirObjecte[i] == 0xC7)
                {
                    txBuffer[indexTx] = 0xC7;
                    indexTx++;
                    txBuffer[indexTx] = SynchroClock;
                    indexTx++;
                    longFrame += 2;
                }
                else if (dirObjecte[i] == 0xC8)
                {
                    txBuffer[indexTx] = 0xC8;
                    indexTx++;
                    // Each character of IdenProg is written as one byte. Convert.ToByte throws
                    // OverflowException for a character above 255.
                    for (int j = 0; j < IdenProg.Length; j++)
                    {
                        txBuffer[indexTx] = Convert.ToByte(IdenProg[j]);
                        indexTx++;
                    }
                    // longFrame always grows by 26 for this object, whatever IdenProg's length.
                    // The sizing above assumes 25 characters after the code byte.
                    longFrame += 26;
                }
                else if (dirObjecte[i] == 0xC9)
                {
                    txBuffer[indexTx] = 0xC9;
                    indexTx++;
                    txBuffer[indexTx] = PushButton;
                    indexTx++;
                    longFrame += 2;
                }

            }

            // Type 158 carries the object count from txBuffer[8].
            if (SendFrame(158, longFrame, txBuffer[8], (byte)CauseTransmission.Activation, 0))
                error = true;
            return error;
        }

        /// <summary>
        /// Each of the first numOutputs entries of Output takes four bytes: number, function and a
        /// 2-byte value. numOutputs larger than Output's length throws IndexOutOfRangeException.
        /// </summary>
        public bool WriteOutputs(int numOutputs)
        {
            bool error = false;
            byte indexTx = 13;
            byte longFrame = 0;
            // Example: 3 outputs need 4*3 + 15 = 27 bytes, and longFrame reaches 12.
            txBuffer = new byte[(4*numOutputs) + 15];
            txBuffer[8] = (byte)numOutputs;
            for (int i = 0; i < numOutputs; i++)
            {
                txBuffer[indexTx] = Output[i].NumOutput;
                indexTx++;
                longFrame++;
                txBuffer[indexTx] = Output[i].FunOutput;
                indexTx++;
                longFrame++;
                // The function byte selects the value. Functions 0–4 send WeightPulse, 5 sends
                // Maximeter and 255 sends Deactivation, each as two bytes. Function 6 sends
                // NumberCon and NumPerTariff as one byte each. Any other function leaves the two
                // bytes at zero.
                if (Output[i].FunOutput <= 4)
                    Funcions.int2char(indexTx, (UInt32)Output[i].WeightPulse, ref txBuffer, false);
                else if (Output[i].FunOutput == 6)
                {
                    txBuffer[indexTx] = Output[i].NumberCon;
                    txBuffer[indexTx + 1] = Output[i].NumPerTariff;
                }
                else if (Output[i].FunOutput == 5)
                    Funcions.int2char(indexTx, (UInt32)Output[i].Maximeter, ref txBuffer, false);
                else if (Output[i].FunOutput == 255)
                    Funcions.int2char(indexTx, (UInt32)Output[i].Deactivation, ref txBuffer, false);
                // The 2-byte value slot is skipped for every output, so each output stays at four
                // bytes even when nothing was written into it.
                indexTx += 2;
                longFrame +=2;
            }

            if (SendFrame(161, longFrame, txBuffer[8], (byte)CauseTransmission.Activation, 0))
                error = true;
            return error;
        }


        /// <summary>
        /// This uses type 237 and fixed 12-byte entries for ordinary outputs, plus variable-length
        /// astronomical entries.
        /// </summary>
        public bool WriteOutputsAdvanced(int numOutputs)
        {
            bool error = false;
            byte indexTx = 13;
            byte longFrame = 0;
            // The buffer is sized from the whole Output array, not just the first numOutputs
            // entries, so it may be larger than the bytes actually written.
            MakeBufferLongOutput(Output);
            txBuffer[8] = (byte)numOutputs;
            for (int i = 0; i < numOutputs; i++)
            {
                txBuffer[indexTx] = Output[i].NumOutput;
                indexTx++;
                longFrame++;
                txBuffer[indexTx] = Output[i].FunOutput;
                indexTx++;
                longFrame++;
                // Functions 100–105 write five 2-byte words. Together with the number and function
                // bytes, this gives the 12 bytes that MakeBufferLongOutput reserves.
                if (Output[i].FunOutput >= 100 && Output[i].FunOutput <= 105)
                {
                    NormalOutput(ref indexTx, ref longFrame, i);
                }
                else if (Output[i].FunOutput == 106)
                {
                    AstronomicalOutput(ref indexTx, ref longFrame, i);
                }
                else
                {
                    // Older function codes write their value at the start of a 10-byte slot, and
                    // the rest stays zero. This keeps these entries at 12 bytes, the same as
                    // functions 100–105. A function code matched by no branch advances only past
                    // its two header bytes.
                    if (Output[i].FunOutput <= 4)
                    {
                        Funcions.int2char(indexTx, (UInt32)Output[i].WeightPulse, ref txBuffer, false);
                        // This advances 10 bytes even though int2char wrote only 2, which pads the
                        // entry.
                        indexTx += 10;
                        longFrame += 10;
                    }
                    else if (Output[i].FunOutput == 6)
                    {
                        txBuffer[indexTx] = Output[i].NumberCon;
                        txBuffer[indexTx + 1] = Output[i].NumPerTariff;
                        indexTx += 10;
                        longFrame += 10;
                    }
                    else if (Output[i].FunOutput == 5)
                    {
                        Funcions.int2char(indexTx, (UInt32)Output[i].Maximeter, ref txBuffer, false);
                        indexTx += 10;
                        longFrame += 10;
                    }
                    else if (Output[i].FunOutput == 255)
                    {
                        Funcions.int2char(indexTx, (UInt32)Output[i].Deactivation, ref txBuffer, false);
                        indexTx += 10;
                        longFrame += 10;
                    }
                }
            }

            if (SendFrame(237, longFrame, txBuffer[8], (byte)CauseTransmission.Activation, 0))
                error = true;
            return error;
        }


        /// <summary>
        /// Each astronomical output (function 106) needs 4 bytes plus 2 per maneuver and 2 per
        /// special day. Every other output needs 12. Example: one output with 3 maneuvers and 2
        /// special days plus one normal output gives (4+10) + 12 + 15 = 41 bytes.
        /// </summary>
        private void MakeBufferLongOutput(ConfOutput[] sortides)
        {
            int longitud = 0;
            for (int i = 0; i < sortides.Length; i++)
            {
                if (sortides[i].FunOutput == 106)
                {
                    // The 4 fixed bytes are the number, the function, the maneuver count and the
                    // special-day count, which AstronomicalOutput writes around these data words.
                    int numData = 2 * sortides[i].NumManeuver;
                    numData += 2 * sortides[i].NumEspecials;
                    longitud += 4 + numData;
                }
                else
                    longitud += 12;
            }
            // 15 bytes are added for the 13 header bytes and two trailing bytes.
            longitud += 15;
            txBuffer = new byte[longitud];
        }

        /// <summary>
        /// indexT and longTrama are passed by ref so the caller continues after the ten bytes
        /// written here (InfoComp1 through InfoComp5, two bytes each).
        /// </summary>
        private void NormalOutput(ref byte indexT, ref byte longTrama, int numOutput)
        {
            Funcions.int2char(indexT, (UInt32)Output[numOutput].InfoComp1, ref txBuffer, false);
            indexT += 2;
            longTrama += 2;
            Funcions.int2char(indexT, (UInt32)Output[numOutput].InfoComp2, ref txBuffer, false);
            indexT += 2;
            longTrama += 2;
            Funcions.int2char(indexT, (UInt32)Output[numOutput].InfoComp3, ref txBuffer, false);
            indexT += 2;
            longTrama += 2;
            Funcions.int2char(indexT, (UInt32)Output[numOutput].InfoComp4, ref txBuffer, false);
            indexT += 2;
            longTrama += 2;
            Funcions.int2char(indexT, (UInt32)Output[numOutput].InfoComp5, ref txBuffer, false);
            indexT += 2;
            longTrama += 2;
        }

        /// <summary>
        /// Writes the maneuver count, one 16-bit word per maneuver, the special-day count and then
        /// a day byte and a month byte for each special day. It updates indexT and longTrama for
        /// the caller.
        /// </summary>
        private void AstronomicalOutput(ref byte indexT, ref byte longTrama, int numOutput)
        {
            txBuffer[indexT] = Output[numOutput].NumManeuver;
            indexT += 1;
            longTrama += 1;
            for (int i = 0; i < Output[numOutput].NumManeuver; i++)
            {
                UInt16 maniobra = 0;
                // Bit 15 is clear when TypeManeuver is true and set when it is false.
                if (Output[numOutput].Maneuver[i].TypeManeuver == true)
                    maniobra = 0;
                else
                    maniobra = 0x8000;
                // Bits 13–14 take the two low bits of TypeDay, and bits 11–12 take the two low
                // bits of ModeManeuver.
                maniobra |= (UInt16)((Output[numOutput].Maneuver[i].TypeDay & 0x03) << 13);
                maniobra |= (UInt16)((Output[numOutput].Maneuver[i].ModeManeuver & 0x03) << 11);

                // Example: TypeDay 1, mode 2 and Displacement -30, with TypeManeuver true, give
                // 0x2000 | 0x1000 | 0x0400 | 0x001E = 0x341E.
                switch (Output[numOutput].Maneuver[i].ModeManeuver)
                {
                    case 1:
                    case 2:
                        if (Output[numOutput].Maneuver[i].Displacement < 0)
                        {
                            maniobra |= 0x0400;
                            // In modes 1 and 2, bit 10 flags a negative displacement and bits 0–9
                            // hold its magnitude. Magnitudes above 1023 keep only their low ten
                            // bits.
                            maniobra |= (UInt16)((-1 * Output[numOutput].Maneuver[i].Displacement) & 0x03FF);
                        }
                        else
                        {
                            maniobra |= (UInt16)(Output[numOutput].Maneuver[i].Displacement & 0x03FF);
                        }
                        break;
                    case 3:
                        // Mode 3 stores an 11-bit Time in bits 0–10. Bit 10 therefore belongs to
                        // the time here, not to a sign.
                        maniobra |= (UInt16)(Output[numOutput].Maneuver[i].Time & 0x07FF);
                        break;
                    default:
                        break;
                }
                Funcions.int2char(indexT, maniobra, ref txBuffer, false);
                indexT += 2;
                longTrama += 2;
            }
            txBuffer[indexT] = (byte)Output[numOutput].NumEspecials;
            indexT += 1;
            longTrama += 1;

            // GetDay must return at least NumEspecials dates, or the indexing below throws. Only
            // day and month are sent; the year is dropped.
            DateTime[] especials = Output[numOutput].GetDay();
            for (int i = 0; i < Output[numOutput].NumEspecials; i++ )
            {
                txBuffer[indexT] = (byte)especials[i].Day;
                indexT += 1;
                longTrama += 1;
                txBuffer[indexT] = (byte)especials[i].Month;
                indexT += 1;
                longTrama += 1;
            }


        }


        /// <summary>
        /// This single-address form wraps the address in a one-element array and passes it to
        /// WriteServiceQuality.
        /// </summary>
        public bool WriteTgctQuality(byte dirObjecte)
        {
            byte[] direccio = new byte[1];
            direccio[0] = dirObjecte;
            return WriteServiceQuality(direccio);

        }



        /// <summary>
        /// Codes 1–4 each send a 1-byte level and a 2-byte time, for 4 bytes with the code. Code 5
        /// sends Ocurrent and OcurrentTime as two bytes each, for 5 bytes. Example: {1, 5} gives 4
        /// + 5 + 15 = 24 bytes and longTrama 9.
        /// </summary>
        public bool WriteTgctQuality(byte[] dirObjecte)
        {
            bool error = false;
            byte indexTx = 13;
            int longTx = 0;
            byte longTrama = 0;

            // Any code other than 5 is sized at 4 bytes, including codes that write nothing below.
            for (int i = 0; i < dirObjecte.Length; i++)
            {
                if (dirObjecte[i] == 0x05)
                    longTx += 5;
                else
                    longTx += 4;
            }
            longTx += 15;
            txBuffer = new byte[longTx];
            txBuffer[8] = (byte)dirObjecte.Length;

            for (int i = 0; i < dirObjecte.Length; i++)
            {
                if (dirObjecte[i] == 0x1)
                {
                    txBuffer[indexTx] = 0x01;
                    indexTx++;
                    txBuffer[indexTx]= Uvoltage1;
                    indexTx++;
                    Funcions.int2char(indexTx, UvoltageTime1, ref txBuffer, false);
                    indexTx += 2;
                    longTrama += 4;
   
                }
                else if (dirObjecte[i] == 0x02)
                {
                    txBuffer[indexTx] = 0x02;
                    indexTx++;
                    txBuffer[indexTx] = Uvoltage2;
                    indexTx++;
                    Funcions.int2char(indexTx, UvoltageTime2, ref txBuffer, false);
                    indexTx += 2;
                    longTrama += 4;
                }
                else if (dirObjecte[i] == 0x03)
                {
                    txBuffer[indexTx] = 0x03;
                    indexTx++;
                    txBuffer[indexTx] = Ovoltage1;
                    indexTx++;
                    Funcions.int2char(indexTx, OvoltageTime1, ref txBuffer, false);
                    indexTx += 2;
                    longTrama += 4;
                }
                else if (dirObjecte[i] == 0x04)
                {
                    txBuffer[indexTx] = 0x04;
                    indexTx++;
                    txBuffer[indexTx] = Ovoltage2;
                    indexTx++;
                    Funcions.int2char(indexTx, OvoltageTime2, ref txBuffer, false);
                    indexTx += 2;
                    longTrama += 4;
                }
                else if (dirObjecte[i] == 0x05)
                {
                    txBuffer[indexTx] = 0x05;
                    indexTx++;
                    Funcions.int2char(indexTx, Ocurrent, ref txBuffer, false);
                    indexTx += 2;
                    Funcions.int2char(indexTx, OcurrentTime, ref txBuffer, false);
                    indexTx += 2;
                    longTrama += 5;
                }

            }

            // Type 225 carries the object count from txBuffer[8].
            if (SendFrame(225, longTrama, txBuffer[8], (byte)CauseTransmission.Activation, 0))
                error = true;
            return error;
        }


    public bool WriteManufacturerAsdu(byte dirObjecte)
   { 
            byte[] direccio= new byte[1];
            direccio[0] = dirObjecte;
            return WriteManufacturerAsdu(direccio);
            
   }

        /// <summary>
        /// 0x34 sends Gmt as two bytes, and 0x35 sends Latitude and Longitude as two bytes each.
        /// Other codes take no space and write nothing, but they are still counted in txBuffer[8].
        /// </summary>
        public bool WriteManufacturerAsdu(byte[] dirObjecte)
        {
            bool error = false;
            byte indexTx = 13;
            int longTx = 0;
            byte longTrama = 0;

            // Example: {0x34, 0x35} gives 3 + 5 + 15 = 23 bytes and longTrama 8.
            for (int i = 0; i < dirObjecte.Length; i++)
            {
                if (dirObjecte[i] == 0x34)
                    longTx += 3;
                else if (dirObjecte[i] == 0x35)
                    longTx += 5;
            }
            longTx += 15;
            txBuffer = new byte[longTx];
            txBuffer[8] = (byte)dirObjecte.Length;

            for (int i = 0; i < dirObjecte.Length; i++)
            {
                if (dirObjecte[i] == 0x34)
                {
                    txBuffer[indexTx] = 0x34;
                    indexTx++;
                    Funcions.int2char(indexTx, (UInt32)Gmt, ref txBuffer, false);
                    indexTx += 2;
                    longTrama += 3;

                }
                else if (dirObjecte[i] == 0x35)
                {
                    txBuffer[indexTx] = 0x35;
                    indexTx++;
                    Funcions.int2char(indexTx, (UInt32)Latitude, ref txBuffer, false);
                    indexTx += 2;
                    Funcions.int2char(indexTx, (UInt32)Longitude, ref txBuffer, false);
                    indexTx += 2;
                    longTrama += 5;
                }
            }

            // Type 249 carries the object count from txBuffer[8].
            if (SendFrame(249, longTrama, txBuffer[8], (byte)CauseTransmission.Activation, 0))
                error = true;
            return error;
        }


        //----------PROFILE------------

        public bool DownloadEvents(TypeDateProtocol IniDate, TypeDateProtocol EndDate, byte dirRegistre)
        {
            // Requests events between two dates. Type 102 carries a 10-byte payload holding the
            // two five-byte dates, an object count of 0, and the register address as the final
            // argument. The 25-byte buffer is 13 header bytes, 10 payload bytes and 2 trailing
            // bytes.
            bool error = false;
            txBuffer = new byte[25];
            Rel2IecA( IniDate, 13);
            Rel2IecA( EndDate, 18);
            // downEvent is emptied before the request is sent.
            downEvent.Clear();
            if ( SendFrame(102, 10, 0, (byte)CauseTransmission.Activation, dirRegistre) ) error = true;
            return error;
        }

        /// <summary>
        /// The payload is the object byte at offset 13 followed by the two dates at offsets 14 and
        /// 19, for 11 bytes sent with type 167 and one object.
        /// </summary>
        public bool DownloadQuality(TypeDateProtocol IniDate, TypeDateProtocol EndDate, byte dirObjecte)
        {
            bool error = false;
            txBuffer = new byte[26];
            downQuality.Clear();
            txBuffer[13] = dirObjecte;
            Rel2IecA( IniDate, 14);
            Rel2IecA( EndDate, 19);
            if ( SendFrame(167, 11, 1, (byte)CauseTransmission.Activation, 0)) error = true;
            return error;
        }

        /// <summary>
        /// This sends a 1-byte payload with type 169. The 16-byte buffer is 13 + 1 + 2.
        /// </summary>
        public bool DownloadCurrentQuality(byte dirObjecte)
        {
            bool error = false;
            txBuffer = new byte[16];
            downQuality.Clear();
            txBuffer[13] = dirObjecte; // 0 varlist, 1 varentrega
            if ( SendFrame(169, 1, 1, (byte)CauseTransmission.Activation, 0)) error = true;
            return error;
        }

        /// <summary>
        /// No payload is sent. The 15-byte buffer holds only the header and two trailing bytes, and
        /// the contract goes to SendFrame as the final argument with type 133.
        /// </summary>
        public bool DownloadTariffCurrent(byte numContracte)
        {

            bool error = false;
            txBuffer = new byte[15];
            downTariff.Clear();
            if(SendFrame(133, 0, 0, (byte)CauseTransmission.Activation, numContracte)) error = true;
            return error;
        }
    
        /// <summary>
        /// Two five-byte dates form a 10-byte payload sent with type 134, one object and the
        /// contract byte.
        /// </summary>
        public bool DownloadTariffMemory(byte numContracte, TypeDateProtocol iniDate, TypeDateProtocol endDate)
        {
            bool error = false;

            txBuffer = new byte[25];
            Rel2IecA( iniDate, 13);
            Rel2IecA( endDate, 18);
            downTariff.Clear();
            if ( SendFrame(134, 10, 1, (byte)CauseTransmission.Activation, numContracte)) error = true;
            return error;
        }


        /// <summary>
        /// The asdu and curve enum values are converted to bytes with Convert.ToByte. asdu becomes
        /// the type sent to SendFrame and curve becomes the final argument. A value above 255 makes
        /// Convert.ToByte throw OverflowException.
        /// </summary>
        public bool DownloadTotalBlocksIntegratedOperational(TypeDownCurve asdu, TypeCurve curve, TypeDownload down, 
                                                TypeDateProtocol dIni, TypeDateProtocol dEnd)
        {
            bool error = true; 
            txBuffer = new byte[26];
            downLoadProfile.Clear();
            // The download-kind byte comes first, then the start and end dates at offsets 14 and
            // 19, giving an 11-byte payload.
            txBuffer[13] = Convert.ToByte(down);
            Rel2IecA( dIni, 14);
            Rel2IecA( dEnd, 19);
            if(SendFrame(Convert.ToByte(asdu), 11, 1, (byte)CauseTransmission.Activation, Convert.ToByte(curve)))
                error = true;
            return error;
        }


        /// <summary>
        /// The payload holds the iniDown and endDown bytes at offsets 13 and 14, then two five-byte
        /// dates at offsets 15 and 20, for 12 bytes in a 27-byte buffer.
        /// </summary>
        public bool DownloadTotalIntegratedOperational(byte asdu, TypeCurve curve, byte iniDown, byte endDown,
                                                TypeDateProtocol dIni, TypeDateProtocol dEnd)
        {
            bool error = true; 
            txBuffer = new byte[27];
            downLoadProfile.Clear();
            txBuffer[13] = iniDown;
            txBuffer[14] = endDown;
            Rel2IecA( dIni, 15);
            Rel2IecA( dEnd, 20 );
            if(SendFrame(asdu, 12, 1, (byte)CauseTransmission.Activation, Convert.ToByte(curve)))
                error = true;
            return error;
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Decodes one 63-byte tariff record starting at rxBuffer[indexT] and appends it to
        /// tariffEvents. indexT is a byte, so the record must end below offset 256.
        /// </summary>
        private void TariffDownload(byte indexT)
        {
            TypeDateProtocol dContracte;
            UInt32 valor;
            byte qualifier_BIEA;
            
            structTariffEvents auxiliar = new structTariffEvents();
            dContracte = new TypeDateProtocol();
            int num;
            // The array grows by one for each record by copying it into a new, longer array. num
            // is the slot for the new record.
            if (tariffEvents.Length == 0)
            {
                tariffEvents = new structTariffEvents[1];
                num = 0;
            }
            else
            {
                structTariffEvents[] auxiliat = new structTariffEvents[tariffEvents.Length];
                Array.Copy(tariffEvents, auxiliat, tariffEvents.Length);
                tariffEvents = new structTariffEvents[auxiliat.Length + 1];
                Array.Copy(auxiliat, tariffEvents, auxiliat.Length);
                num = tariffEvents.Length - 1;
            }


            // The layout is: the tariff byte; then absolute energy (4 bytes), incremental energy
            // (4 bytes) and a qualifier (1 byte) for A, Ri and Rc; then two 4-byte reserves, each
            // with a qualifier.
            auxiliar.Tariff = rxBuffer[indexT];

            indexT++;
            valor = Funcions.char2long(indexT, rxBuffer, false);
            auxiliar.EnerAbsA = valor;
            indexT += 4;
            valor = Funcions.char2long(indexT, rxBuffer, false);
            auxiliar.EnerIncA = valor;
            indexT += 4;
            // The A qualifier is also kept separately so it can be turned into the text
            // Description at the end.
            qualifier_BIEA = rxBuffer[indexT];
            auxiliar.QualifierA = rxBuffer[indexT];
            indexT++;

            valor = Funcions.char2long(indexT, rxBuffer, false);
            auxiliar.EnerAbsRi = valor;
            indexT += 4;
            valor = Funcions.char2long(indexT, rxBuffer, false);
            auxiliar.EnerIncRi = valor;

            indexT += 4;
            auxiliar.QualifierRi = rxBuffer[indexT];
            indexT++;
            valor = Funcions.char2long(indexT, rxBuffer, false);
            auxiliar.EnerAbsRc = valor;
            indexT += 4;
            valor = Funcions.char2long(indexT, rxBuffer, false);
            auxiliar.EnerIncRc = valor;
            indexT += 4;
            auxiliar.QualifierRc = rxBuffer[indexT];
            indexT++;
            valor = Funcions.char2long(indexT, rxBuffer, false);
            auxiliar.Reserve7 = valor;
            indexT += 4;
            auxiliar.Qualifier7 = rxBuffer[indexT];
            indexT++;
            valor = Funcions.char2long(indexT, rxBuffer, false);
            auxiliar.Reserve8 = valor;
            indexT += 4;
            auxiliar.Qualifier8 = rxBuffer[indexT];
            indexT++;

            // After the reserves come the maximum power (4 bytes), its five-byte date and a
            // qualifier, then the excess power with a qualifier, and then the five-byte start and
            // end dates.
            valor = Funcions.char2long(indexT, rxBuffer, false);
            auxiliar.MaxPower = valor;
            indexT += 4;
            IecA2Rel(indexT, ref dContracte);
            auxiliar.DateMaxPower = dContracte;
            indexT += 5;
            auxiliar.QualifierMax = rxBuffer[indexT];
            indexT++;
            valor = Funcions.char2long(indexT, rxBuffer, false);
            auxiliar.ExcPower = valor;
            indexT += 4;
            auxiliar.QualifierExc = rxBuffer[indexT];
            indexT++;
            IecA2Rel(indexT, ref dContracte);
            auxiliar.DateIni = dContracte;
            indexT += 5;
            IecA2Rel(indexT, ref dContracte);
            indexT += 5;
            auxiliar.DateEnd = dContracte;
            // The eight labels and the A qualifier byte go to PutQualifier. The string it builds
            // becomes the record's Description.
            string[] strQual = { "IV","CA", "CY", "VH", "MP", "INT", "AL", "U" };
            string objecte = "";
            PutQualifier(qualifier_BIEA, ref objecte, strQual);
            auxiliar.Description = objecte;
            // The record is stored in the last slot of the newly grown array.
            tariffEvents.SetValue(auxiliar, num);
        }

        /// <summary>
        /// Decodes one event from rxBuffer and appends it to events, growing the array by one each
        /// time. The byte just before indexT is read as the register address, so indexT must be at
        /// least 1.
        /// </summary>
        private void EventDown(byte indexT)
        {
            TypeDateProtocol dContracte;
            byte qualifierContracte, bit_out;
            int num;
            structEvent auxiliar = new structEvent();
            dContracte = new TypeDateProtocol();
            if (events.Length == 0)
            {
                events = new structEvent[1];
                num = 0;
            }
            else
            {
                structEvent[] auxiliarX = new structEvent[events.Length];
                Array.Copy(events, auxiliarX, events.Length);
                events = new structEvent[auxiliarX.Length + 1];
                Array.Copy(auxiliarX, events, auxiliarX.Length);
                num = events.Length - 1;
            }


            // The record uses nine bytes from indexT: the Spa byte, a qualifier byte and a
            // seven-byte time read by IecB2Rel.
            auxiliar.DirRegister = rxBuffer[indexT - 1];
            auxiliar.Spa = rxBuffer[indexT];
            indexT++;
            // The qualifier byte is split in two: Spq holds the upper seven bits (the byte divided
            // by 2) and Spi holds the lowest bit. Example: 0x85 (133) gives Spq 66 and Spi 1.
            qualifierContracte = System.Convert.ToByte(rxBuffer[indexT] / 2);
            auxiliar.Spq = System.Convert.ToByte(rxBuffer[indexT] / 2);
            bit_out = System.Convert.ToByte(rxBuffer[indexT] - (qualifierContracte * 2));
            auxiliar.Spi = (byte)(rxBuffer[indexT] - (auxiliar.Spq * 2));
            indexT++;
            // IecB2Rel reads a seven-byte time here, compared with the five-byte form used by the
            // other parsers, hence the advance of 7.
            IecB2Rel(indexT, ref dContracte);
            auxiliar.Data = dContracte;
            indexT += 7;
            events.SetValue(auxiliar, num);
        }

        #endregion
    }
}
