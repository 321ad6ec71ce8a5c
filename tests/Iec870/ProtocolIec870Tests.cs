/*
 * Drives ProtocolIec870 over TCP against a scripted meter on the loopback address, and checks both
 * the frames it sends and what it reads from the replies. Contador accepts connections one after
 * another and answers each complete frame with the next string from one queue that all connections
 * share. So each test's reply list must follow the exact order of frames across every session the
 * test opens. Received frames are stored as spaced upper-case hex, the same form as the constants,
 * so expected frames compare as plain strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Iec870;
using Xunit;

namespace Tests.Iec870
{
    // Link address 0x0102, measure point 0x0304 and key 0x0A0B0C0D, all sent LSB first.
    public class ProtocolIec870Tests
    {
        /// <summary>
        /// Fixed-length frame: 0x10, control byte, the two link-address bytes, checksum, 0x16. The
        /// checksum is the byte sum 00 + 02 + 01 = 03.
        /// </summary>
        const string Ack = "10 00 02 01 03 16";
        /// <summary>
        /// Variable frame 68 L L 68 with L = 0x0D user bytes. Its checksum is their sum modulo 256:
        /// 08+02+01+B7+01+07+04+03+00+0D+0C+0B+0A = 0xFF. The tenth byte, 07, marks acceptance
        /// here; the refused reply in the first test sets 0x40 in it (47), which lifts the checksum
        /// to 3F.
        /// </summary>
        const string LoginOk = "68 0D 0D 68 08 02 01 B7 01 07 04 03 00 0D 0C 0B 0A FF 16";
        /// <summary>
        /// Checksum 5B + 02 + 01 = 5E.
        /// </summary>
        const string Poll = "10 5B 02 01 5E 16";

        // Plays the meter on 127.0.0.1: answers each frame it receives with the next reply given.
        private sealed class Contador : IDisposable
        {
            /// <summary>
            /// Port 0 lets the operating system pick a free port, which Port reads back after
            /// Start, so tests do not collide.
            /// </summary>
            private readonly TcpListener escolta = new TcpListener(IPAddress.Loopback, 0);
            /// <summary>
            /// Only the serving task dequeues once it is running; when the queue is empty, frames
            /// are still recorded but get no answer.
            /// </summary>
            private readonly Queue<string> respostes;
            private readonly List<string> rebudes = new List<string>();

            public Contador(params string[] respostes)
            {
                this.respostes = new Queue<string>(respostes);
                escolta.Start();
                Task.Run(() => Serveix());
            }

            public int Port { get { return ((IPEndPoint)escolta.LocalEndpoint).Port; } }

            /// <summary>
            /// Locked because the serving task appends while the test thread reads; callers get a
            /// snapshot array.
            /// </summary>
            public string[] Rebudes { get { lock (rebudes) return rebudes.ToArray(); } }

            /// <summary>
            /// AcceptSocket blocks until the next connection, so a client that reconnects after
            /// Disconnect is served on the next loop pass with the replies still queued. A frame
            /// cut short by a closed socket ends that connection.
            /// </summary>
            private void Serveix()
            {
                try
                {
                    while (true)
                        using (Socket s = escolta.AcceptSocket())
                            for (byte[] trama = Trama(s); trama != null; trama = Trama(s))
                            {
                                lock (rebudes) rebudes.Add(Hex(trama));
                                if (respostes.Count > 0) s.Send(Bytes(respostes.Dequeue()));
                            }
                }
                catch (Exception) { } // listener stopped
            }

            /// <summary>
            /// Reads four bytes, then the rest: L + 2 for a 0x68 frame (L user bytes, checksum,
            /// end) and 2 otherwise. LoginOk gives 4 + 13 + 2 = 19 bytes; Ack gives 4 + 2 = 6.
            /// </summary>
            private static byte[] Trama(Socket s)
            {
                byte[] cap = Llegeix(s, 4);
                if (cap == null) return null;
                byte[] resta = Llegeix(s, cap[0] == 0x68 ? cap[1] + 2 : 2);
                return resta == null ? null : cap.Concat(resta).ToArray();
            }

            /// <summary>
            /// Loops because Receive can return fewer bytes than asked for; a return of 0 means the
            /// peer closed, which gives null.
            /// </summary>
            private static byte[] Llegeix(Socket s, int n)
            {
                byte[] buf = new byte[n];
                for (int i = 0, r; i < n; i += r)
                    if ((r = s.Receive(buf, i, n - i, SocketFlags.None)) == 0) return null;
                return buf;
            }

            /// <summary>
            /// Stopping the listener makes the blocked AcceptSocket throw, which ends Serveix.
            /// </summary>
            public void Dispose() { escolta.Stop(); }
        }

        private static byte[] Bytes(string hex)
        {
            return hex.Split(' ').Select(b => Convert.ToByte(b, 16)).ToArray();
        }

        private static string Hex(byte[] b)
        {
            return BitConverter.ToString(b).Replace('-', ' ');
        }

        /// <summary>
        /// The addresses and key must match the bytes in the scripted frames, LSB first: 0x0102
        /// appears as 02 01.
        /// </summary>
        private static ProtocolIec870 Iec(Contador contador)
        {
            var iec = new ProtocolIec870("LanBrirovia");
            iec.commLAN.IpAddress = IPAddress.Loopback;
            iec.commLAN.PortSocket = contador.Port;
            iec.commLAN.TypeProtocol = ProtocolType.Tcp;
            iec.commLAN.TimeoutComm = 2000;
            iec.Retries = 1;
            iec.AdrLink = 0x0102;
            iec.AdrPMeasure = 0x0304;
            iec.AccKey = 0x0A0B0C0D;
            return iec;
        }

        [Fact]
        public void LinkCheckAndLoginAcceptedOrRefused()
        {
            // Replies are used in order. The first answers CheckDeviceConnection and the rest
            // answer the two OpenSesion calls. The last reply is LoginOk with 0x40 set in its
            // tenth byte, which the second login must read as a refusal.
            using (var contador = new Contador("10 0B 02 01 0E 16", Ack, "10 0B 02 01 0E 16",
                Ack, LoginOk, Ack, "68 0D 0D 68 08 02 01 B7 01 47 04 03 00 0D 0C 0B 0A 3F 16"))
            {
                var iec = Iec(contador);
                Assert.True(iec.CheckDeviceConnection());
                Assert.True(iec.OpenSesion());
                iec.Disconnect();
                Assert.False(iec.OpenSesion());
                iec.Disconnect();

                // Only the first five received frames are compared.
                Assert.Equal(new[] { "10 49 02 01 4C 16", "10 40 02 01 43 16", "10 49 02 01 4C 16",
                    "68 0D 0D 68 73 02 01 B7 01 06 04 03 00 0D 0C 0B 0A 69 16", Poll },
                    contador.Rebudes.Take(5));
            }
        }

        [Fact]
        public void CheckFrameWantsLengthAndChecksum()
        {
            // No connection is set up. The false cases are a changed checksum, a fixed frame
            // missing its end byte, and a variable frame one byte short of L + 6.
            var iec = new ProtocolIec870("LanBrirovia");
            Assert.True(iec.CheckFrame(Bytes(Ack)));
            Assert.True(iec.CheckFrame(Bytes(LoginOk)));
            Assert.False(iec.CheckFrame(Bytes(LoginOk.Replace("FF 16", "FE 16"))));
            Assert.False(iec.CheckFrame(Bytes("10 00 02 01 03 16").Take(5).ToArray()));
            Assert.False(iec.CheckFrame(Bytes(LoginOk).Take(18).ToArray()));
        }

        [Fact]
        public void ReadRatiosParsesReply()
        {
            // After the C6 byte passed to ReadRm2, the data reply carries four little-endian
            // 32-bit values: F0 55 00 00 = 0x55F0 = 22000, then 6E = 110, C8 = 200 and 05 = 5.
            // These must land in PrimaryV, SecondaryV, PrimaryC and SecondaryC, and the 05 in the
            // tenth byte must land in CauseTransmissionConstructor.
            using (var contador = new Contador(Ack, LoginOk, Ack,
                "68 1A 1A 68 08 02 01 9D 01 05 04 03 00 C6 F0 55 00 00 6E 00 00 00 C8 00 00 00 05 00 00 00 FB 16"))
            {
                var iec = Iec(contador);
                Assert.True(iec.OpenSesion());
                Assert.True(iec.ReadRm2(0xC6));
                iec.Disconnect();

                Assert.Equal("68 0A 0A 68 73 02 01 9C 01 05 04 03 00 C6 E5 16", contador.Rebudes[2]);
                Assert.Equal(ProtocolIec870.CauseTransmission.allocationTaken, iec.CauseTransmissionConstructor);
                Assert.Equal(new uint[] { 22000, 110, 200, 5 },
                    new[] { iec.PrimaryV, iec.SecondaryV, iec.PrimaryC, iec.SecondaryC });
            }
        }

        [Fact]
        public void WriteRatiosTrueWhenAcceptedFalseWhenRefused()
        {
            // Same layout as the read reply, built from the values set below: 12000 = 0x2EE0 gives
            // E0 2E 00 00, and 400 = 0x190 gives 90 01 00 00.
            const string ratios = "C6 E0 2E 00 00 6E 00 00 00 90 01 00 00 05 00 00 00";
            // Two write exchanges. The first reply has 07 in its tenth byte and must give true;
            // the second has 47 and must give false. Their checksums, 90 and D0, differ by that
            // 0x40.
            using (var contador = new Contador(Ack, LoginOk,
                Ack, "68 1A 1A 68 08 02 01 9E 01 07 04 03 00 " + ratios + " 90 16",
                Ack, "68 1A 1A 68 08 02 01 9E 01 47 04 03 00 " + ratios + " D0 16"))
            {
                var iec = Iec(contador);
                iec.PrimaryV = 12000;
                iec.SecondaryV = 110;
                iec.PrimaryC = 400;
                iec.SecondaryC = 5;
                Assert.True(iec.OpenSesion());
                Assert.True(iec.WriteRm2(0xC6));
                Assert.False(iec.WriteRm2(0xC6));
                iec.Disconnect();

                // The third frame received is the write request, carrying the same ratio bytes
                // with 06 in the tenth byte.
                Assert.Equal("68 1A 1A 68 73 02 01 9E 01 06 04 03 00 " + ratios + " FA 16", contador.Rebudes[2]);
            }
        }
    }
}
