/*
 * Decodes the data objects of a received frame in rxBuffer into properties of this protocol
 * object, into per-contract slots in Tar, and into separator-joined text lines; it also writes
 * dates into txBuffer. Each parser takes indexT, the offset where its data starts, and walks
 * forward through the buffer. Byte 8 of the frame gives the number of records or entries that
 * follow. Byte 12, minus 134, picks the contract slot. Dates travel in two forms: a five-byte type
 * A form read by IecA2Rel and a seven-byte type B form read by IecB2Rel, and Rel2IecA and Rel2IecB
 * write the same layouts. The parsers call these readers and then skip the matching number of
 * bytes, and they hand text lines out through SetDownLoadProfile and SetDownQuality.
 */
using System;
using System.Globalization;
using System.IO.Ports;
using System.Windows.Forms;

namespace Iec870
{
    public partial class ProtocolIec870
    {

         /// <summary>
         /// Turns blocks of integrated totals into one text line per record. The byte at indexT
         /// sets the channel count: 9 gives 8, 10 gives 6, 11 gives 3, and any other value gives 0.
         /// rxBuffer[8] gives the record count. A record is numCanales five-byte groups (a 4-byte
         /// register, then a qualifier byte) followed by the date bytes, so with 8 channels one
         /// record spans 8 * 5 + 6 = 46 bytes.
         /// </summary>
         void TotalBlocksIntegratedOperational(byte indexT)
        {
            string cad;
            TypeDateProtocol fecha = new TypeDateProtocol();
            byte numReg = rxBuffer[8];
            byte numCanales = 0;
            byte i;
            byte aux = 0;
            // Qualifier bit names, ordered from bit 7 down to bit 0, as PutQualifier reads them.
            string[] AlmanacalDescription = { "IV", "CA", "CY", "VH", "MP", "INT", "AL", "RES" };

            if (rxBuffer[indexT] == 9)
                numCanales = 8;
            if (rxBuffer[indexT] == 10)
                numCanales = 6;
            if (rxBuffer[indexT] == 11)
                numCanales = 3;

            // Steps past the channel-count byte to the first record.
            indexT++;
            for (i = 0; i < numReg; i++)
            {
                cad = "";
                // Preloads the first channel's qualifier byte. With a nonzero channel count the
                // inner loop overwrites it, so PutQualifier gets the qualifier of the record's
                // last channel.
                aux = this.rxBuffer[indexT + 4];
                for (byte j = 0; j < numCanales; j++)
                {
                    // Four-byte register value read by char2long at the current offset; its
                    // qualifier byte follows at the next offset.
                    UInt32 Register = Utilities.Funcions.char2long(indexT, this.rxBuffer);
                    cad = cad + Register.ToString() + SEPARADOR;
                    indexT += 4;
                    aux = this.rxBuffer[indexT];
                    cad = cad + aux.ToString() + SEPARADOR;
                    indexT++;
                }
                // The record's type A date follows its channels and is written with its summer or
                // winter literal.
                IecA2Rel(indexT, ref fecha);
                cad = cad + fecha.DateConfig.ToString() + fecha.Literal + SEPARADOR;
                // Advances six bytes past the date to where the next record starts.
                indexT += 6;
                // Appends the names of the active qualifier bits, if any, before the line goes to
                // SetDownLoadProfile.
                this.PutQualifier(aux, ref cad, AlmanacalDescription);
                SetDownLoadProfile(cad);
            }
        }

        /// <summary>
        /// Turns one set of integrated totals into a single text line. It reads rxBuffer[8] values,
        /// each a skipped byte, a 4-byte register and a qualifier byte, and then one type A date.
        /// Unlike the block form, all values share one line, one date and the last value's
        /// qualifier.
        /// </summary>
        void TotalIntegratedOperational(byte indexT)
        {
            string cad;
            TypeDateProtocol fecha = new TypeDateProtocol();
            byte numReg = rxBuffer[8];
            byte aux = 0;
            string[] AlmanacalDescription = { "IV", "CA", "CY", "VH", "MP", "INT", "AL", "RES" };
            cad = "";

            for (byte i = 0; i < numReg; i++)
            {
                // Skips the byte in front of each register, so each value spans six bytes in all.
                indexT++;
                UInt32 Register = Utilities.Funcions.char2long(indexT, this.rxBuffer);
                cad = cad + Register.ToString() + SEPARADOR;
                indexT += 4;
                aux = this.rxBuffer[indexT];
                cad = cad + aux.ToString() + SEPARADOR;
                indexT++;
            }
            // The one date comes after every value.
            IecA2Rel(indexT, ref fecha);
            cad = cad + fecha.DateConfig.ToString() + fecha.Literal + SEPARADOR;
            indexT += 6;
            // aux holds the last value's qualifier. With a count of zero it stays 0, and nothing
            // is appended.
            this.PutQualifier(aux, ref cad, AlmanacalDescription);
            SetDownLoadProfile(cad);
        }

