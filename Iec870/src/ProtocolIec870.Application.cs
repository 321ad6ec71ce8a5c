/*
 * Builds IEC 870 application requests for the meter and interprets the replies. Each Read or Write
 * method sizes txBuffer as 15 bytes plus its payload and writes object codes or values from index
 * 13. It then calls SendFrame with a request code, the payload byte count, the object count, a
 * cause and a contract number. On receipt, TractaTramaAplicacio branches on the cause byte and,
 * for demand replies, on the type byte at rxBuffer[7], calls the matching parser at offset 13, and
 * stores the decoded cause. For most read requests below, the reply is parsed under the code one
 * above the request code, such as 150 and 151. BitAlternanteAplicacion and BitAlternanteEnlace
 * share codFunAppPrevious to alternate bit 0x20 of the control bytes, and DefaultSetup fills the
 * fields that the writers later send.
 */
using System;
using SerialPortBrirovia;
using Utilities;

namespace Iec870
{
    public partial class ProtocolIec870
    {
        #region Metodes

        /// <summary>
        /// Returns true only when codFun is exactly 5 or 7; every other value returns false. That
        /// includes a code with bit 0x40 set, such as 71 (7 with 0x40), which matches no case
        /// below. CreateTransmissionCause still maps such a value, so 71 ends as
        /// RejectionActivation while the method returns false. Side effects are limited to the
        /// event arrays, continueDownload and whatever the called parsers fill.
        /// </summary>
        private bool TractaTramaAplicacio(byte codFun)
        {
            bool validError = false;
            string errorReject = "";
            // A set 0x40 bit is treated as a rejection. The switch below still sees the whole
            // byte, so a rejected confirmation arrives as 71 and takes no branch.
            if ((codFun & 0x40) == 0x40)
            {
                errorReject += " (Rechazo) ";
                validError = false;
            }
            switch (codFun)
            {
                case 4: //inicializacion de la comunicacion
                    break;
                case 6:
                case 8:
                case 9:
                case 10:
                    validError = false;
                    break;
                // Codes 13 to 18 are the unavailable causes in CreateTransmissionCause. Both event
                // lists are replaced by empty arrays, so nothing from an earlier download remains
                // after such a reply.
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                case 18:
                    tariffEvents = new structTariffEvents[0];
                    events = new structEvent[0];
                    break;
                // Activation confirmation. rxBuffer[7] holds the type code of the confirmed
                // request. Listed codes set continueDownload, and 102, 133 and 134 also empty the
                // matching event list before new entries arrive. Codes that are not listed leave
                // all state unchanged.
                case 7:
                    validError = true;
                    switch (rxBuffer[7])//orden
                    {
                        case 102://Extract Log events
                            events = new structEvent[0];
                            continueDownload = true;
                            break;
                        case 122:
                            continueDownload = true;
                            break;
                        case 123:
                            continueDownload = true;
                            break;
                        case 133://Extract Penalty Event Log
                            tariffEvents = new structTariffEvents[0];
                            continueDownload = true;
                            break;
                        case 134://Extract Penalty Event Log
                            tariffEvents = new structTariffEvents[0];
                            continueDownload = true;
                            break;
                        case 143:
                            break;
                        case 146:
                            break;
                        case 149:
                            break;
                        case 152:
                            break;
                        case 155:
                            break;
                        case 158:
                            break;
                        case 161:
                            break;
                        case 167:
                            continueDownload = true;
                            break;
                        case 169:
                            continueDownload = true;
                            break;
                        case 186:
                            break;
                        case 189:
                            continueDownload = true;
                            break;
                        case 190:
                            continueDownload = true;
                            break;
                        case 225:
                            break;
                        case 237:
                            break;
                        case 249:
                            break;
                        case 252:
                            break;
                    }
                    break;
                // Demand reply. Every parser is given offset 13, the same index where the senders
                // in this file place the first object, so received objects are read from that
                // position.
                case 5:
                    validError = true;
                    switch (rxBuffer[7])//orden
                    {
                        case 1://DownloadEvents
                            {
                                continueDownload = true;
                                EventDown(13);
                            }
                            break;
                        case 8:
                            TotalIntegratedOperational(13);
                            continueDownload = true;
                            break;
                        case 11:
                            TotalIntegratedOperational(13);
                            continueDownload = true;
                            break;
                        case 71:
                            SerialNumber(13);
                            break;
                        case 72:
                            TimeDevice(13);
                            break;
                        case 131://Extract Daylight Saving
                            DaylightSaving(13);
                            break;
                        case 135://Extract Daily Tariff
                            continueDownload = true;
                            TariffDownload(13);
                            break;
                        case 136://Extract Monthly Tariff
                            continueDownload = true;
                            TariffDownload(13);
                            break;
                        case 139://Extract Penalty Daily Log
                            continueDownload = true;
                            TotalBlocksIntegratedOperational(13);
                            break;
                        case 140://Extract Penalty Monthly Log
                            continueDownload = true;
                            TotalBlocksIntegratedOperational(13);
                            break;
                        case 142://Extract Device Information
                            DeviceInformation(13);
                            break;
                        case 145://Extract Contract Power
                            ContractPower(13);
                            break;
                        case 148://Extract Holiday
                            Holidays(13);
                            break;
                        case 151://Extract Tariffication
                            // For type 151 the first object code at rxBuffer[13] chooses the
                            // parser. Codes 192 and 193 go to Special or Seasons starting at 14,
                            // past the code byte. Any other code goes to Tariffication at 13, code
                            // byte included.
                            if(rxBuffer[13]==192) Special(14);
                            else if (rxBuffer[13] == 193) Seasons(14);
                            else Tariffication(13);
                            break;
                        case 154://Extract Scale Factors
                            Rm1(13);
                            break;
                        case 157://Extract Scale Factors
                            Rm2(13);
                            break;
                        case 160://Extract Output parameters
                            Outputs(13);
                            break;
                        case 163://Extract Instantaneous Values
                            InstantaneousValue(13);
                            break;
                        case 165://Extract Service Quality
                            QualityService(13);
                            break;
                        case 168://Extract Supply Incidences
                            {
                                continueDownload = true;
                                IncidencesQuality(13);
                            }
                            break;
                        case 170://Extract Supply Incidences
                            {
                                continueDownload = true;
                                IncidencesQualityCurrent(13);
                            }
                            break;
                        case 231:
                            break;
                        case 233:
                            PaquetsNoEnviats(13);
                            break;
                        case 236:
                            OutputsAdvanced(13);
                            break;
                        case 224:
                            TgctQuality(13);
                            break;
                        case 228:
                            IcpInfo(13);
                            break;
                        case 248:
                            InfoManufacturer(13);
                            break;
                        case 251:
                            InternalParameters(13);
                            break;
                    }
                    break;
            }
            // Runs for every codFun, including ones no case matched, so the stored cause always
            // reflects the latest frame.
            CauseTransmissionConstructor = CreateTransmissionCause(codFun);
            return validError;
        }

