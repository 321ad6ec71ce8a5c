/*
 * Builds and sends protocol frames that write internal meter parameters, pass raw frames to a
 * power-line node and carry a firmware upgrade read from an XML file, and also holds validated
 * configuration structs. Each sender replaces the shared txBuffer with a new array sized for its
 * frame, writes any payload from index 13, and calls SendFrame with a function code, payload
 * length, object count, cause and destination. OpenUpgradeFile fills the upgrade fields (bounds,
 * numPackage, lenBlock, blockSend, crcFile). StartUpgrade, SendUpgradeBlock, SendAllUpgradeBlocks
 * and FinishUpgrade then read those fields, so the file is loaded first. InfoPLC and
 * PaquetsNoEnviats parse replies from rxBuffer into FramePlc, errorTotal and blockError.
 */
namespace Iec870
{
    using System;
    using System.Xml;
    using Utilities;

    public partial class ProtocolIec870
    {
        /// <summary>
        /// Serialises each requested object code with its current value after a 13-byte header and
        /// sends the frame. txBuffer[8] carries the object count. longTrama counts the payload bytes:
        /// one code byte plus the value bytes for each object.
        /// </summary>
        public bool WriteInternalParam(byte[] dirObjecte)
        {
            // These locals are shared by all branches of the loop. Each branch assigns the one it
            // needs before reading it, so a value never carries over from a previous code.
            ushort[] guanys;
            int j;
            int[] offsets;
            short[] errors;
            char[] model;
            char[] codiUnesa;
            // Payload writing starts at 13, just after the header bytes that MakeBufferLong
            // reserves in its extra 15.
            byte index = 13;
            byte longTrama = 0;
            // This must run first, because it replaces txBuffer with a new array sized for exactly
            // these codes. Writing before it would go into the previous frame's buffer.
            this.MakeBufferLong(dirObjecte);
            // The count includes codes that match no branch and so add no bytes. For example, {10,
            // 99} gives a count of 2 but a longTrama of only 7.
            this.txBuffer[8] = (byte) dirObjecte.Length;
            // Codes are serialised in request order. Every matching branch ends with continue, so
            // each code writes at most once. A code with no branch falls through and writes
            // nothing.
            for (int i = 0; i < dirObjecte.Length; i++)
            {
                if (dirObjecte[i] == 10)
                {
                    // Each three-value block takes 1 code byte plus 3 x 2 bytes, which is the 7
                    // added to longTrama. MakeBufferLong must reserve the same size for the code.
                    this.txBuffer[index] = 10;
                    index = (byte) (index + 1);
                    // Only the first three entries are sent. An array with fewer than three throws
                    // IndexOutOfRangeException here.
                    guanys = this.GVoltage;
                    for (j = 0; j < 3; j++)
                    {
                        Funcions.int2char(index, guanys[j], ref this.txBuffer, false);
                        index = (byte) (index + 2);
                    }
                    // Example: if 10 is the only code, index moves 13, 14, 16, 18, 20, and
                    // longTrama ends at 7.
                    longTrama = (byte) (longTrama + 7);
                    continue;
                }
                if (dirObjecte[i] == 12)
                {
                    this.txBuffer[index] = 12;
                    index = (byte) (index + 1);
                    // Same layout as code 10, taking its three 2-byte values from GActive.
                    guanys = this.GActive;
                    for (j = 0; j < 3; j++)
                    {
                        Funcions.int2char(index, guanys[j], ref this.txBuffer, false);
                        index = (byte) (index + 2);
                    }
                    longTrama = (byte) (longTrama + 7);
                    continue;
                }
                if (dirObjecte[i] == 13)
                {
                    this.txBuffer[index] = 13;
                    index = (byte) (index + 1);
                    // Same three 2-byte layout, but the values come from a method call rather than
                    // a property.
                    guanys = this.GetGRactive();
                    for (j = 0; j < 3; j++)
                    {
                        Funcions.int2char(index, guanys[j], ref this.txBuffer, false);
                        index = (byte) (index + 2);
                    }
                    longTrama = (byte) (longTrama + 7);
                    continue;
                }
                if (dirObjecte[i] == 14)
                {
                    // Offsets are written as three 4-byte values: 1 + 3 x 4 = 13 payload bytes.
                    this.txBuffer[index] = 14;
                    index = (byte) (index + 1);
                    // Each signed offset is cast to uint, which in the default unchecked context
                    // keeps its bit pattern, so -1 goes out as 0xFFFFFFFF over four bytes.
                    offsets = this.OffActive;
                    for (j = 0; j < 3; j++)
                    {
                        Funcions.long2char(index, (uint) offsets[j], ref this.txBuffer, false);
                        index = (byte) (index + 4);
                    }
                    longTrama = (byte) (longTrama + 13);
                    continue;
                }
                if (dirObjecte[i] == 15)
                {
                    this.txBuffer[index] = 15;
                    index = (byte) (index + 1);
                    // Same 13-byte layout as code 14, filled from OffReactive.
                    offsets = this.OffReactive;
                    for (j = 0; j < 3; j++)
                    {
                        Funcions.long2char(index, (uint) offsets[j], ref this.txBuffer, false);
                        index = (byte) (index + 4);
                    }
                    longTrama = (byte) (longTrama + 13);
                    continue;
                }
                if (dirObjecte[i] == 0x10)
                {
                    this.txBuffer[index] = 0x10;
                    index = (byte) (index + 1);
                    // The short values are cast to ushort, so negative errors go out in two's
                    // complement. For example, -5 is sent as 0xFFFB.
                    errors = this.PhaseError;
                    for (j = 0; j < 3; j++)
                    {
                        Funcions.int2char(index, (ushort) errors[j], ref this.txBuffer, false);
                        index = (byte) (index + 2);
                    }
                    longTrama = (byte) (longTrama + 7);
                    continue;
                }
                if (dirObjecte[i] == 30)
                {
                    this.txBuffer[index] = 30;
                    index = (byte) (index + 1);
                    // A single 4-byte value follows the code, giving the 5 added below.
                    Funcions.long2char(index, this.NumSerial, ref this.txBuffer, false);
                    index = (byte) (index + 4);
                    longTrama = (byte) (longTrama + 5);
                    continue;
                }
                if (dirObjecte[i] == 0x1f)
                {
                    // The model is always sent as 12 single bytes, so Model must hold at least 12
                    // characters, each fitting in a byte.
                    this.txBuffer[index] = 0x1f;
                    index = (byte) (index + 1);
                    // The loop reads indexes 0 to 11, so a shorter Model array throws
                    // IndexOutOfRangeException.
                    model = this.Model;
                    for (j = 0; j < 12; j++)
                    {
                        // Convert.ToByte on a char throws OverflowException when the character
                        // code is above 255.
                        this.txBuffer[index] = Convert.ToByte(model[j]);
                        index = (byte) (index + 1);
                    }
                    longTrama = (byte) (longTrama + 13);
                    continue;
                }
                if (dirObjecte[i] == 0x20)
                {
                    this.txBuffer[index] = 0x20;
                    index = (byte) (index + 1);
                    // One-byte values such as this one take the code byte plus the value, which is
                    // 2 payload bytes.
                    this.txBuffer[index] = this.VerHardware;
                    index = (byte) (index + 1);
                    longTrama = (byte) (longTrama + 2);
                    continue;
                }
                if (dirObjecte[i] == 0x21)
                {
                    this.txBuffer[index] = 0x21;
                    index = (byte) (index + 1);
                    // Rel2IecA writes the date into txBuffer at index. It takes 5 bytes, hence the
                    // advance of 5 and the 6 added to longTrama.
                    this.Rel2IecA(this.DateManufacturing, index);
                    index = (byte) (index + 5);
                    longTrama = (byte) (longTrama + 6);
                    continue;
                }
                if (dirObjecte[i] == 0x22)
                {
                    this.txBuffer[index] = 0x22;
                    index = (byte) (index + 1);
                    // Same 4-byte layout as the serial number under code 30.
                    Funcions.long2char(index, this.NumManufacturing, ref this.txBuffer, false);
                    index = (byte) (index + 4);
                    longTrama = (byte) (longTrama + 5);
                    continue;
                }
                if (dirObjecte[i] == 0x23)
                {
                    this.txBuffer[index] = 0x23;
                    index = (byte) (index + 1);
                    // Uses the same 5-byte date layout as code 0x21, here for DateVerification.
                    this.Rel2IecA(this.DateVerification, index);
                    index = (byte) (index + 5);
                    longTrama = (byte) (longTrama + 6);
                    continue;
                }
                if (dirObjecte[i] == 0x24)
                {
                    this.txBuffer[index] = 0x24;
                    index = (byte) (index + 1);
                    // These shorts are cast to uint rather than ushort before int2char, but the
                    // index still advances 2 bytes per value, as for PhaseError.
                    errors = this.ErrPpmClock;
                    for (j = 0; j < 3; j++)
                    {
                        Funcions.int2char(index, (uint) errors[j], ref this.txBuffer, false);
                        index = (byte) (index + 2);
                    }
                    longTrama = (byte) (longTrama + 7);
                    continue;
                }
                if (dirObjecte[i] == 0x25)
                {
                    this.txBuffer[index] = 0x25;
                    index = (byte) (index + 1);
                    // One 2-byte value after the code, which gives the 3 added below.
                    Funcions.int2char(index, this.StatusMan, ref this.txBuffer, false);
                    index = (byte) (index + 2);
                    longTrama = (byte) (longTrama + 3);
                    continue;
                }
                if (dirObjecte[i] == 40)
                {
                    this.txBuffer[index] = 40;
                    index = (byte) (index + 1);
                    // Same 3-byte layout as StatusMan.
                    Funcions.int2char(index, this.ThresholdMag, ref this.txBuffer, false);
                    index = (byte) (index + 2);
                    longTrama = (byte) (longTrama + 3);
                    continue;
                }
                if (dirObjecte[i] == 0x2a)
                {
                    this.txBuffer[index] = 0x2a;
                    index = (byte) (index + 1);
                    // Single-byte value, 2 payload bytes in total.
                    this.txBuffer[index] = this.ModeProgramming;
                    index = (byte) (index + 1);
                    longTrama = (byte) (longTrama + 2);
                    continue;
                }
                if (dirObjecte[i] == 0x2b)
                {
                    this.txBuffer[index] = 0x2b;
                    index = (byte) (index + 1);
                    // The cast to ushort keeps only the low 16 bits, so a negative offset such as
                    // -2 goes out as 0xFFFE.
                    Funcions.int2char(index, (ushort) this.OffsetTemp, ref this.txBuffer, false);
                    index = (byte) (index + 2);
                    longTrama = (byte) (longTrama + 3);
                    continue;
                }
                if (dirObjecte[i] == 0x2c)
                {
                    this.txBuffer[index] = 0x2c;
                    index = (byte) (index + 1);
                    // Only the first two characters are sent, so the returned array needs at least
                    // two.
                    codiUnesa = this.GetCodeUnesa();
                    this.txBuffer[index] = Convert.ToByte(codiUnesa[0]);
                    index = (byte) (index + 1);
                    this.txBuffer[index] = Convert.ToByte(codiUnesa[1]);
                    index = (byte) (index + 1);
                    longTrama = (byte) (longTrama + 3);
                    continue;
                }
                if (dirObjecte[i] == 0x2d)
                {
                    this.txBuffer[index] = 0x2d;
                    index = (byte) (index + 1);
                    // Single-byte value, 2 payload bytes.
                    this.txBuffer[index] = this.Language;
                    index = (byte) (index + 1);
                    longTrama = (byte) (longTrama + 2);
                    continue;
                }
                if (dirObjecte[i] == 100)
                {
                    this.txBuffer[index] = 100;
                    index = (byte) (index + 1);
                    // Single-byte value, 2 payload bytes.
                    this.txBuffer[index] = this.Reset;
                    index = (byte) (index + 1);
                    longTrama = (byte) (longTrama + 2);
                    continue;
                }
                if (dirObjecte[i] == 110)
                {
                    this.txBuffer[index] = 110;
                    index = (byte) (index + 1);
                    // Single-byte value taken from TestDispaly, 2 payload bytes.
                    this.txBuffer[index] = this.TestDispaly;
                    index = (byte) (index + 1);
                    longTrama = (byte) (longTrama + 2);
                    continue;
                }
                if (dirObjecte[i] == 0x70)
                {
                    this.txBuffer[index] = 0x70;
                    index = (byte) (index + 1);
                    // One 2-byte value, 3 payload bytes.
                    Funcions.int2char(index, this.OutputsCI, ref this.txBuffer, false);
                    index = (byte) (index + 2);
                    longTrama = (byte) (longTrama + 3);
                    continue;
                }
                if (dirObjecte[i] == 0x73)
                {
                    this.txBuffer[index] = 0x73;
                    index = (byte) (index + 1);
                    // Single-byte value, 2 payload bytes.
                    this.txBuffer[index] = this.Led;
                    index = (byte) (index + 1);
                    longTrama = (byte) (longTrama + 2);
                    continue;
                }
                if (dirObjecte[i] == 0x74)
                {
                    this.txBuffer[index] = 0x74;
                    index = (byte) (index + 1);
                    // Single-byte value, 2 payload bytes.
                    this.txBuffer[index] = this.WeightLed;
                    index = (byte) (index + 1);
                    longTrama = (byte) (longTrama + 2);
                    continue;
                }
                if (dirObjecte[i] == 0x75)
                {
                    this.txBuffer[index] = 0x75;
                    index = (byte) (index + 1);
                    // Copies the first 0x15 (21) entries of mapLCD, so that array must hold at
                    // least 21. Together with the code byte this makes 0x16 (22) payload bytes.
                    for (j = 0; j < 0x15; j++)
                    {
                        this.txBuffer[index] = this.mapLCD[j];
                        index = (byte) (index + 1);
                    }
                    // This branch has no continue because it is the last test in the loop body.
                    longTrama = (byte) (longTrama + 0x16);
                }
            }
            // longTrama is a byte, so the payload length wraps above 255.
            return this.SendFrame(0xfc, longTrama, this.txBuffer[8], (byte)CauseTransmission.Activation, 0);
        }

