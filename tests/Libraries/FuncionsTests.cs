/*
 * Checks Utilities.Funcions: integers written into and read from a byte array at an offset in both
 * byte orders, hex text turned into bytes, two CRC-16 byte updates, and the wait routine.
 */
using System.Text;
using Utilities;
using Xunit;

namespace Tests.Libraries
{
    public class FuncionsTests
    {
        [Fact]
        public void BytesAreReadAndWrittenInBothOrders()
        {
            byte[] buf = new byte[8];
            // false writes least significant byte first at offset 1, so 0x12345678 becomes 78 56
            // 34 12 in buf[1..4]. char2long reads that order by default and the reverse when
            // passed true.
            Funcions.long2char(1, 0x12345678, ref buf, false);
            Assert.Equal(new byte[] { 0, 0x78, 0x56, 0x34, 0x12, 0, 0, 0 }, buf);
            Assert.Equal(0x12345678u, Funcions.char2long(1, buf));
            Assert.Equal(0x78563412u, Funcions.char2long(1, buf, true));

            // true writes most significant byte first, so reading back with false gives the
            // swapped 0xCDAB.
            Funcions.int2char(5, 0xABCD, ref buf, true);
            Assert.Equal(new byte[] { 0xAB, 0xCD }, new[] { buf[5], buf[6] });
            Assert.Equal(0xCDABu, Funcions.char2int(5, buf, false));

            Funcions.semilong2char(0, 0x0A0B0C, ref buf, false);
            Assert.Equal(0x0A0B0Cu, Funcions.char2semilong(0, buf));
            Assert.Equal(0x0C0B0Au, Funcions.char2semilong(0, buf, true));
        }

        [Fact]
        public void HexTextBecomesBytes()
        {
            Assert.Equal(new byte[] { 0xA1, 0xB2, 0x03 }, Funcions.hex2byte("A1B203"));
        }

        [Fact]
        public void CrcOfKnownBytes()
        {
            // Both CRCs start at 0xFFFF and fold in the ASCII string 123456789 one byte at a time.
            // 0x29B1 and 0x4B37 are the well-known check values of CRC-16/CCITT-FALSE and
            // CRC-16/MODBUS for that input.
            uint ccitt = 0xFFFF, ibm = 0xFFFF;
            foreach (byte b in Encoding.ASCII.GetBytes("123456789"))
            {
                ccitt = Funcions.CRC16_byte(b, ccitt);
                ibm = Funcions.CRC16_IBM_byte(b, ibm);
            }
            Assert.Equal(0x29B1u, ccitt);
            Assert.Equal(0x4B37u, ibm);
        }

        [Fact]
        public void WaitEndsOnCancel()
        {
            bool cancel = true;
            var watch = System.Diagnostics.Stopwatch.StartNew();
            // With cancel already true, the 2000 ms wait must return well under 1000 ms.
            Funcions.Espera(2000, ref cancel);
            Assert.True(watch.ElapsedMilliseconds < 1000);
            // Without a cancel flag, the wait lasts at least the time asked for.
            Funcions.Espera(50);
            Assert.True(watch.ElapsedMilliseconds >= 50);
        }
    }
}