        /// <summary>
        /// C# has no octal literals, so the zero-padded labels such as 010 and 0014 are decimal ten
        /// and fourteen. Any value not listed, including 0 and any rejection code other than 71,
        /// yields CommunicationError.
        /// </summary>
        private CauseTransmission CreateTransmissionCause(byte value)
        {
            CauseTransmission cause;
            switch (value)
            {
                case 04:
                    cause = CauseTransmission.Initialized;
                    break;
                case 05:
                    cause = CauseTransmission.DemandRequest;
                    break;
                case 06:
                    cause = CauseTransmission.Activation;
                    break;
                case 07:
                    cause = CauseTransmission.ActivationConfirm;
                    break;
                case 08:
                    cause = CauseTransmission.Deactivation;
                    break;
                case 09:
                    cause = CauseTransmission.DeactivationConfirm;
                    break;
                case 010:
                    cause = CauseTransmission.EndActivation;
                    break;
                case 013:
                    cause = CauseTransmission.RegisterUnavailable;
                    break;
                case 0014:
                    cause = CauseTransmission.AsduUnavailable;
                    break;
                case 0015:
                    cause = CauseTransmission.NumRegisterAsduUnavailable;
                    break;
                case 0016:
                    cause = CauseTransmission.AsduAddressUnknown;
                    break;
                case 0017:
                    cause = CauseTransmission.ObjetUnavailable;
                    break;
                case 0018:
                    cause = CauseTransmission.IntegrationPeriodUnavailable;
                    break;
                case 71:
                    cause = CauseTransmission.RejectionActivation;
                    break;
                default:
                    cause = CauseTransmission.CommunicationError;
                    break;
            }

            return cause;
        }

        /// <summary>
        /// Flips bit 0x20 between successive application frames. 0x73 and 0x53 differ only in that
        /// bit, so a previous value of 0x73 gives 0x53 and 0x53 gives 0x73. Any other starting
        /// value, such as 0, gives 0x73. The result is stored as the previous value for the next
        /// call and for BitAlternanteEnlace.
        /// </summary>
        private void BitAlternanteAplicacion()
        {
            if (codFunAppPrevious == 0x73)
            {
                codFunAppCurrent = 0x53;
            }
            else
            {
                codFunAppCurrent = 0x73;
            }
            codFunAppPrevious = codFunAppCurrent;
        }