        /// <summary>
        /// Allocates txBuffer from the object codes before WriteInternalParam fills it. The sizes
        /// here must stay in step with the bytes written there. Unknown codes add nothing. The
        /// extra 15 is the 13 header bytes plus 2 trailing bytes. For example, codes {10, 30} give
        /// 7 + 5 + 15 = 27 bytes.
        /// </summary>
        private void MakeBufferLong(byte[] dirObjecte)
        {
            // The payload size is summed first and the fixed 15 bytes are added after the loop.
            int length = 0;
            for (int i = 0; i < dirObjecte.Length; i++)
            {
                byte code = dirObjecte[i];
                // The groups mirror the branches that write them. 7 is three 2-byte values, 13 is
                // three 4-byte values or 12 model bytes, 5 is one 4-byte value, 6 is a 5-byte
                // date, 3 is one 2-byte value or two characters, and 2 is one byte, each plus the
                // code byte.
                if ((code == 10) || (code == 12) || (code == 13) || (code == 0x10) || (code == 0x24))
                {
                    length += 7;
                }
                else if ((code == 14) || (code == 15) || (code == 0x1f))
                {
                    length += 13;
                }
                else if ((code == 30) || (code == 0x22))
                {
                    length += 5;
                }
                else if ((code == 0x21) || (code == 0x23))
                {
                    length += 6;
                }
                else if ((code == 0x25) || (code == 40) || (code == 0x2b) || (code == 0x2c) || (code == 0x70))
                {
                    length += 3;
                }
                else if ((code == 0x20) || (code == 0x2a) || (code == 0x2d) || (code == 100) || (code == 110) || (code == 0x73) || (code == 0x74))
                {
                    length += 2;
                }
                else if (code == 0x75)
                {
                    length += 0x16;
                }
            }
            // Header and trailer space is added even for an empty code list, so an empty request
            // still gets a 15-byte frame.
            length += 15;
            // Replacing the array discards whatever the previous frame left in txBuffer.
            // WriteInternalParam sets byte 8 only after this call.
            this.txBuffer = new byte[length];
        }

