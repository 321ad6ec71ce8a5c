// Stand-in for the electricity meter device: listens on 127.0.0.1 over TCP (and UDP when asked),
// as the program's LAN link reaches a meter.
//
//   mono Meter.exe [port] [udp] [key=N] [link=N] [point=N] [trace]
//
// TCP always; with "udp" also UDP on the same port (one frame per datagram). port, key, link and
// point default to what the program's settings send by default: 2404, 1, 1, 1. "trace" prints
// every frame.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Meter
{
    /// <summary>Takes the frames of every connection to the meter and sends its answers.</summary>
    public class Servidor
    {
        readonly Comptador comptador;
        readonly TcpListener tcp;
        readonly UdpClient udp;
        public bool Traca;

        public Servidor(Comptador comptador, int port, bool ambUdp)
        {
            this.comptador = comptador;
            tcp = new TcpListener(IPAddress.Loopback, port);
            tcp.Start();
            if (ambUdp)
                udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, Port));
        }

        public int Port { get { return ((IPEndPoint)tcp.LocalEndpoint).Port; } }

        public void Inicia()
        {
            Fil(() =>
            {
                while (true)
                {
                    TcpClient client = tcp.AcceptTcpClient();
                    Fil(() => Connexio(client));
                }
            });
            if (udp != null)
                Fil(Datagrames);
        }

        public void Atura()
        {
            tcp.Stop();
            if (udp != null)
                udp.Close();
        }

        static void Fil(ThreadStart feina)
        {
            new Thread(() =>
            {
                // A closed socket ends the thread; anything else ends only that connection.
                try { feina(); }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
                catch (System.IO.IOException) { }
                catch (Exception e) { Console.Error.WriteLine(e); }
            }) { IsBackground = true }.Start();
        }

        /// <summary>One TCP connection, kept until the client closes it.</summary>
        void Connexio(TcpClient client)
        {
            using (client)
            {
                client.NoDelay = true;
                NetworkStream xarxa = client.GetStream();
                Enllac enllac = new Enllac(comptador);
                List<byte> rebuts = new List<byte>();
                byte[] buffer = new byte[1024];
                int n;
                while ((n = xarxa.Read(buffer, 0, buffer.Length)) > 0)
                {
                    rebuts.AddRange(buffer.Take(n));
                    byte[] trama;
                    while ((trama = Enllac.Extreu(rebuts)) != null)
                    {
                        byte[] resposta = Respon(enllac, trama);
                        if (resposta != null)
                            xarxa.Write(resposta, 0, resposta.Length);
                    }
                }
            }
        }

        /// <summary>UDP: each datagram holds a frame; each remote end has its own link.</summary>
        void Datagrames()
        {
            Dictionary<string, Enllac> enllacos = new Dictionary<string, Enllac>();
            while (true)
            {
                IPEndPoint remot = new IPEndPoint(IPAddress.Any, 0);
                List<byte> rebuts = udp.Receive(ref remot).ToList();
                Enllac enllac;
                if (!enllacos.TryGetValue(remot.ToString(), out enllac))
                    enllacos[remot.ToString()] = enllac = new Enllac(comptador);
                byte[] trama;
                while ((trama = Enllac.Extreu(rebuts)) != null)
                {
                    byte[] resposta = Respon(enllac, trama);
                    if (resposta != null)
                        udp.Send(resposta, resposta.Length, remot);
                }
            }
        }

        byte[] Respon(Enllac enllac, byte[] trama)
        {
            byte[] resposta = enllac.Tracta(trama);
            if (Traca)
                Console.WriteLine("RX " + BitConverter.ToString(trama) + "\nTX " + (resposta == null ? "-" : BitConverter.ToString(resposta)));
            return resposta;
        }
    }

    static class Program
    {
        static int Main(string[] args)
        {
            int port = 2404;
            if (args.Length > 0 && args[0].All(char.IsDigit))
                port = int.Parse(args[0]);
            else if (args.Any(a => a != "udp" && a != "trace" && !a.Contains("=")))
            {
                Console.Error.WriteLine("usage: mono Meter.exe [port] [udp] [key=N] [link=N] [point=N] [trace]");
                return 1;
            }
            Func<string, uint, uint> opcio = (nom, omissio) =>
            {
                string a = args.FirstOrDefault(x => x.StartsWith(nom + "="));
                return a == null ? omissio : uint.Parse(a.Substring(nom.Length + 1));
            };
            Comptador comptador = new Comptador(opcio("key", 1), (ushort)opcio("link", 1), (ushort)opcio("point", 1));
            bool ambUdp = args.Contains("udp");
            Servidor servidor = new Servidor(comptador, port, ambUdp) { Traca = args.Contains("trace") };
            servidor.Inicia();
            Console.WriteLine("Meter stand-in on 127.0.0.1:" + servidor.Port + (ambUdp ? " TCP and UDP" : " TCP")
                + ", link address " + comptador.AdrEnllac + ", measure point " + comptador.AdrPunt + ", key " + opcio("key", 1));
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