        /// <summary>
        /// Picks the link control byte with bit 0x20 opposite to the last recorded application
        /// byte. A previous value of 0x73 gives 0x5B and records 0x53; otherwise it gives 0x7B and
        /// records 0x73. A following BitAlternanteAplicacion call therefore continues the
        /// alternation: after 0x5B it produces 0x73.
        /// </summary>
        private void BitAlternanteEnlace()
        {
            if (!errorBitAlternant)
            {
                if (codFunAppPrevious == 0x73)
                {
                    codFunEnlaceActual = 0x5B;
                    codFunAppPrevious = 0x53;
                }
                else
                {
                    codFunEnlaceActual = 0x7B;
                    codFunAppPrevious = 0x73;
                }
            }
            else
            {
                // With errorBitAlternant set nothing toggles. The current application byte is
                // reset to the recorded one, so the next frame repeats the same bit, and
                // codFunEnlaceActual keeps its value. Clearing the flag makes the skip last for
                // one call only.
                codFunAppCurrent = codFunAppPrevious;
                errorBitAlternant = false;
            }
        }

        /// <summary>
        /// Sums txBuffer bytes modulo 256 through the byte cast. A count of 3 selects the range
        /// starting at index 1, so bytes 1, 2 and 3 are added. Any other count starts at index 4;
        /// for example, numBytes 9 adds bytes 4 through 12. The caller must ensure index plus count
        /// stays within txBuffer, or indexing throws.
        /// </summary>
        private byte CheckSum(uint numBytes)
        {
            byte bytesum = 0;
            uint index;
            if (numBytes == 3) index = 1;
            else index = 4;
            numBytes = numBytes + index;
            // The test follows the addition, so at least one byte is always added. With numBytes 0
            // only txBuffer[4] is summed.
            do
            {
                bytesum = (byte)(bytesum + txBuffer[index]);
                index++;
            } while (index < numBytes);

            return bytesum;
        }

        #endregion Metodes

        #region Defaults

        //Funcio per donar valors implicits a l'objecte
        public void DefaultSetup()
        {
            // One date object is reused across all contracts; its DateConfig is set to the current
            // time before each SetDateActivation call.
            TypeDateProtocol data = new TypeDateProtocol();
            //Valores por defecto
            //Tarificacion
            for (int i = 0; i < 6; i++)
            {
                // Fills Tar[0] to Tar[5]. WriteContractPower and WriteHolidays reach these entries
                // as numContract minus 134, so contract numbers 134 to 139.
                Tar[i].SenseEnergy = 0;
                Tar[i].TypeSeason = 2;
                Tar[i].NumSeasonal = 1;
                // A single season starting 1 January 1999, with day type 1 for both working days
                // and holidays.
                Tar[i].Season = new TypeDateProtocol[1];
                for (int j = 0; j < 1; j++)
                {
                    Tar[i].Season[j].DateConfig = new DateTime(1999, 1, 1);
                    Tar[i].Season[j].TypeHolDay = 1;
                    Tar[i].Season[j].TypeWorkDay = 1;
                }
                Tar[i].NumProfile = 1;
                // One profile of 24 hourly slots, every slot set to 1. The special-day profile
                // below gets the same shape and values.
                Tar[i].ProfilesSeasonal = new byte[1, 24];
                for (int j = 0; j < 1; j++)
                    for (int k = 0; k < 24; k++)
                        Tar[i].ProfilesSeasonal[j, k] = 1;

                Tar[i].NumHoliday = 0;
                Tar[i].NumProfileSpecial = 1;
                Tar[i].ProfilesSpecial = new byte[1, 24];
                for (int j = 0; j < 1; j++)
                    for (int k = 0; k < 24; k++)
                        Tar[i].ProfilesSpecial[j, k] = 1;
                Tar[i].NumSpecialDay = 0;
                //contractos
                Tar[i].Power = new uint[0];
                Tar[i].TariffPower = new byte[0];

                // 0xFE is written as the default end-of-billing value for every contract.
                Tar[i].EndBilling = 0xFE;

                data.DateConfig = System.DateTime.Now;
                SetDateActivation(data, i);
            }
            Output = new ConfOutput[0];

            // The same baud and stop/parity settings are given to the comp, user and optional
            // channels; WriteCommunications sends all three pairs.
            ConfCommunications channelConf = new ConfCommunications();
            channelConf.Baud = 0x06;
            channelConf.BitsStopParity = 0x07;
            compChannel = channelConf;
            UsrChannel = channelConf; 
            OptChannel = channelConf;
            ModeSendModem = 0xFF;
            // Exactly 20 characters, matching the 20 bytes WriteCommunications copies from this
            // array. All are '\0', so those bytes go out as zero.
            ModemString = new char[20];
            for (int i = 0; i < 20; i++) ModemString[i] = '\0';
            ReeAddressLink = 1;
            ReeAddressPM = 1;
            ReeKeyRead = 1;
            ReeKeyWritte = 2;
            PrimaryV = 4000;
            SecondaryV = 4000;
            PrimaryC = 1000;
            SecondaryC = 1000;
            // Two curve periods, 60 and 15, in slots 0 and 1.
            PeriodCurve[0] = 60;
            PeriodCurve[1] = 15;
            SynchroClock = 0x02;

            // ICP defaults: enable flags and delay set to 1, and CurrentExc set to 0. WriteIcp
            // sends these five values for object 0x96.
            ConfIcp confOutputs = new ConfIcp();
            confOutputs.EdControlCircuitBreaker = 0x1;
            confOutputs.EdCurrentExc = 0x1;
            confOutputs.CurrentExc = 0;
            confOutputs.EdDelay = 1;
            confOutputs.EdSysRepAuto = 1;
            ConfigIcp = confOutputs;

            Circuitbreaker = 1;
            Icp = 1;
            IdenProg = "";
            TMinEnd = 10;
            PushButton = 0x02;

            TNominal = 400;
            CHigher = 0x07;
            CLower = 0x07;
            Threshold = 50;
            DMinLackT = 0x03;
            DMinOutT = 0x03;

            // Takes the daylight saving changes of the local time zone for the current year,
            // storing Start in DateChangeWS and End in DateChangeSW. For a zone without daylight
            // saving, .NET returns DateTime.MinValue for both.
            int yearTimezone = DateTime.Now.Year;
            TimeZone tz = TimeZone.CurrentTimeZone;
            System.Globalization.DaylightTime day = tz.GetDaylightChanges(yearTimezone);
            TypeDateProtocol dateProtocol = new TypeDateProtocol();
            dateProtocol.DateConfig = day.Start;
            DateChangeWS = dateProtocol;
            dateProtocol.DateConfig = day.End;
            DateChangeSW = dateProtocol;
            ModeChangeSeasonal = 2;
        }
        #endregion Defaults