        /// <summary>
        /// Wraps a raw frame for the power-line node: code 50, a 2-byte length, then the frame
        /// bytes. 0x12 = 13 header + 3 prefix + 2 trailer, so a 4-byte frame needs 22 bytes.
        /// </summary>
        public bool ReadPlcRemot(byte[] frame)
        {
            // The buffer grows with the frame. For example, a 10-byte frame gives 28 bytes.
            int longBuffer = 0x12 + frame.Length;
            byte index = 13;
            byte longTrama = 0;
            this.txBuffer = new byte[longBuffer];
            // Code 50 sits at 13, the 2-byte length at 14 and 15, and the frame bytes from 16 on.
            this.txBuffer[index] = 50;
            // The length goes right after the code byte at 13, which is why index jumps by 3.
            Funcions.int2char(14, (uint) frame.Length, ref this.txBuffer, false);
            index = (byte) (index + 3);
            longTrama = (byte) (longTrama + 3);
            // Example: for a 4-byte frame the data lands at 16 to 19, and longTrama ends at 3 + 4
            // = 7.
            for (int i = 0; i < frame.Length; i++)
            {
                this.txBuffer[index] = frame[i];
                index = (byte) (index + 1);
                longTrama = (byte) (longTrama + 1);
            }
            // The object count is fixed at 1 and the destination argument is 0, unlike the upgrade
            // frames, which pass directionDeviceUpgrade.
            return this.SendFrame(0xf7, longTrama, 1, (byte)CauseTransmission.DemandRequest, 0);
        }

