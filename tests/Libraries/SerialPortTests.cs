/*
 * Checks SPortBrirovia without a device: its setters refuse values outside what they accept, and a
 * port never opened sends and receives nothing.
 */
using System;
using System.IO.Ports;
using SerialPortBrirovia;
using Xunit;

namespace Tests.Libraries
{
    public class SerialPortTests
    {
        [Fact]
        public void PortSettingsOutsideTheRulesAreRefused()
        {
            var port = new SPortBrirovia("COM7", 9600, Parity.Even, 8, StopBits.One);
            Assert.Equal(3000u, port.TimeoutComm);
            // Assert.Throws matches the exact type, so each setter must throw System.Exception
            // itself, not a subclass.
            Assert.Throws<Exception>(() => port.Baudrate = 9601);
            Assert.Throws<Exception>(() => port.Parity = Parity.Mark);
            Assert.Throws<Exception>(() => port.NumBits = 6);
            Assert.Throws<Exception>(() => port.StopBits = StopBits.OnePointFive);
            port.Baudrate = 115200;
            Assert.Equal(115200, port.Baudrate);
        }

        [Fact]
        public void ClosedOrCancelledPortSendsAndReceivesNothing()
        {
            // The port is never opened here, so Send must return false and Receive an empty array,
            // and setting CancelCom must keep Receive empty.
            var port = new SPortBrirovia("COM7", 9600, Parity.None, 8, StopBits.One);
            Assert.False(port.Send(new byte[] { 0x10 }));
            Assert.Empty(port.Receive());
            port.CancelCom = true;
            Assert.Empty(port.Receive());
        }
    }
}