        #region Serial number

        /// <summary>
        /// No payload is sent, so the buffer is only the 15 fixed bytes and both the byte count and
        /// the object count are 0.
        /// </summary>
        public bool ReadSerialNumber()
        {
            bool retVal = false;
            txBuffer = new byte[0x0F];
            if (SendFrame(100, 0x00, 0x00, (byte)CauseTransmission.DemandRequest, 0x00)) retVal = true;
            return retVal;
        }

        #endregion Serial number

        #region DeviceConfiguration

        /// <summary>
        /// Request 141 with no payload. The reply, type 142, is parsed by DeviceInformation.
        /// </summary>
        public bool ReadDeviceConfiguration()
        {
            bool retVal = false;
            txBuffer = new byte[0x0F];
            if (SendFrame(141, 0x00, 0x00, (byte)CauseTransmission.DemandRequest, 0)) retVal = true;
            return retVal;
        }
        #endregion DeviceConfiguration

        #region Tariffication

        /// <summary>
        /// Wraps a single object code in an array so both overloads build the same frame.
        /// </summary>
        public bool ReadTariffication(byte contracte, byte dirObjecte)
        {
            byte[] objects = {dirObjecte};
            return ReadTariffication(contracte, objects);
        }

        /// <summary>
        /// Both branches build the same layout for one object: one code per object from index 13,
        /// plus two trailing bytes. For example, objects {0xC0, 0xC1} give a 17-byte buffer with
        /// codes at 13 and 14, and a byte count and object count of 2. An empty array gives 15
        /// bytes and a count of 0. The contract goes in the last SendFrame argument, and the type
        /// 151 reply is routed by its first object code.
        /// </summary>
        public bool ReadTariffication(byte contracte, byte[] dirObjecte)
        {       
            bool retVal = false;
            if (dirObjecte.Length == 1)
            {
                txBuffer = new byte[0x0F + 1];
                txBuffer[13] = dirObjecte[0];
            }
            else
            {
                txBuffer = new byte[0x0F + dirObjecte.Length];
                for (int i = 0; i < dirObjecte.Length; i++)
                    txBuffer[13 + i] = dirObjecte[i];
            }
            if (SendFrame(150, (byte)dirObjecte.Length, (byte)dirObjecte.Length, (byte)CauseTransmission.DemandRequest, contracte)) retVal = true;
            return retVal;

        }
        #endregion Tariffication

        #region Holidays

        /// <summary>
        /// Request 147 for the given contract, with no payload. The type 148 reply is parsed by
        /// Holidays.
        /// </summary>
        public bool ReadHolidays(byte contracte)
        {
            bool retVal = false;
            txBuffer = new byte[0x0F];
            if (SendFrame(147, 0x00, 0x00, (byte)CauseTransmission.DemandRequest, contracte)) retVal = true;
            return retVal;
        }

        #endregion Holidays

        #region ContractPower