        /// <summary>
        /// Decodes quality incident records and sends each one to SetDownQuality as a
        /// semicolon-separated line. The byte at indexT picks the layout: 0xC0 records carry two
        /// single bytes, 0xC1 records carry one, and both then carry two seven-byte type B dates.
        /// Any other value produces no output. rxBuffer[8] gives the record count.
        /// </summary>
        void IncidencesQuality(byte indexT)
        {
            int i, numInc;
            string aux, aux1, aux2, aux3;
            TypeDateProtocol fecha = new TypeDateProtocol();

            numInc = (int)rxBuffer[8];

            byte typeFunction = rxBuffer[indexT];
            indexT++;


            if (typeFunction == 0xC0)
            {
                for (i = 0; i < numInc; i++)
                {
                    aux = (rxBuffer[indexT]).ToString() + ";";
                    indexT++;
                    aux1 = (rxBuffer[indexT]).ToString() + ";";
                    indexT++;
                    // First date of the incident. A 0xC0 record spans 1 + 1 + 7 + 7 = 16 bytes.
                    IecB2Rel(indexT, ref fecha);
                    indexT += 7;
                    aux2 = fecha.DateConfig.ToString() + fecha.Literal + ";";
                    IecB2Rel(indexT, ref fecha);
                    indexT += 7;
                    // The second date ends the line with no trailing separator.
                    aux3 = fecha.DateConfig.ToString() + fecha.Literal;
                    SetDownQuality(aux + aux1 + aux2 + aux3);
                }
            }


            if (typeFunction == 0xC1)
            {
                for (i = 0; i < numInc; i++)
                {
                    // A 0xC1 record spans 1 + 7 + 7 = 15 bytes.
                    aux1 = (rxBuffer[indexT]).ToString() + ";";
                    indexT++;
                    IecB2Rel(indexT, ref fecha);
                    indexT += 7;
                    aux2 = fecha.DateConfig.ToString() + fecha.Literal + ";";
                    IecB2Rel(indexT, ref fecha);
                    indexT += 7;
                    aux3 = fecha.DateConfig.ToString() + fecha.Literal;
                    SetDownQuality(aux1 + aux2 + aux3);
                }
            }

        }

        /// <summary>
        /// Same as IncidencesQuality, but each record carries only one type B date. A 0xC0 record
        /// spans 9 bytes, a 0xC1 record spans 8, and every line ends with a separator.
        /// </summary>
        void IncidencesQualityCurrent(byte indexT)
        {
            int i, numInc;
            string aux, aux1, aux2;
            TypeDateProtocol fecha = new TypeDateProtocol();

            numInc = (int)rxBuffer[8];

            byte typeFunction = rxBuffer[indexT];
            indexT++;


            if (typeFunction == 0xC0)
            {
                for (i = 0; i < numInc; i++)
                {
                    aux = (rxBuffer[indexT]).ToString() + ";";
                    indexT++;
                    aux1 = (rxBuffer[indexT]).ToString() + ";";
                    indexT++;
                    IecB2Rel(indexT, ref fecha);
                    indexT += 7;
                    aux2 = fecha.DateConfig.ToString() + fecha.Literal + ";";
                    SetDownQuality(aux + aux1 + aux2);
                }
            }


            if (typeFunction == 0xC1)
            {
                for (i = 0; i < numInc; i++)
                {
                    aux1 = (rxBuffer[indexT]).ToString() + ";";
                    indexT++;
                    IecB2Rel(indexT, ref fecha);
                    indexT += 7;
                    aux2 = fecha.DateConfig.ToString() + fecha.Literal + ";";
                    SetDownQuality(aux1 + aux2);
                }
            }
        }        

        /// <summary>
        /// Appends to descripcion the names of the bits set in cualificador, joined by commas and
        /// ending with ";". Bit 7 maps to litQualifier[0] and bit 0 to litQualifier[7], so 0x81
        /// appends "IV,RES;". When no bit is set the string is left as it was, so no empty field is
        /// added. litQualifier needs at least eight entries.
        /// </summary>
        void PutQualifier(byte cualificador, ref string descripcion, string[] litQualifier)
        {
            //Carga la literal de los qualifierS
            byte i, mascara;
            string cad = "";

            // The mask starts on bit 7 and shifts right each pass, so pass i tests bit 7 - i.
            mascara = 0x80;
            for (i = 0; i < 8; i++)
            {
                if ((cualificador & mascara) == mascara)   //te un activo
                {
                    if (cad != "")
                        cad += ",";
                    cad += litQualifier[i];
                }
                mascara >>= 1;
            }

            if (cad != "")
                descripcion = descripcion + cad + ";";
        }

        /// <summary>
        /// Reads a serial-number object. The first byte goes to DateStandard as two uppercase hex
        /// digits, the next becomes the CodeManufacturer character, and four bytes after that are
        /// read by char2long. indexT is a local copy, so the last advance has no effect outside.
        /// </summary>
        void SerialNumber(byte indexT)
        {
            DateStandard = rxBuffer[indexT].ToString("X2");
            indexT++;

            CodeManufacturer = Convert.ToChar(rxBuffer[indexT]);
            indexT++;

            NumSerial = Utilities.Funcions.char2long(indexT, this.rxBuffer);
            indexT += 4;

        }