        /// <summary>
        /// Wraps the single code in a one-element array, so it builds the same frame as the array
        /// overload.
        /// </summary>
        public bool WritePlc(byte dirObjecte)
        {
            return this.WritePlc(new byte[] { dirObjecte });
        }

        /// <summary>
        /// Only code 0x33 produces payload, as the code followed by 0x80. The buffer is still sized
        /// with one byte per requested code plus 15 for header and trailer.
        /// </summary>
        public bool WritePlc(byte[] dirObjecte)
        {
            byte index = 13;
            byte longTrama = 0;
            int longBuffer = 0;
            // The first pass only counts 0x33 codes, so the buffer can be allocated before
            // anything is written.
            for (int i = 0; i < dirObjecte.Length; i++)
            {
                if (dirObjecte[i] == 0x33)
                {
                    longBuffer++;
                }
            }
            // Each requested code adds one byte and each 0x33 adds one more. For {0x33} that is 1
            // + 15 + 1 = 17 bytes, with the two payload bytes at 13 and 14.
            longBuffer += 15 + dirObjecte.Length;
            this.txBuffer = new byte[longBuffer];
            // As in WriteInternalParam, the count includes codes that produce no payload.
            this.txBuffer[8] = (byte) dirObjecte.Length;
            for (int j = 0; j < dirObjecte.Length; j++)
            {
                if (dirObjecte[j] == 0x33)
                {
                    this.txBuffer[index] = 0x33;
                    index = (byte) (index + 1);
                    this.txBuffer[index] = 0x80;
                    index = (byte) (index + 1);
                    longTrama = (byte) (longTrama + 2);
                }
            }
            // longTrama is 2 per 0x33 code, so a request with no 0x33 sends a zero-length payload.
            return this.SendFrame(0xf9, longTrama, this.txBuffer[8], (byte)CauseTransmission.Activation, 0);
        }

        /// <summary>
        /// Reads a 2-byte length at indexT and copies that many bytes into FramePlc. The count is
        /// clamped to what rxBuffer holds, so a short reply gives a shorter or empty array instead
        /// of an exception. indexT is left just past the copied data.
        /// </summary>
        private void InfoPLC(ref byte indexT)
        {
            // The 2-byte length is read at the current position before indexT is moved past it.
            ushort count = (ushort) Funcions.char2int(indexT, this.rxBuffer, false);
            indexT = (byte) (indexT + 2);
            int start = indexT;
            // Math.Max keeps available at 0 when the position is already at or past the end of
            // rxBuffer, so the copy is skipped.
            int available = Math.Max(0, this.rxBuffer.Length - start);
            if (count > available)
            {
                count = (ushort) available;
            }
            // Example: with a 20-byte rxBuffer, indexT 14 and a length field of 10, start is 16
            // and available is 4. FramePlc then gets 4 bytes and indexT becomes 20.
            byte[] buffer = new byte[count];
            if (count > 0)
            {
                Array.Copy(this.rxBuffer, start, buffer, 0, count);
            }
            // indexT is a byte, so the new position is stored modulo 256.
            indexT = (byte) (start + count);
            this.FramePlc = buffer;
        }