        /// <summary>
        /// Request 144 for the given contract. The type 145 reply is parsed by ContractPower.
        /// </summary>
        public bool ReadContractPower(byte contracte)
        {
            bool retVal = false;
            txBuffer = new byte[0x0F];
            if (SendFrame(144, 0x00, 0x00, (byte)CauseTransmission.DemandRequest, contracte)) retVal = true;
            return retVal;
        }

        #endregion ContractPower

        #region Indexes

        public bool ReadServiceQuality(byte dirObjecte)
        {
            byte[] objects = {dirObjecte};
            return ReadServiceQuality(objects);
        }

        /// <summary>
        /// Same layout as ReadTariffication with request 164 and contract 0. The type 165 reply
        /// goes to QualityService. The lengths are cast to byte, so more than 255 objects would
        /// wrap the counts.
        /// </summary>
        public bool ReadServiceQuality(byte[] dirObjecte)
        {
            bool retVal = false;

            if (dirObjecte.Length == 1)
            {
                txBuffer = new byte[0x0F + 1];
                txBuffer[13] = dirObjecte[0];
            }
            else
            {
                txBuffer = new byte[0x0F + dirObjecte.Length];
                for (int i = 0; i < dirObjecte.Length; i++)
                    txBuffer[13 + i] = dirObjecte[i];
            }

            if (SendFrame(164, (byte) dirObjecte.Length, (byte) dirObjecte.Length, (byte)CauseTransmission.DemandRequest, 0x00)) retVal = true;
            return retVal;
        }

        #endregion Indexes

        #region RM1, RM2

        public bool ReadRm1(byte dirObjecte)
        {
            byte[] objects = {dirObjecte};
            return ReadRm1(objects);
        }

        /// <summary>
        /// A single code goes through the same loop, giving a 16-byte buffer. Request 153 is
        /// answered as type 154 and parsed by Rm1.
        /// </summary>
        public bool ReadRm1(byte[] dirObjecte)
        {
            bool retVal = false;
            {
                txBuffer = new byte[0x0F + dirObjecte.Length];
                for (int i = 0; i < dirObjecte.Length; i++)
                    txBuffer[13 + i] = dirObjecte[i];
            }
            if (SendFrame(153, (byte)dirObjecte.Length, (byte)dirObjecte.Length, (byte)CauseTransmission.DemandRequest, 0x00)) retVal = true;
            return retVal;
        }

        public bool ReadRm2(byte dirObjecte)
        {
            byte[] objects = {dirObjecte};
            return ReadRm2(objects);
        }

        /// <summary>
        /// Same layout with request 156. The type 157 reply is parsed by Rm2.
        /// </summary>
        public bool ReadRm2(byte[] dirObjecte)
        {
            bool retVal = false;
            {
                txBuffer = new byte[0x0F + dirObjecte.Length];
                for (int i = 0; i < dirObjecte.Length; i++)
                    txBuffer[13 + i] = dirObjecte[i];
            }
            if (SendFrame(156, (byte)dirObjecte.Length, (byte)dirObjecte.Length, (byte)CauseTransmission.DemandRequest, 0x00)) retVal = true;
            return retVal;
        }

        #endregion RM1, RM2

        #region Outputs

        /// <summary>
        /// Request 159 with no payload. The type 160 reply is parsed by Outputs.
        /// </summary>
        public bool ReadOutputs()
        {
            bool retVal = false;
            txBuffer = new byte[0x0F];
            if (SendFrame(159, 0x00, 0x00, (byte)CauseTransmission.DemandRequest, 0x00)) retVal = true;
            return retVal;
        }

        /// <summary>
        /// Request 235 with no payload. The type 236 reply is parsed by OutputsAdvanced.
        /// </summary>
        public bool ReadOutputsAdvanced()
        {
            bool retVal = false;
            txBuffer = new byte[0x0F];
            if (SendFrame(235, 0x00, 0x00, (byte)CauseTransmission.DemandRequest, 0x00)) retVal = true;
            return retVal;
        }


        #endregion Outputs

        #region DaylightSaving

        /// <summary>
        /// Request 185 with no payload and contract 0.
        /// </summary>
        public bool ReadDaylightSaving()
        {
            bool retVal = false;
            txBuffer = new byte[0x0F];
            if (SendFrame(185, 0x00, 0x00, (byte)CauseTransmission.DemandRequest, 0x00)) retVal = true;
            return retVal;
        }

        #endregion DaylightSaving

        #region Time

        /// <summary>
        /// Request 103 with no payload.
        /// </summary>
        public bool ReadTime()
        {
            bool retVal = false;
            txBuffer = new byte[0x0F];
            if (SendFrame(103, 0x00, 0x00, (byte)CauseTransmission.DemandRequest, 0x00)) retVal = true;
            return retVal;
        }
        #endregion

        #region ICP Outputs

        public bool ReadIcp(byte dirObjecte)
        {
            byte[] objects = {dirObjecte};
            return ReadIcp(objects);
        }