        /// <summary>
        /// Reads the device information object into properties. It first walks field by field from
        /// indexT. It then reads the model, manufacture date, language and firmware bytes at fixed
        /// frame offsets (213, 225, 228, 229, 231), which do not depend on where the walk ended.
        /// </summary>
        void DeviceInformation(byte indexT)
        {
            CodeManufacturer = Convert.ToChar(rxBuffer[indexT]);
            indexT++;

            // Two consecutive bytes form the two-character model code.
            ModelDevice = Convert.ToChar(rxBuffer[indexT]).ToString() + Convert.ToChar(rxBuffer[indexT + 1]).ToString();
            indexT += 2;

            VerMinFirmware = rxBuffer[indexT];
            indexT++;

            NumSerial = Utilities.Funcions.char2long(indexT, this.rxBuffer);
            indexT += 4;

            DateStandard = rxBuffer[indexT].ToString("X2");
            indexT++;

            TypeDateProtocol fecha = new TypeDateProtocol();
            // Five-byte type A date, and the walk then skips exactly those five bytes.
            IecA2Rel(indexT, ref fecha);
            this.DateVerProtocol = fecha;
            indexT += 5;

            this.StatusBatery = this.rxBuffer[indexT];
            indexT++;

            // conf takes the speed byte and the stop/parity byte for CompChannel. The same conf
            // variable is refilled below for UsrChannel and OptChannel.
            ConfCommunications conf = new ConfCommunications();
            conf.Baud = this.rxBuffer[indexT];
            indexT++;
            conf.BitsStopParity = this.rxBuffer[indexT];
            this.CompChannel = conf;
            indexT++;

            this.ModeSendModem = this.rxBuffer[indexT];
            indexT++;

            // Twenty modem-string bytes. A new char array starts filled with '\0', so adding each
            // byte's character stores that character.
            char[] cad = new char[20];
            for (int k = 0; k < 20; k++)
            {
                cad[k] += Convert.ToChar(rxBuffer[indexT]);
                indexT++;
            }
            this.ModemString = cad;

            conf.Baud = this.rxBuffer[indexT];
            indexT++;
            conf.BitsStopParity = this.rxBuffer[indexT];
            indexT++;
            this.UsrChannel = conf;

            conf.Baud = this.rxBuffer[indexT];
            indexT++;
            conf.BitsStopParity = this.rxBuffer[indexT];
            indexT++;
            this.OptChannel = conf;


            // Four four-byte values via char2long, filled in the order PrimaryV, SecondaryV,
            // PrimaryC, SecondaryC.
            this.PrimaryV = Utilities.Funcions.char2long(indexT, this.rxBuffer);
            indexT += 4;

            this.SecondaryV = Utilities.Funcions.char2long(indexT, this.rxBuffer);
            indexT += 4;

            this.PrimaryC = Utilities.Funcions.char2long(indexT, this.rxBuffer);
            indexT += 4;

            this.SecondaryC = Utilities.Funcions.char2long(indexT, this.rxBuffer);
            indexT += 4;

            this.PeriodInt1 = this.rxBuffer[indexT];
            indexT++;

            this.PeriodInt2 = this.rxBuffer[indexT];
            indexT++;

            this.PeriodInt3 = this.rxBuffer[indexT];
            indexT++;

            // Datos de la estructura del Terminal

            byte[] activesContract = new byte[3];
            // One byte packs three fields: bits 0–1, bits 2–3 and the high nibble. Example: 0x2B
            // is 43, and 43 % 16 = 11, so [0] = 11 % 4 = 3, [1] = 11 / 4 = 2 and [2] = 43 / 16 =
            // 2.
            activesContract[0] = Convert.ToByte(rxBuffer[indexT] % 16 % 4);
            activesContract[1] = Convert.ToByte(rxBuffer[indexT] % 16 / 4);
            activesContract[2] = Convert.ToByte(rxBuffer[indexT] / 16);
            this.ActContract = activesContract;

            // From here on, fields come from fixed frame positions rather than from the running
            // offset.
            indexT = 213;

            char[] models = new char[12];
            // Twelve bytes, each converted to one character.
            for (int k = 0; k < 12; k++)
            {
                models[k] = Convert.ToChar(rxBuffer[indexT]);
                indexT++;
            }
            this.Model = models;

            indexT = 225;
            fecha = new TypeDateProtocol();
            // Bytes 225 to 227 hold day, month and year after 2000. No time of day is set.
            fecha.DateConfig = FormatDateType(indexT);
            this.DateFab = fecha;

            indexT = 228;
            this.Language = this.rxBuffer[indexT];

            // Byte 230 is not read.
            indexT = 229;
            this.VerMajorFirmware = rxBuffer[indexT];

            indexT = 231;
            this.VerCorrectionFirmware = rxBuffer[indexT];
        }

        // The form in which the reply parsers spell a date before reading it back, whatever the
        // machine's culture.
        const string FormatData = "d/M/yyyy H:m:s";