        /// <summary>
        /// Loads an upgrade XML file and checks it. Any parse, conversion or I/O exception returns
        /// false, and so does a CRC mismatch. Fields set before a failure keep their new values.
        /// </summary>
        public bool OpenUpgradeFile(string path)
        {
            try
            {
                int bloc;
                XmlDocument document = new XmlDocument();
                // Load throws on a missing file or malformed XML. The catch below turns that into
                // false.
                document.Load(path);
                if (document == null)
                {
                    return false;
                }

                XmlElement documentElement = document.DocumentElement;
                XmlNodeList list = null;
                // GetAttribute returns an empty string when the attribute is absent, so a file
                // without a description gets an empty descDeviceUpgrade and, with no direction
                // attribute, the 0xc8 destination.
                this.descDeviceUpgrade = documentElement.GetAttribute("description");
                // An explicit direction attribute wins. Otherwise the destination follows the
                // description: PLC_NODE gets 0xc9 and anything else 0xc8.
                if (documentElement.GetAttribute("direction") != "")
                {
                    // The direction attribute is parsed as a decimal string. A value outside 0 to
                    // 255 throws and the load returns false.
                    this.directionDeviceUpgrade = Convert.ToByte(documentElement.GetAttribute("direction"));
                }
                else
                {
                    if (this.descDeviceUpgrade.Equals("PLC_NODE"))
                    {
                        this.directionDeviceUpgrade = 0xc9;
                    }
                    else
                    {
                        this.directionDeviceUpgrade = 0xc8;
                    }
                }

                // Only the first FWfacts element is read. If there is none, Item(0) returns null,
                // the block is skipped, and the bounds, block count and blockSend keep their
                // earlier values.
                list = documentElement.GetElementsByTagName("FWfacts");
                XmlNode node = list.Item(0);
                if (node is XmlElement)
                {
                    XmlElement element = (XmlElement) node;
                    // Both bounds are hexadecimal byte strings.
                    this.startSoft = Convert.ToByte(element.GetAttribute("validCurrentHW_ini"), 0x10);
                    this.endSoft = Convert.ToByte(element.GetAttribute("validCurrentHW_end"), 0x10);
                    // Firmware bounds are dotted triples of hex bytes. Fewer than three parts
                    // throws and makes the load fail.
                    string[] fwIni = element.GetAttribute("validCurrentFW_ini").Split('.');
                    string[] fwFi = element.GetAttribute("validCurrentFW_end").Split('.');
                    int index = 0;
                    while (index < 3)
                    {
                        // startHard and endHard are written in place, so both arrays must already
                        // exist with at least three entries.
                        this.startHard[index] = Convert.ToByte(fwIni[index], 0x10);
                        this.endHard[index] = Convert.ToByte(fwFi[index], 0x10);
                        index++;
                    }
                    // The block count is hexadecimal. It sizes blockSend, so more FWblock elements
                    // than this throw.
                    this.numPackage = uint.Parse(element.GetAttribute("numBlocks"), System.Globalization.NumberStyles.HexNumber);
                    // The CRC text is kept as written, and the uppercase comparison below and
                    // FinishUpgrade both use it.
                    this.crcFile = element.GetAttribute("CRC16");
                    // A new array replaces blocks from any earlier file, with one slot per
                    // declared block.
                    this.blockSend = new string[(int) this.numPackage];
                }

                // The CRC runs over the bytes of all blocks in file order, starting from 0xFFFF.
                uint iniCrc = 0xffff;
                // Blocks are taken in document order, and the position in that order becomes the
                // block number that SendUpgradeBlock sends.
                list = documentElement.GetElementsByTagName("FWblock");
                for (bloc = 0; bloc < list.Count; bloc++)
                {
                    uint j;
                    byte[] buffer;
                    node = list.Item(bloc);
                    if (node is XmlElement)
                    {
                        XmlElement element2 = (XmlElement) node;
                        // The raw hex text is stored, not bytes. SendUpgradeBlock decodes it again
                        // for each send.
                        this.blockSend[bloc] = element2.InnerText;
                        // lenBlock is overwritten by each block and ends as the byte length of the
                        // last one. Every block is expected to share that length, since later
                        // frames are sized from it.
                        this.lenBlock = ((uint) this.blockSend[bloc].Length) / 2;
                        buffer = Funcions.hex2byte(this.blockSend[bloc]);
                        for (j = 0; j < this.lenBlock; j++)
                        {
                            // Each byte is folded into the running CRC in order. The value is
                            // never reset between blocks, so reordering blocks in the file changes
                            // the result.
                            iniCrc = Funcions.CRC16_byte(buffer[j], iniCrc);
                        }
                    }
                }

                // The comparison is on four uppercase hex digits, so a lowercase CRC16 attribute
                // fails even when the value matches.
                if (iniCrc.ToString("X4") != this.crcFile)
                {
                    return false;
                }

                // Reached only when the computed CRC matches. The upgrade fields then describe
                // this file.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Announces the upgrade with the validity bounds, block count and block length. 0x1b = 13
        /// header + 12 payload (8 single bytes and two 2-byte values) + 2 trailer.
        /// </summary>
        public bool StartUpgrade()
        {
            int capacity = 0x1b;
            byte index = 13;
            this.txBuffer = new byte[capacity];
            // Layout: 13 and 14 hold startSoft and endSoft, 15 to 17 startHard, 18 to 20 endHard,
            // 21 and 22 numPackage, and 23 and 24 lenBlock, leaving 25 and 26 for the trailer.
            this.txBuffer[index] = this.startSoft;
            index = (byte) (index + 1);
            this.txBuffer[index] = this.endSoft;
            index = (byte) (index + 1);
            this.txBuffer[index] = this.startHard[0];
            index = (byte) (index + 1);
            this.txBuffer[index] = this.startHard[1];
            index = (byte) (index + 1);
            this.txBuffer[index] = this.startHard[2];
            index = (byte) (index + 1);
            this.txBuffer[index] = this.endHard[0];
            index = (byte) (index + 1);
            this.txBuffer[index] = this.endHard[1];
            index = (byte) (index + 1);
            this.txBuffer[index] = this.endHard[2];
            index = (byte) (index + 1);
            // numPackage and lenBlock go out as 2-byte values.
            Funcions.int2char(index, this.numPackage, ref this.txBuffer, false);
            index = (byte) (index + 2);
            Funcions.int2char(index, this.lenBlock, ref this.txBuffer, false);
            // Function 230 with a fixed payload length of 12, count 1, sent to the destination
            // chosen when the file was loaded.
            return this.SendFrame(230, 12, 1, (byte)CauseTransmission.Activation, this.directionDeviceUpgrade);
        }

        /// <summary>
        /// Sends blocks in order and stops at the first failure or when cancellation is requested.
        /// </summary>
        public bool SendAllUpgradeBlocks()
        {
            uint block = 0;
            // With numPackage 0 the loop never runs and the method returns true without sending
            // anything.
            while (block < this.numPackage)
            {
                // A failed block stops the transfer at once, and statusUpgrade keeps the value
                // from the block before.
                if (!this.SendUpgradeBlock(block))
                {
                    return false;
                }
                // Progress is taken before the block index advances, so the last value is (n-1)/n.
                // With 10 blocks that is 90, not 100.
                this.statusUpgrade = (uint) ((((double) block) / ((double) this.numPackage)) * 100.0);
                // A pause of 100 between blocks paces the transfer.
                Funcions.Espera(100);
                // Cancellation is checked only after a block has been sent and the pause has
                // passed, so the current block is always finished before stopping.
                if (this.iComm.CancelCom)
                {
                    return false;
                }
                block += 1;
            }
            return true;
        }

        /// <summary>
        /// Sends a request with no payload to the upgrade destination.
        /// </summary>
        public bool RequestUpgradeBlocks()
        {
            // 15 bytes is the 13-byte header plus the 2 trailer bytes, with nothing in between.
            this.txBuffer = new byte[15];
            return this.SendFrame(0xe8, 0, 0, (byte)CauseTransmission.DemandRequest, this.directionDeviceUpgrade);
        }

        /// <summary>
        /// The frame holds a 2-byte block number and then lenBlock data bytes. 0x11 = 13 header + 2
        /// block number + 2 trailer. A bad index or short hex returns false instead of throwing.
        /// </summary>
        public bool SendUpgradeBlock(uint block)
        {
            try
            {
                byte index = 13;
                // Example: a lenBlock of 128 gives a 145-byte buffer, with data at 15 to 142.
                this.txBuffer = new byte[0x11 + this.lenBlock];
                // A block number at or past the length of blockSend throws here and is caught, so
                // the method returns false.
                byte[] buffer = Funcions.hex2byte(this.blockSend[block]);
                // The block number goes at 13 and 14, before the data.
                Funcions.int2char(index, block, ref this.txBuffer, false);
                index = (byte) (index + 2);
                // lenBlock comes from the last block read, so a block whose hex decodes to fewer
                // bytes throws on buffer[i] and returns false.
                for (uint i = 0; i < this.lenBlock; i += 1)
                {
                    this.txBuffer[index] = buffer[i];
                    index = (byte) (index + 1);
                }

                // The payload length is cast to byte, so it only holds when lenBlock + 2 is at
                // most 255.
                if (!this.SendFrame(0xe7, (byte) (this.lenBlock + 2), 1, (byte)CauseTransmission.Activation, this.directionDeviceUpgrade))
                {
                    return false;
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Sends the file CRC as two bytes decoded from its 4 hex digits.
        /// </summary>
        public bool FinishUpgrade()
        {
            try
            {
                byte index = 13;
                this.txBuffer = new byte[0x11];
                // If hex2byte yields fewer than two bytes, reading buffer[1] throws and the method
                // returns false.
                byte[] buffer = Funcions.hex2byte(this.crcFile);
                this.txBuffer[index] = buffer[0];
                index = (byte) (index + 1);
                this.txBuffer[index] = buffer[1];
                // Function 0xea with a 2-byte payload, the two CRC bytes at 13 and 14.
                return this.SendFrame(0xea, 2, 1, (byte)CauseTransmission.Activation, this.directionDeviceUpgrade);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the total error count and the list of 2-byte block numbers. The count from
        /// rxBuffer[8] is clamped to what fits before the 2 trailing bytes, so a short reply gives
        /// fewer entries instead of an exception.
        /// </summary>
        private void PaquetsNoEnviats(byte indexT)
        {
            // The block count comes from header byte 8 of the reply, not from the payload.
            int length = this.rxBuffer[8];
            // Example: with rxBuffer[8] = 5, a 20-byte reply and indexT 14, maxBlocks is (20 - 14
            // - 2) / 2 = 2, so only two block numbers are read.
            int maxBlocks = Math.Max(0, (this.rxBuffer.Length - indexT - 2) / 2);
            if (length > maxBlocks)
            {
                length = maxBlocks;
            }
            // The total comes first and is stored even when the list that follows is empty.
            this.errorTotal = Funcions.char2int(indexT, this.rxBuffer, false);
            indexT = (byte) (indexT + 2);
            // A new array replaces the previous list, so blockError always reflects only the
            // latest reply.
            this.blockError = new uint[length];
            // A byte counter is enough because length comes from a single byte and never exceeds
            // 255.
            for (byte i = 0; i < length; i = (byte) (i + 1))
            {
                this.blockError[i] = Funcions.char2int(indexT, this.rxBuffer, false);
                indexT = (byte) (indexT + 2);
            }
        }

        public struct TypeDateProtocol
        {
            /// <summary>
            /// A value type whose setters store values unchecked. Assigning the struct copies it,
            /// so changing a copy leaves the original unchanged.
            /// </summary>
            private DateTime dateConfig;
            private bool wildcardDay;
            private bool wildcardWeekDay;
            private bool wildcardMonth;
            private bool wildcardYear;
            private bool flagSu;
            private string literal;
            private byte typeDay;
            private byte typeWorkDay;
            private byte typeHolDay;
            public DateTime DateConfig
            {
                get
                {
                    return this.dateConfig;
                }
                set
                {
                    this.dateConfig = value;
                }
            }

            public bool WildcardDay
            {
                get
                {
                    return this.wildcardDay;
                }
                set
                {
                    this.wildcardDay = value;
                }
            }

            public bool WildcardWeekDay
            {
                get
                {
                    return this.wildcardWeekDay;
                }
                set
                {
                    this.wildcardWeekDay = value;
                }
            }

            public bool WildcardMonth
            {
                get
                {
                    return this.wildcardMonth;
                }
                set
                {
                    this.wildcardMonth = value;
                }
            }

            public bool WildcardYear
            {
                get
                {
                    return this.wildcardYear;
                }
                set
                {
                    this.wildcardYear = value;
                }
            }

            public bool FlagSu
            {
                get
                {
                    return this.flagSu;
                }
                set
                {
                    this.flagSu = value;
                }
            }

            public string Literal
            {
                get
                {
                    return this.literal;
                }
                set
                {
                    this.literal = value;
                }
            }

            public byte TypeDay
            {
                get
                {
                    return this.typeDay;
                }
                set
                {
                    this.typeDay = value;
                }
            }

            public byte TypeWorkDay
            {
                get
                {
                    return this.typeWorkDay;
                }
                set
                {
                    this.typeWorkDay = value;
                }
            }

            public byte TypeHolDay
            {
                get
                {
                    return this.typeHolDay;
                }
                set
                {
                    this.typeHolDay = value;
                }
            }
        }

        /// <summary>
        /// Both setters throw for values outside the allowed sets, which leaves the stored field
        /// unchanged.
        /// </summary>
        public struct ConfCommunications
        {
            /// <summary>
            /// Both fields start at 0, which both setters accept, so a default ConfCommunications
            /// is a valid configuration.
            /// </summary>
            private byte baud;
            private byte bitsStopParity;
            public byte Baud
            {
                get
                {
                    return this.baud;
                }
                set
                {
                    // Baud accepts 0 to 12 or 0xff.
                    if ((value >= 0) && (value <= 12))
                    {
                        this.baud = value;
                    }
                    else if (value == 0xff)
                    {
                        this.baud = value;
                    }
                    else
                    {
                        throw new Exception("configuración no soportada");
                    }
                }
            }

            public byte BitsStopParity
            {
                get
                {
                    return this.bitsStopParity;
                }
                set
                {
                    // Unlike Baud, this setter accepts only 0 to 12 and rejects 0xff.
                    if ((value >= 0) && (value <= 12))
                    {
                        this.bitsStopParity = value;
                    }
                    else
                    {
                        throw new Exception("configuración no soportada");
                    }
                }
            }
        }

        /// <summary>
        /// Each setter validates its value and throws on anything out of range.
        /// </summary>
        public struct ConfManeuver
        {
            private bool typeManeuver;
            private int typeDay;
            /// <summary>
            /// Struct fields start at zero, so a new ConfManeuver reads 0 here until the setter
            /// runs, even though the setter never stores 0.
            /// </summary>
            private int modeManeuver;
            private short displacement;
            private ushort time;
            public bool TypeManeuver
            {
                get
                {
                    return this.typeManeuver;
                }
                set
                {
                    this.typeManeuver = value;
                }
            }

            public int TypeDay
            {
                get
                {
                    return this.typeDay;
                }
                set
                {
                    // TypeDay accepts 0 to 3. Anything else throws and leaves the previous value.
                    if ((value >= 0) && (value <= 3))
                    {
                        this.typeDay = value;
                    }
                    else
                    {
                        throw new Exception("Invalid type day value");
                    }
                }
            }

            public int ModeManeuver
            {
                get
                {
                    return this.modeManeuver;
                }
                set
                {
                    // Zero is accepted and stored as 1, so reading ModeManeuver never gives 0.
                    if ((value >= 1) && (value <= 3))
                    {
                        this.modeManeuver = value;
                    }
                    else if (value == 0)
                    {
                        this.modeManeuver = 1;
                    }
                    else
                    {
                        throw new Exception("Invalid mode maneuver value");
                    }
                }
            }

            public short Displacement
            {
                get
                {
                    return this.displacement;
                }
                set
                {
                    // Displacement is limited to -1023 to 1023.
                    if ((value >= -1023) && (value <= 0x3ff))
                    {
                        this.displacement = value;
                    }
                    else
                    {
                        throw new Exception("Invalue displacement value");
                    }
                }
            }

            public ushort Time
            {
                get
                {
                    return this.time;
                }
                set
                {
                    // Time is limited to 0 to 0x59f (1439).
                    if ((value >= 0) && (value <= 0x59f))
                    {
                        this.time = value;
                    }
                    else
                    {
                        throw new Exception("Invalue time value");
                    }
                }
            }
        }

        public struct ConfOutput
        {
            private byte numOutput;
            private byte funOutput;
            private ushort weightPulse;
            private byte maximeter;
            private byte numberCon;
            private byte numPerTariff;
            private byte deactivation;
            private ushort infoComp1;
            private ushort infoComp2;
            private ushort infoComp3;
            private ushort infoComp4;
            private ushort infoComp5;
            private byte numManeuver;
            private Iec870.ProtocolIec870.ConfManeuver[] maneuver;
            private ushort numEspecials;
            private DateTime[] day;
            public byte NumOutput
            {
                get
                {
                    return this.numOutput;
                }
                set
                {
                    // Zero is rejected, so NumOutput cannot be set to 0, though a new struct still
                    // reads 0 until it is set.
                    if ((value >= 1) && (value <= 0xff))
                    {
                        this.numOutput = value;
                    }
                    else
                    {
                        throw new Exception("Invalid value");
                    }
                }
            }

            public byte FunOutput
            {
                get
                {
                    return this.funOutput;
                }
                set
                {
                    // Accepted functions are 1 to 6, 0xff and 100 to 106.
                    if (((value >= 1) && (value <= 6)) || (value == 0xff))
                    {
                        this.funOutput = value;
                    }
                    else if ((value >= 100) && (value <= 0x69))
                    {
                        this.funOutput = value;
                    }
                    else if (value == 0x6a)
                    {
                        this.funOutput = 0x6a;
                    }
                    else
                    {
                        throw new Exception("Invalid function output value");
                    }
                }
            }

            public ushort WeightPulse
            {
                get
                {
                    return this.weightPulse;
                }
                set
                {
                    if ((value >= 1) && (value <= 0xffff))
                    {
                        this.weightPulse = value;
                    }
                    else
                    {
                        throw new Exception("Invalid value");
                    }
                }
            }

            public byte Maximeter
            {
                get
                {
                    return this.maximeter;
                }
                set
                {
                    // The setter ignores its value and always stores 0.
                    this.maximeter = 0;
                }
            }

            public byte NumberCon
            {
                get
                {
                    return this.numberCon;
                }
                set
                {
                    // NumberCon accepts only 1 to 3.
                    if ((value >= 1) && (value <= 3))
                    {
                        this.numberCon = value;
                    }
                    else
                    {
                        throw new Exception("Invalid value");
                    }
                }
            }

            public byte NumPerTariff
            {
                get
                {
                    return this.numPerTariff;
                }
                set
                {
                    // NumPerTariff accepts only 1 to 9.
                    if ((value >= 1) && (value <= 9))
                    {
                        this.numPerTariff = value;
                    }
                    else
                    {
                        throw new Exception("Invalid value");
                    }
                }
            }

            public byte Deactivation
            {
                get
                {
                    return this.deactivation;
                }
                set
                {
                    // The setter ignores its value and always stores 0.
                    this.deactivation = 0;
                }
            }

            public ushort InfoComp1
            {
                get
                {
                    return this.infoComp1;
                }
                set
                {
                    if ((value >= 0) && (value <= 0xffff))
                    {
                        this.infoComp1 = value;
                    }
                    else
                    {
                        throw new Exception("Invalid value");
                    }
                }
            }

            public ushort InfoComp2
            {
                get
                {
                    return this.infoComp2;
                }
                set
                {
                    if ((value >= 0) && (value <= 0xffff))
                    {
                        this.infoComp2 = value;
                    }
                    else
                    {
                        throw new Exception("Invalid value");
                    }
                }
            }

            public ushort InfoComp3
            {
                get
                {
                    return this.infoComp3;
                }
                set
                {
                    if ((value >= 0) && (value <= 0xffff))
                    {
                        this.infoComp3 = value;
                    }
                    else
                    {
                        throw new Exception("Invalid value");
                    }
                }
            }

            public ushort InfoComp4
            {
                get
                {
                    return this.infoComp4;
                }
                set
                {
                    if ((value >= 0) && (value <= 0xffff))
                    {
                        this.infoComp4 = value;
                    }
                    else
                    {
                        throw new Exception("Invalid value");
                    }
                }
            }

            public ushort InfoComp5
            {
                get
                {
                    return this.infoComp5;
                }
                set
                {
                    if ((value >= 0) && (value <= 0xffff))
                    {
                        this.infoComp5 = value;
                    }
                    else
                    {
                        throw new Exception("Invalid value");
                    }
                }
            }

            public byte NumManeuver
            {
                get
                {
                    return this.numManeuver;
                }
                set
                {
                    // NumManeuver accepts 1 to 8 and bounds how many entries the Maneuver setter
                    // copies.
                    if ((value >= 1) && (value <= 8))
                    {
                        this.numManeuver = value;
                    }
                    else
                    {
                        throw new Exception("Invalid number of maneuver");
                    }
                }
            }

            public Iec870.ProtocolIec870.ConfManeuver[] Maneuver
            {
                get
                {
                    return this.maneuver;
                }
                // NumManeuver must be set first. The array is rebuilt with that many entries, and
                // each field is copied through the validating setters, so a bad entry throws part
                // way through. If NumManeuver is 0, the assignment is ignored.
                set
                {
                    if ((this.numManeuver > 0) && (this.numManeuver <= 8))
                    {
                        this.maneuver = new Iec870.ProtocolIec870.ConfManeuver[this.numManeuver];
                        for (int i = 0; i < this.numManeuver; i++)
                        {
                            // value must hold at least NumManeuver entries, or the loop throws
                            // IndexOutOfRangeException. Entries past NumManeuver are ignored.
                            this.maneuver[i].TypeManeuver = value[i].TypeManeuver;
                            this.maneuver[i].TypeDay = value[i].TypeDay;
                            // Copying through the setter turns a source ModeManeuver of 0 into 1.
                            this.maneuver[i].ModeManeuver = value[i].ModeManeuver;
                            this.maneuver[i].Displacement = value[i].Displacement;
                            this.maneuver[i].Time = value[i].Time;
                        }
                    }
                }
            }

            public ushort NumEspecials
            {
                get
                {
                    return this.numEspecials;
                }
                set
                {
                    // NumEspecials accepts 0 to 7. A count of 0 leaves an empty array.
                    if ((value >= 0) && (value <= 7))
                    {
                        this.numEspecials = value;
                        // Setting the count replaces the day array, so days stored earlier are
                        // lost. Set the count before calling SetDay.
                        this.day = new DateTime[value];
                    }
                    else
                    {
                        throw new Exception("Invalid special number day");
                    }
                }
            }

            public DateTime[] GetDay()
            {
                // The stored array itself is returned, so writing to its elements changes the days
                // kept in the struct.
                return this.day;
            }

            public void SetDay(DateTime value, int index)
            {
                if ((index >= 0) && (index <= 7))
                {
                    // day is created only by the NumEspecials setter, so before that it is null
                    // and this throws NullReferenceException. The array has NumEspecials entries,
                    // so an index at or above that count throws IndexOutOfRangeException even
                    // within 0 to 7.
                    this.day[index] = value;
                }
                else
                {
                    throw new Exception("Invalid special day");
                }
            }
        }

        public partial struct ConfEnergy
        {
            private uint energyValue;
            private byte validValue;
        }
    }
}