        /// <summary>
        /// One code per object from index 13. Request 227 is answered as type 228 and parsed by
        /// IcpInfo.
        /// </summary>
        public bool ReadIcp(byte[] dirObjecte)
        {
            bool retVal = false;
            txBuffer = new byte[0x0F + dirObjecte.Length];
            for (int i = 0; i < dirObjecte.Length; i++)
                txBuffer[13 + i] = dirObjecte[i];
            if (SendFrame(227, (byte) dirObjecte.Length, (byte)dirObjecte.Length, (byte)CauseTransmission.DemandRequest, 0x00)) retVal = true;
            return retVal;

        }
        #endregion

        #region Instantaneous

        public bool ReadInstantaneusValue(byte dirObjecte)
        {
            byte[] objects = { dirObjecte };
            return ReadInstantaneusValue(objects);
        }

        /// <summary>
        /// Request 162 with the object codes from index 13. The type 163 reply is parsed by
        /// InstantaneousValue.
        /// </summary>
        public bool ReadInstantaneusValue(byte[] dirObjecte)
        {
            bool retVal = false;
            txBuffer = new byte[0x0F + dirObjecte.Length];
            for (int i = 0; i < dirObjecte.Length; i++)
                txBuffer[13 + i] = dirObjecte[i];
            if (SendFrame(162, (byte)dirObjecte.Length, (byte)dirObjecte.Length, (byte)CauseTransmission.DemandRequest, 0x00)) retVal = true;
            return retVal;
        }
        #endregion

        #region Tgct

        public bool ReadTgctQuality(byte dirObjecte)
        {
            byte[] objects = { dirObjecte };
            return ReadTgctQuality(objects);
        }

        /// <summary>
        /// Request 223. The type 224 reply is parsed by TgctQuality. The single-object branch gives
        /// the same 16-byte buffer as the loop.
        /// </summary>
        public bool ReadTgctQuality(byte[] dirObjecte)
        {
            bool retVal = false;
            if (dirObjecte.Length == 1)
            {
                txBuffer = new byte[0x0F + 1];
                txBuffer[13] = dirObjecte[0];
            }
            else
            {
                txBuffer = new byte[0x0F + dirObjecte.Length];
                for (int i = 0; i < dirObjecte.Length; i++)
                    txBuffer[13 + i] = dirObjecte[i];
            }
            if (SendFrame(223, (byte) dirObjecte.Length, (byte) dirObjecte.Length, (byte)CauseTransmission.DemandRequest, 0x00)) retVal = true;
            return retVal;

        }
        #endregion

        #region Info

        public bool ReadManufacturerAsdu(byte dirObjecte)
        {
            byte[] objects = { dirObjecte };
            return ReadManufacturerAsdu(objects);
        }

        /// <summary>
        /// Request 247. The type 248 reply is parsed by InfoManufacturer.
        /// </summary>
        public bool ReadManufacturerAsdu(byte[] dirObjecte)
        {
            bool retVal = false;
            if (dirObjecte.Length == 1)
            {
                txBuffer = new byte[0x0F + 1];
                txBuffer[13] = dirObjecte[0];
            }
            else
            {
                txBuffer = new byte[0x0F + dirObjecte.Length];
                for (int i = 0; i < dirObjecte.Length; i++)
                    txBuffer[13 + i] = dirObjecte[i];
            }
            if (SendFrame(247, (byte)dirObjecte.Length, (byte)dirObjecte.Length, (byte)CauseTransmission.DemandRequest, 0x00)) retVal = true;
            return retVal;
        }

        #endregion

        public bool WriteServiceQuality(byte dirObjecte)
        {
            byte[] objects = { dirObjecte };
            return WriteServiceQuality(objects);
        }
       