        /// <summary>
        /// Decodes the five-byte type A date at org into fechahora. Layout: org holds the minute
        /// (low 6 bits); org+1 the hour (low 5 bits), with bit 7 as the summer flag; org+2 the day
        /// (low 5 bits); org+3 the month (low 4 bits), with wildcard flags in bits 4–7; and org+4
        /// the year after 2000 (low 7 bits). Seconds are always zero. It returns false when the
        /// values do not form a valid date, leaving DateConfig as it was.
        /// </summary>
        bool IecA2Rel(byte org, ref TypeDateProtocol fechahora)
        {
            // The date is spelled as text in FormatData's day/month/year order and parsed with the
            // invariant culture. An impossible value such as month 0 makes ParseExact throw
            // instead of rolling over. Example: a day byte of 0x45 gives day 5, because the 0x1F
            // mask drops the weekday 2 held in its top three bits.
            string cad = (rxBuffer[org + 2] & 0x1F) + "/" + (rxBuffer[org + 3] & 0x0F) + "/" + ((rxBuffer[org + 4] & 0x7F) + 2000) + " " +
                (rxBuffer[org + 1] & 0x1F) + ":" + (rxBuffer[org] & 0x3F) + ":" + "00";

            // Wildcard flags are only set to true here, never cleared, so they keep any true value
            // the passed object already held.
            if ((rxBuffer[org + 3] & 0x80) == 0x80)
            {
                fechahora.WildcardWeekDay = true;
            }
            if ((rxBuffer[org + 3] & 0x40) == 0x40)
            {
                fechahora.WildcardDay = true;
            }
            if ((rxBuffer[org + 3] & 0x20) == 0x20)
            {
                fechahora.WildcardMonth = true;
            }
            if ((rxBuffer[org + 3] & 0x10) == 0x10)
            {
                fechahora.WildcardYear = true;
            }
            // The literal is picked from bit 7 of the hour byte. It is appended straight after the
            // date in output lines, hence its leading space.
            if ((rxBuffer[org + 1] & 0x80) == 0x80)
            {
                fechahora.FlagSu = true;
                fechahora.Literal = " Verano";
            }
            else
            {
                fechahora.FlagSu = false;
                fechahora.Literal = " Invierno";
            }
            try
            {
                fechahora.DateConfig = DateTime.ParseExact(cad, FormatData, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Encodes a type A date into txBuffer at index, in the layout IecA2Rel reads: minute,
        /// hour, day with weekday in bits 5–7, month plus wildcard bits, and two-digit year. The
        /// summer bit of the hour byte is not written here.
        /// </summary>
        void Rel2IecA(TypeDateProtocol date, byte index)
        {
            int mask = 0;
            if (date.WildcardWeekDay) mask += 0x80;
            if (date.WildcardDay) mask += 0x40;
            if (date.WildcardMonth) mask += 0x20;
            if (date.WildcardYear) mask += 0x10;
            // DayOfWeek numbers Sunday as 0. Mapping it to 7 gives Monday 1 through Sunday 7,
            // which fits the top three bits of the day byte.
            int weekday = (int)date.DateConfig.DayOfWeek;
            if (weekday == 0) weekday = 7;
            txBuffer[index + 4] = Convert.ToByte(date.DateConfig.Year % 100);
            txBuffer[index + 3] = Convert.ToByte(date.DateConfig.Month + mask);
            // Multiplying by 32 moves the weekday into bits 5–7. Example: day 15 on a Wednesday
            // (3) gives 15 + 96 = 111. The largest result, 31 + 7 * 32 = 255, still fits a byte,
            // as does month 12 plus all four flags (252).
            txBuffer[index + 2] = Convert.ToByte(date.DateConfig.Day + weekday * 32);
            txBuffer[index + 1] = Convert.ToByte(date.DateConfig.Hour);
            txBuffer[index] = Convert.ToByte(date.DateConfig.Minute);
        }

        /// <summary>
        /// Encodes a seven-byte type B date into txBuffer at index. Byte 0 is written as 0 and byte
        /// 1 holds seconds in bits 2–7. Then come minute, hour, day with weekday, month with
        /// wildcard flags and two-digit year, matching the bytes IecB2Rel reads. It always returns
        /// true.
        /// </summary>
        bool Rel2IecB(TypeDateProtocol date, byte index)
        {
            int mask = 0;
            if (date.WildcardWeekDay) mask += 0x80;
            if (date.WildcardDay) mask += 0x40;
            if (date.WildcardMonth) mask += 0x20;
            if (date.WildcardYear) mask += 0x10;
            int weekday = (int)date.DateConfig.DayOfWeek;
            if (weekday == 0) weekday = 7;
            txBuffer[index + 6] = Convert.ToByte(date.DateConfig.Year % 100);
            txBuffer[index + 5] = Convert.ToByte(date.DateConfig.Month + mask);
            txBuffer[index + 4] = Convert.ToByte(date.DateConfig.Day + weekday * 32);
            txBuffer[index + 3] = Convert.ToByte(date.DateConfig.Hour);
            txBuffer[index + 2] = Convert.ToByte(date.DateConfig.Minute);
            // Seconds shifted left by two, so 59 becomes 236, which still fits Convert.ToByte.
            txBuffer[index + 1] = Convert.ToByte(date.DateConfig.Second << 2);
            txBuffer[index] = 0;

            // Sets bit 7 of the hour byte when DateTime.IsDaylightSavingTime reports summer time
            // for DateConfig under the local machine's time zone rules.
            if (date.DateConfig.IsDaylightSavingTime())
            {
                txBuffer[index + 3] |= 0x80;
            }

            return true;
        }

        /// <summary>
        /// Decodes the seven-byte type B date at index. Seconds come from bits 2–7 of index+1, and
        /// minute, hour, day, month and year come from index+2 to index+6 with the same masks as
        /// the type A form. Byte index itself is not read. It returns false on an invalid date,
        /// leaving DateConfig unchanged.
        /// </summary>
        bool IecB2Rel(byte index, ref TypeDateProtocol date)
        {

            string cad = (rxBuffer[index + 4] & 0x1F) + "/" + (rxBuffer[index + 5] & 0x0F) + "/" + ((rxBuffer[index + 6] & 0x7F) + 2000) + " " +
                (rxBuffer[index + 3] & 0x1F) + ":" + (rxBuffer[index + 2] & 0x3F) + ":" + ((rxBuffer[index + 1] >> 2) & 0x3F);

            // The wildcard flags here come from bits 4–7 of the hour byte at index+3, whose bit 7
            // also sets the summer flag below. Like IecA2Rel, they are only ever set to true.
            if ((rxBuffer[index + 3] & 0x80) == 0x80)
            {
                date.WildcardWeekDay = true;
            }
            if ((rxBuffer[index + 3] & 0x40) == 0x40)
            {
                date.WildcardDay = true;
            }
            if ((rxBuffer[index + 3] & 0x20) == 0x20)
            {
                date.WildcardMonth = true;
            }
            if ((rxBuffer[index + 3] & 0x10) == 0x10)
            {
                date.WildcardYear = true;
            }
            if ((rxBuffer[index + 3] & 0x80) == 0x80)
            {
                date.FlagSu = true;
                date.Literal = " Verano";
            }
            else
            {
                date.FlagSu = false;
                date.Literal = " Invierno";
            }
            try
            {
                date.DateConfig = DateTime.ParseExact(cad, FormatData, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds a date at midnight from three raw bytes: ind is the day, ind+1 the month and
        /// ind+2 the year after 2000. There is no masking or catch, so an invalid combination
        /// throws ArgumentOutOfRangeException from the DateTime constructor.
        /// </summary>
        DateTime FormatDateType(byte ind)
        {
            DateTime fecha = new DateTime(rxBuffer[ind + 2] + 2000, rxBuffer[ind + 1], rxBuffer[ind]);
            return fecha;
        }

        /// <summary>
        /// Reads the special-days object for one contract into Tar. The object holds a day count,
        /// that many six-byte entries (a five-byte type A date plus a day-type byte), a profile
        /// count, and twelve bytes per profile.
        /// </summary>
        void Special(byte indexT)
        {
            // Contract slot is rxBuffer[12] minus 134, so 135 gives slot 1. The byte cast wraps
            // anything below 134 to a large value, e.g. 133 gives 255.
            byte contractNumber = (byte)(this.rxBuffer[12] - 134);

            Tar[contractNumber].NumSpecialDay = this.rxBuffer[indexT];
            indexT++;
            TypeDateProtocol[] dias = new TypeDateProtocol[Tar[contractNumber].NumSpecialDay];
            for (int i = 0; i < dias.Length; i++)
            {
                // dias[i] is passed by ref, so IecA2Rel fills the array element itself.
                IecA2Rel(indexT, ref dias[i]);
                indexT += 5;
                dias[i].TypeDay = this.rxBuffer[indexT];
                indexT++;
            }
            Tar[contractNumber].SpecialDay = dias;

            // Profile Day IEC870
            Tar[contractNumber].NumProfileSpecial = this.rxBuffer[indexT];
            // Each profile byte packs two four-bit values: the low nibble goes to the even slot
            // and the high nibble to the odd slot, so 12 bytes fill 24 slots. Example: 0x3A gives
            // 10, then 3.
            byte[,] pers = new byte[Tar[contractNumber].NumProfileSpecial, 24];
            for (int i = 0; i < Tar[contractNumber].NumProfileSpecial; i++)
                for (int j = 0; j < 12; j++)
                {
                    // Profile bytes are found from the fixed base 16, not from indexT. This
                    // matches the running offset when the object starts at byte 14: the count byte
                    // at 14, the N six-byte entries, then the profile count byte at 15 + 6N.
                    long pos = 16 + Tar[contractNumber].NumSpecialDay * 6 + i * 12 + j;
                    pers[i, 2 * j] = Convert.ToByte(rxBuffer[pos] & 0x0f);
                    pers[i, 2 * j + 1] = Convert.ToByte(rxBuffer[pos] / 16);
                    indexT++;
                }
            Tar[contractNumber].ProfilesSpecial = pers;
        }


        /// <summary>
        /// Reads the seasons object for one contract, with the slot chosen as in Special. It holds
        /// SenseEnergy and TypeSeason bytes, a season count with six-byte entries, a profile count
        /// with twelve bytes per profile, and finally a type A activation date passed to
        /// SetDateActivation.
        /// </summary>
        void Seasons(byte indexT)
        {
            byte contractNumber = (byte)(this.rxBuffer[12] - 134);

            Tar[contractNumber].SenseEnergy = this.rxBuffer[indexT];
            indexT++;
            Tar[contractNumber].TypeSeason = this.rxBuffer[indexT];
            indexT++;

            // Calendar
            Tar[contractNumber].NumSeasonal = this.rxBuffer[indexT];
            indexT++;
            TypeDateProtocol[] dias = new TypeDateProtocol[Tar[contractNumber].NumSeasonal];
            for (int i = 0; i < dias.Length; i++)
            {
                IecA2Rel(indexT, ref dias[i]);
                indexT += 5;
                // The byte after each date packs two day types: the low nibble goes to TypeWorkDay
                // and the high nibble to TypeHolDay, so 0x21 gives 1 and 2.
                dias[i].TypeWorkDay = Convert.ToByte(this.rxBuffer[indexT] & 0x0f);
                dias[i].TypeHolDay = Convert.ToByte(this.rxBuffer[indexT] / 16);
                indexT++;
            }
            Tar[contractNumber].Season = dias;

            Tar[contractNumber].NumProfile = this.rxBuffer[indexT];
            indexT++;
            byte[,] pers = new byte[Tar[contractNumber].NumProfile, 24];
            for (int i = 0; i < Tar[contractNumber].NumProfile; i++)
                for (int j = 0; j < 12; j++)
                {
                    // Base 18 covers the two header bytes, the season count byte and the profile
                    // count byte. As in Special, it lines up with indexT only when the object
                    // starts at byte 14.
                    long pos = 18 + Tar[contractNumber].NumSeasonal * 6 + i * 12 + j;
                    pers[i, 2 * j] = Convert.ToByte(rxBuffer[pos] & 0x0f);
                    pers[i, 2 * j + 1] = Convert.ToByte(rxBuffer[pos] / 16);
                    // indexT still moves once per profile byte, so the activation date is read
                    // right after the last profile.
                    indexT++;
                }
            Tar[contractNumber].ProfilesSeasonal = pers;
            TypeDateProtocol date = new TypeDateProtocol();
            IecA2Rel(indexT, ref date);
            SetDateActivation(date, contractNumber);
            indexT += 5;

        }

        /// <summary>
        /// Reads the tariff object: rxBuffer[8] entries, each a type byte and its data. 0xC3
        /// carries one end-of-billing byte, 0xC4 a type A latent activation date, and 0xC5 three
        /// period bytes plus a type A date. An unknown type byte advances the offset only past
        /// itself. numContracte is an int here, so a byte 12 value below 134 makes it negative
        /// instead of wrapping.
        /// </summary>
        void Tariffication(byte indexT)
        {
            int numReg = rxBuffer[8];
            // Aqui el usuario elegira cual es el contrato correspondiente
            int numContracte = rxBuffer[12] - 134; //Tenim que cojer el contractNumber 1 a 5;
            byte TypeFunction;
            for (int i = 0; i < numReg; i++)
            {
                TypeFunction = rxBuffer[indexT];
                indexT++;
                if (TypeFunction == 0xC3)
                {
                    EndBilling(indexT, numContracte);
                    indexT++;
                    continue;
                }
                else if (TypeFunction == 0xC4)
                {
                    DateActivationLatent(indexT, numContracte);
                    indexT += 5;
                    continue;
                }
                else if (TypeFunction == 0xC5)
                {
                    // 8 bytes = three period bytes plus the five-byte date. PeriodsCurrentTariff
                    // reads them from its own copy of the offset.
                    PeriodsCurrentTariff(indexT, numContracte);
                    indexT += 8;
                    continue;

                }
            }
        }

        /// <summary>
        /// Stores the single end-of-billing byte in the contract slot.
        /// </summary>
        void EndBilling(byte indexT, int numContracte)
        {
            this.Tar[numContracte].EndBilling = rxBuffer[indexT];
        }

        /// <summary>
        /// Decodes the type A date at indexT and passes it to SetDateActivation for the contract.
        /// </summary>
        void DateActivationLatent(byte indexT, int numContracte)
        {
            TypeDateProtocol fechahora = new TypeDateProtocol();
            IecA2Rel(indexT, ref fechahora);
            SetDateActivation(fechahora, numContracte);
        }

        /// <summary>
        /// Fills PeriodCurrentTar with three bytes and DatePeriodCurrentTar with the type A date
        /// after them. Both are object-wide, not per contract.
        /// </summary>
        void PeriodsCurrentTariff(byte indexT, int numContracte)
        {
            byte[] periodos = new byte[3];
            periodos[0] = rxBuffer[indexT];
            indexT++;
            periodos[1] = rxBuffer[indexT];
            indexT++;
            periodos[2] = rxBuffer[indexT];
            indexT++;
            PeriodCurrentTar = periodos;
            TypeDateProtocol dt = new TypeDateProtocol();
            IecA2Rel(indexT, ref dt);
            this.DatePeriodCurrentTar = dt;
        }

        /// <summary>
        /// Reads rxBuffer[8] consecutive five-byte type A holiday dates into the contract slot.
        /// </summary>
        void Holidays(byte indexT)
        {
            byte numContract = (byte)(rxBuffer[12] - 134);
            Tar[numContract].NumHoliday = rxBuffer[8];
            TypeDateProtocol[] holidays = new TypeDateProtocol[Tar[numContract].NumHoliday];
            for (int i = 0; i < Tar[numContract].NumHoliday; i++)
            {
                IecA2Rel(indexT, ref holidays[i]);
                indexT += 5;
            }
            Tar[numContract].Holiday = holidays;
        }

        /// <summary>
        /// Reads rxBuffer[8] entries into two arrays of that length, each entry five bytes: a
        /// tariff byte, then a four-byte power value. The type A activation date that follows them
        /// goes to SetDateActivation.
        /// </summary>
        void ContractPower(byte indexT)
        {
            // Aqui el operador elegira cual es el contrato correspondiente
            byte numContract = (byte)(rxBuffer[12] - 134);
            Tar[numContract].Power = new uint[rxBuffer[8]];
            Tar[numContract].TariffPower = new byte[rxBuffer[8]];
            for (int i = 0; i < Tar[numContract].Power.Length; i++)
            {
                Tar[numContract].TariffPower[i] = rxBuffer[indexT];
                indexT++;
                Tar[numContract].Power[i] = Utilities.Funcions.char2long(indexT, this.rxBuffer);
                indexT += 4;
            }
            TypeDateProtocol fechahora = new TypeDateProtocol();
            IecA2Rel(indexT, ref fechahora);
            SetDateActivation(fechahora, numContract);
        }

        /// <summary>
        /// Reads quality-service settings from rxBuffer[8] entries, each a type byte from 0xC0 to
        /// 0xC5 and its value. 0xC0 carries a three-byte value read by char2semilong, and the
        /// others carry one byte. An unknown type advances the offset only past its type byte.
        /// </summary>
        void QualityService(byte indexT)
        {
            int numReg = rxBuffer[8];
            byte TypeFunction;
            for (int i = 0; i < numReg; i++)
            {
                TypeFunction = rxBuffer[indexT];
                indexT++;
                if (TypeFunction == 0xC0)
                {
                    TNominal = Utilities.Funcions.char2semilong(indexT, this.rxBuffer);
                    indexT += 3;
                    continue;
                }
                if (TypeFunction == 0xC1)
                {
                    CHigher = rxBuffer[indexT];
                    indexT++;
                    continue;
                }
                if (TypeFunction == 0xC2)
                {
                    CLower = rxBuffer[indexT];
                    indexT++;
                    continue;
                }
                if (TypeFunction == 0xC3)
                {
                    Threshold = rxBuffer[indexT];
                    indexT++;
                    continue;
                }
                if (TypeFunction == 0xC4)
                {
                    DMinLackT = rxBuffer[indexT];
                    indexT++;
                    continue;
                }
                if (TypeFunction == 0xC5)
                {
                    DMinOutT = rxBuffer[indexT];
                    indexT++;
                    continue;
                }
            }
        }

        /// <summary>
        /// Same type-byte scheme as QualityService. 0xC0 and 0xC1 carry two-byte values read by
        /// char2int and cast to ushort; 0xC2 and 0xC3 carry four-byte values read by char2long.
        /// </summary>
        void Rm1(byte indexT)
        {
            int numReg = rxBuffer[8];
            byte TypeFunction;
            for (int i = 0; i < numReg; i++)
            {
                TypeFunction = rxBuffer[indexT];
                indexT++;
                if (TypeFunction == 0xC0)
                {
                    ReeAddressLink = (ushort)Utilities.Funcions.char2int(indexT, this.rxBuffer);
                    indexT += 2;
                    continue;
                }

                if (TypeFunction == 0xC1)
                {
                    ReeAddressPM = (ushort)Utilities.Funcions.char2int(indexT, this.rxBuffer);
                    indexT += 2;
                    continue;
                }
                if (TypeFunction == 0xC2)
                {

                    ReeKeyWritte = Utilities.Funcions.char2long(indexT, this.rxBuffer);
                    indexT += 4;
                    continue;
                }
                if (TypeFunction == 0xC3)
                {
                    ReeKeyRead = Utilities.Funcions.char2long(indexT, this.rxBuffer);
                    indexT += 4;
                    continue;
                }
            }
        }

        /// <summary>
        /// Same type-byte scheme with more types. 0xC0, 0xC1, 0xC2, 0xC7 and 0xC9 carry one byte,
        /// 0xC3 and 0xC5 two, and 0xC4 three. 0xC6 carries four four-byte values (16 bytes) and
        /// 0xC8 carries 25 bytes of text.
        /// </summary>
        void Rm2(byte indexT)
        {
            int numReg = rxBuffer[8];
            byte TypeFunction;
            for (int i = 0; i < numReg; i++)
            {
                TypeFunction = rxBuffer[indexT];
                indexT++;
                if (TypeFunction == 0xC0)
                {
                    StatusBatery = rxBuffer[indexT];
                    indexT++;
                    continue;
                }

                if (TypeFunction == 0xC1)
                {
                    ModeChangeSeasonal = rxBuffer[indexT];
                    indexT++;
                    continue;
                }
                if (TypeFunction == 0xC2)
                {
                    TMinEnd = rxBuffer[indexT];
                    indexT++;
                    continue;
                }
                if (TypeFunction == 0xC3)
                {
                    // Each multi-byte status is kept as a new array of raw bytes, not as a number.
                    byte[] st = new byte[2];
                    st[0] = rxBuffer[indexT];
                    indexT++;
                    st[1] = rxBuffer[indexT];
                    indexT++;
                    StatusAlarm = st;
                    continue;
                }
                if (TypeFunction == 0xC4)
                {
                    byte[] st = new byte[3];
                    st[0] = rxBuffer[indexT];
                    indexT++;
                    st[1] = rxBuffer[indexT];
                    indexT++;
                    st[2] = rxBuffer[indexT];
                    indexT++;
                    StatusVoltage = st;
                    continue;
                }
                if (TypeFunction == 0xC5)
                {
                    byte[] pc = new byte[2];
                    pc[0] = rxBuffer[indexT];
                    indexT++;
                    pc[1] = rxBuffer[indexT];
                    indexT++;
                    PeriodCurve = pc;
                    continue;
                }
                if (TypeFunction == 0xC6)
                {
                    PrimaryV = Utilities.Funcions.char2long(indexT, this.rxBuffer);
                    indexT += 4;
                    SecondaryV = Utilities.Funcions.char2long(indexT, this.rxBuffer);
                    indexT += 4;
                    PrimaryC = Utilities.Funcions.char2long(indexT, this.rxBuffer);
                    indexT += 4;
                    SecondaryC = Utilities.Funcions.char2long(indexT, this.rxBuffer);
                    indexT += 4;
                    continue;
                }
                if (TypeFunction == 0xC7)
                {
                    SynchroClock = rxBuffer[indexT];
                    indexT++;
                    continue;
                }
                if (TypeFunction == 0xC8)
                {
                    // Twenty-five bytes decoded as ASCII. Bytes above 0x7F become '?', and zero
                    // bytes stay in the string as '\0'.
                    IdenProg = System.Text.Encoding.ASCII.GetString(rxBuffer, indexT, 25);
                    indexT += 25;
                    continue;
                }
                if (TypeFunction == 0xC9)
                {
                    PushButton = rxBuffer[indexT];
                    indexT++;
                    continue;
                }
            }
        }

        /// <summary>
        /// Reads rxBuffer[8] output entries into Output. Each entry has an output number byte, a
        /// function byte, and data that depends on the function. Functions 0 to 4 carry a two-byte
        /// pulse weight; 5, 0xFF and 100 and above skip two bytes; and 6 carries two single bytes.
        /// Functions 7 to 99 read nothing past the function byte.
        /// </summary>
        void Outputs(byte indexT)
        {
            int numReg = this.rxBuffer[8];
            ConfOutput[] temp = new ConfOutput[numReg];
            for (int i = 0; i < numReg; i++)
            {
                temp[i].NumOutput = this.rxBuffer[indexT];
                indexT++;

                byte funOutput = this.rxBuffer[indexT];
                temp[i].FunOutput = funOutput;
                indexT++;

                if (funOutput <= 4)
                {
                    temp[i].WeightPulse = (UInt16)Utilities.Funcions.char2int(indexT, this.rxBuffer);
                    indexT += 2;
                    continue;
                }

                if (funOutput == 5)
                {
                    temp[i].Maximeter = 0;
                    indexT += 2;
                    continue;
                }

                if (funOutput == 6)
                {
                    temp[i].NumberCon = this.rxBuffer[indexT];
                    indexT++;

                    temp[i].NumPerTariff = this.rxBuffer[indexT];
                    indexT++;
                    continue;
                }

                if (funOutput == 0xFF)
                {
                    temp[i].Deactivation = 0;
                    indexT += 2;
                    continue;
                }

                if (funOutput >= 100)
                {
                    temp[i].Deactivation = 0;
                    indexT += 2;
                    continue;
                }
            }
            // Output is replaced as a whole by the newly built array.
            this.Output = new ConfOutput[temp.Length];
            this.Output = temp;
        }

        /// <summary>
        /// Like Outputs, but every entry has ten data bytes after the output number and function
        /// byte. Functions 0 to 4, 5, 6 and 0xFF use part or none of them and skip the rest.
        /// Functions 100 to 105 fill five two-byte values, and 106 is handed to Astronomical.
        /// </summary>
        void OutputsAdvanced(byte indexT)
        {
            int numReg = this.rxBuffer[8];

            ConfOutput[] temp = new ConfOutput[numReg];

            for (int i = 0; i < numReg; i++)
            {
                temp[i].NumOutput = this.rxBuffer[indexT];
                indexT++;

                byte funOutput = this.rxBuffer[indexT];
                temp[i].FunOutput = funOutput;
                indexT++;

                if (funOutput <= 4)
                {
                    temp[i].WeightPulse = (UInt16)Utilities.Funcions.char2int(indexT, this.rxBuffer);
                    // The pulse weight uses two of the ten data bytes, and the skip covers all
                    // ten.
                    indexT += 10;
                    continue;
                }

                if (funOutput == 5)
                {
                    temp[i].Maximeter = 0;
                    indexT += 10;
                    continue;
                }

                if (funOutput == 6)
                {
                    temp[i].NumberCon = this.rxBuffer[indexT];
                    indexT++;

                    temp[i].NumPerTariff = this.rxBuffer[indexT];
                    // One NumberCon byte, one NumPerTariff byte, then 9 more, for ten in all.
                    indexT += 9;
                    continue;
                }

                if (funOutput == 0xFF)
                {
                    temp[i].Deactivation = 0;
                    indexT += 10;
                    continue;
                }

                // Five char2int values of two bytes each use up exactly the ten data bytes.
                if (funOutput >= 100 && funOutput <= 105)
                {
                    temp[i].InfoComp1 = (UInt16)Utilities.Funcions.char2int(indexT, this.rxBuffer);
                    indexT += 2;
                    temp[i].InfoComp2 = (UInt16)Utilities.Funcions.char2int(indexT, this.rxBuffer);
                    indexT += 2;
                    temp[i].InfoComp3 = (UInt16)Utilities.Funcions.char2int(indexT, this.rxBuffer);
                    indexT += 2;
                    temp[i].InfoComp4 = (UInt16)Utilities.Funcions.char2int(indexT, this.rxBuffer);
                    indexT += 2;
                    temp[i].InfoComp5 = (UInt16)Utilities.Funcions.char2int(indexT, this.rxBuffer);
                    indexT += 2;
                    continue;
                }

                if (funOutput == 106)
                {
                    // Both indexT and the entry are passed by ref, so Astronomical fills the entry
                    // and sets where the next entry starts.
                    Astronomical(ref indexT, ref temp[i]);
                }
                if (funOutput == 0xFF)
                {
                    temp[i].Deactivation = 0;
                    indexT += 10;
                }
            }

            this.Output = new ConfOutput[temp.Length];
            this.Output = temp;
        }
    }
}
