/*
 * Runs ProtocolTcpUdp against a one-shot server on the loopback address, over TCP and over UDP. It
 * checks that Receive returns once the CheckFrame delegate accepts the bytes gathered, and comes
 * back empty after TimeoutComm when it never does. Each server answers with bytes changed from
 * what it got, so a matching reply proves a full round trip.
 */
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using TcpUdp;
using Xunit;

namespace Tests.Libraries
{
    public class TcpUdpTests
    {
        private static ProtocolTcpUdp Client(int port, ProtocolType tipus)
        {
            var client = new ProtocolTcpUdp(IPAddress.Loopback, port, tipus);
            client.TimeoutComm = 3000;
            // The tests rely on Receive treating a reply as complete once three bytes have
            // arrived, and waiting on while there are fewer.
            client.CheckFrame = trama => trama.Length >= 3;
            return client;
        }

        [Fact]
        public void TcpSendAndReceive()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // Reads exactly three bytes however the stream splits them, then answers each one plus
            // one: 1 2 3 comes back as 2 3 4.
            Task eco = Task.Run(() =>
            {
                using (Socket s = listener.AcceptSocket())
                {
                    byte[] buf = new byte[3];
                    int n = 0;
                    while (n < 3) n += s.Receive(buf, n, 3 - n, SocketFlags.None);
                    s.Send(new byte[] { (byte)(buf[0] + 1), (byte)(buf[1] + 1), (byte)(buf[2] + 1) });
                }
            });

            var client = Client(port, ProtocolType.Tcp);
            Assert.True(client.Connect());
            Assert.True(client.Send(new byte[] { 1, 2, 3 }));
            Assert.Equal(new byte[] { 2, 3, 4 }, client.Receive());
            // Wait gives false if the server task has not finished within 5 s; an exception inside
            // the task would be thrown here instead.
            Assert.True(eco.Wait(5000));
            Assert.True(client.Disconnect());
            listener.Stop();
        }

        [Fact]
        public void UdpSendAndReceive()
        {
            using (var server = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                int port = ((IPEndPoint)server.Client.LocalEndPoint).Port;
                Task eco = Task.Run(() =>
                {
                    // Receive fills remot with the client's endpoint, which is where the reversed
                    // bytes go: 7 8 9 comes back as 9 8 7.
                    IPEndPoint remot = null;
                    byte[] rebut = server.Receive(ref remot);
                    server.Send(new byte[] { rebut[2], rebut[1], rebut[0] }, 3, remot);
                });

                var client = Client(port, ProtocolType.Udp);
                Assert.True(client.Connect());
                Assert.True(client.Send(new byte[] { 7, 8, 9 }));
                Assert.Equal(new byte[] { 9, 8, 7 }, client.Receive());
                Assert.True(eco.Wait(5000));
                client.Disconnect();
            }
        }

        [Fact]
        public void ReceiveWithoutFrameEndReturnsEmptyAfterTimeout()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            var client = Client(port, ProtocolType.Tcp);
            client.TimeoutComm = 300;
            // Connect completes through the listener's backlog before AcceptSocket runs, so
            // accepting after Connect does not block the test.
            Assert.True(client.Connect());
            using (Socket s = listener.AcceptSocket())
            {
                // Only two bytes are sent, so the three-byte rule is never met and Receive must
                // give up after the 300 ms set above, returning an empty array.
                s.Send(new byte[] { 1, 2 });
                Assert.Empty(client.Receive());
            }
            client.Disconnect();
            listener.Stop();
        }
    }
}