        /// <summary>
        /// Each written object takes its code byte plus its value: 0xC0 takes 4 bytes, and 0xC1 to
        /// 0xC5 take 2. The first loop sizes the buffer from this, counting 2 bytes for any
        /// non-0xC0 code. For example, {0xC0, 0xC3} gives 15 + 4 + 2 = 21 bytes, a byte count of 6
        /// and an object count of 2 at txBuffer[8]. The frame is sent with cause Activation.
        /// </summary>
        public bool WriteServiceQuality(byte[] dirObjecte)
        {
            bool retVal = false;
            int index = 13;
            int length = 0;
            uint bytetosend = 0;
            for (int i = 0; i < dirObjecte.Length; i++)
            {
                if (dirObjecte[i] == 0xC0)
                {
                    length = length + 3;
                }
                else
                {
                    length = length + 1;
                }

            }
            length = length + 15 + dirObjecte.Length;
            txBuffer = new byte[length];
            txBuffer[8] = (byte)(dirObjecte.Length);
            for (int i = 0; i < dirObjecte.Length; i++)
            {
                if (dirObjecte[i] == 0xC0)
                {
                    txBuffer[index] = 0xC0;
                    index++;
                    // The index advances by three after this call, so TNominal fills the three
                    // bytes after the 0xC0 code.
                    Funcions.semilong2char((uint)index, TNominal, ref txBuffer, false);
                    index = index + 3;
                    bytetosend = bytetosend + 4;
                }
                else if (dirObjecte[i] == 0xC1) 
                {
                    txBuffer[index] = 0xC1;
                    index++;
                    txBuffer[index] = CHigher;
                    index++;
                    bytetosend = bytetosend + 2;
                }
                else if (dirObjecte[i] == 0xC2)
                {
                    txBuffer[index] = 0xC2;
                    index++;
                    txBuffer[index] = CLower;
                    index++;
                    bytetosend = bytetosend + 2;
                }
                else if (dirObjecte[i] == 0xC3)
                {
                    txBuffer[index] = 0xC3;
                    index++;
                    txBuffer[index] = Threshold;
                    index++;
                    bytetosend = bytetosend + 2;
                }
                else if (dirObjecte[i] == 0xC4)
                {
                    txBuffer[index] = 0xC4;
                    index++;
                    txBuffer[index] = DMinLackT;
                    index++;
                    bytetosend = bytetosend + 2;
                }
                else if (dirObjecte[i] == 0xC5)
                {
                    txBuffer[index] = 0xC5;
                    index++;
                    txBuffer[index] = DMinOutT;
                    index++;
                    bytetosend = bytetosend + 2;
                }
            }
            // txBuffer[8] already holds the object count set above and is passed as the count
            // argument.
            if (SendFrame(166, (byte) bytetosend, txBuffer[8], (byte)CauseTransmission.Activation, 0x00)) retVal = true;
            return retVal;
        }

        #region Write Icp

        public bool WriteIcp(byte dirObjecte)
        {
            byte[] objects = { dirObjecte };
            return WriteIcp(objects);
        }

        /// <summary>
        /// Object 0x96 carries five ICP bytes (6 with its code), 0x9B carries two (3 in total), and
        /// 0x97 and 0x98 carry one (2 in total). For example, {0x96, 0x98} gives 15 + 6 + 2 = 23
        /// bytes, a byte count of 8 and an object count of 2.
        /// </summary>
        public bool WriteIcp(byte[] dirObjecte)
        {
            bool retVal = false;
            int index = 13;
            int length = 0;
            byte bytetosend = 0;
            for (int i = 0; i < dirObjecte.Length; i++)
            {
                switch (dirObjecte[i])
                {
                    case 0x96:
                        length = length + 5;
                        break;
                    case 0x9B:
                        length = length + 2;
                        break;
                    default:
                        length = length + 1;
                        break;
                }
            }
            length = length + 15 + dirObjecte.Length;
            txBuffer = new byte[length];
            txBuffer[8] = (byte)(dirObjecte.Length);
            for (int i = 0; i < dirObjecte.Length; i++)
            {
                switch (dirObjecte[i])
                {
                    case 0x96:
                        txBuffer[index] = 0x96;
                        index++;
                        txBuffer[index] = ConfigIcp.EdControlCircuitBreaker;
                        index++;
                        txBuffer[index] = ConfigIcp.EdCurrentExc;
                        index++;
                        txBuffer[index] = ConfigIcp.CurrentExc;
                        index++;
                        txBuffer[index] = ConfigIcp.EdDelay;
                        index++;
                        txBuffer[index] = ConfigIcp.EdSysRepAuto;
                        index++;
                        bytetosend = (byte)(bytetosend + 6);
                        break;
                    case 0x97:
                        txBuffer[index] = 0x97;
                        index++;
                        txBuffer[index] = Circuitbreaker;
                        index++;
                        bytetosend = (byte)(bytetosend + 2);
                        break;
                    case 0x98:
                        txBuffer[index] = 0x98;
                        index++;
                        txBuffer[index] = Icp;
                        index++;
                        bytetosend = (byte)(bytetosend + 2);
                        break;

                    // Sends the over-voltage value followed by its time, which is why the first
                    // loop reserves two extra bytes for this code.
                    case 0x9B:
                        txBuffer[index] = 0x9B;
                        index++;
                        txBuffer[index] = OverVoltage; // Sobretensión
                        index++;
                        txBuffer[index] = TimeOverVoltage; // Tiempo sobretensión
                        index++;
                        bytetosend = (byte)(bytetosend + 3);
                        break;
                }

            }
            if (SendFrame(229, (byte)bytetosend, txBuffer[8], (byte)CauseTransmission.Activation, 0x00)) retVal = true;
            return retVal;
        }
        #endregion Icp

        /// <summary>
        /// Rel2IecB fills the 7 bytes from index 13 (22 − 15), so the frame carries one object of 7
        /// bytes.
        /// </summary>
        public bool WriteTime(TypeDateProtocol date)
        {
            bool retVal = false;
            txBuffer = new byte[22];
            Rel2IecB(date,13);
            if (SendFrame(181, 0x07, 0x01, (byte)CauseTransmission.Activation, 0x00)) retVal = true;
            return retVal;

        }

        /// <summary>
        /// Two 5-byte dates at 13 and 18 make a 10-byte payload, sent as a single object.
        /// </summary>
        public bool WriteDaylightSaving(TypeDateProtocol dateWS, TypeDateProtocol dateSW)
        {
            bool retVal = false;
            txBuffer = new byte[25];
            Rel2IecA(dateWS, 13);
            Rel2IecA(dateSW, 18);
            if (SendFrame(186, 10, 0x01, (byte)CauseTransmission.Activation, 0x00)) retVal = true;
            return retVal;
        }

        /// <summary>
        /// One 5-byte date at index 13, sent with the contract number as the last SendFrame
        /// argument.
        /// </summary>
        public bool WriteCloseBillingPeriod(byte numContract, TypeDateProtocol date)
        {
            bool retVal = false;
            txBuffer =  new byte[20];
            Rel2IecA(date,13);
            if (SendFrame(137, 0x05, 0x01, (byte)CauseTransmission.Activation, numContract)) retVal = true;
            return retVal;

        }

        /// <summary>
        /// Payload of 3 + 20 + 4 = 27 bytes (0x1B): comp baud and parity, modem mode, 20 modem
        /// characters, then the user and optional channel pairs. With the 15 fixed bytes this gives
        /// 42.
        /// </summary>
        public bool WriteCommunications()
        {
            bool retVal = false;
            int index = 13;
            txBuffer = new byte[42];
            txBuffer[index] = CompChannel.Baud;
            index++;
            txBuffer[index] = CompChannel.BitsStopParity;
            index++;
            txBuffer[index] = ModeSendModem;
            index++;
            for (int i = 0; i < 20; i++)
            {
                // Convert.ToByte on a char throws OverflowException for characters above 255.
                txBuffer[index] = Convert.ToByte(ModemString[i]);
                index++;
            }
            txBuffer[index] = UsrChannel.Baud;
            index++;
            txBuffer[index] = UsrChannel.BitsStopParity;
            index++;
            txBuffer[index] = OptChannel.Baud;
            index++;
            txBuffer[index] = OptChannel.BitsStopParity;
            index++;
            if (SendFrame(143, 0x1B, 0x01, (byte)CauseTransmission.Activation, 0x00)) retVal = true;
            return retVal;
        }

        /// <summary>
        /// Each power entry takes 5 bytes (a tariff byte, then a 4-byte value), followed by a
        /// 5-byte date. For example, numPower 2 gives 10 + 20 = 30 bytes and a byte count of 15.
        /// numContract 134 selects Tar[0]. bytetosend is a byte, so the count wraps from numPower
        /// 51 upward.
        /// </summary>
        public bool WriteContractPower(byte numContract, int numPower, TypeDateProtocol date)
        {
            bool retVal = false;
            int index = 13;
            byte bytetosend = 0;
            txBuffer = new byte[(5 * numPower) + 20];
            for (int i = 0; i < numPower; i++)
            {
                txBuffer[index] = Tar[numContract - 134].TariffPower[i];
                index++;
                bytetosend++;
                Funcions.long2char((uint)index, Tar[numContract - 134].Power[i], ref txBuffer,false);
                index = index + 4;
                bytetosend = (byte)(bytetosend + 4);
            }
            Rel2IecA(date, (byte)index);
            bytetosend = (byte)(bytetosend + 5);
            if (SendFrame(146, bytetosend, (byte)numPower, (byte)CauseTransmission.Activation, numContract)) retVal = true;
            return retVal;
        }

        /// <summary>
        /// Each holiday is written as a 5-byte date, so numHolidays 3 gives 15 + 15 = 30 bytes and
        /// a byte count of 15. The Holiday array of contract numContract − 134 must hold at least
        /// numHolidays entries.
        /// </summary>
        public bool WriteHolidays(byte numContract, int numHolidays)
        {
            bool retVal = false;
            int index = 13;
            byte bytetosend = 0;
            txBuffer = new byte[(5 * numHolidays) + 15];
            for (int i = 0; i < numHolidays; i++)
            {
                Rel2IecA(Tar[numContract - 134].Holiday[i],(byte)index);
                index = index + 5;
                bytetosend = (byte)(bytetosend + 5);
            }
            if (SendFrame(149, bytetosend, (byte)numHolidays, (byte)CauseTransmission.Activation, numContract)) retVal = true;
            return retVal;
        }
    }

}
