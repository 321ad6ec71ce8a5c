// Stand-in for the electricity meter device: the IEC 870-5-102 link layer (FT1.2 frames) of one
// connection, as the program's Iec870 drives it.
using System;
using System.Collections.Generic;

namespace Meter
{
    /// <summary>
    /// One application unit: type, count of objects, cause of transmission, record address and
    /// the bytes of its objects.
    /// </summary>
    public class Asdu
    {
        public byte Ti, Vsq, Cot, Ra;
        public byte[] Dades;

        public Asdu(byte ti, byte vsq, byte cot, byte ra, byte[] dades)
        {
            Ti = ti; Vsq = vsq; Cot = cot; Ra = ra; Dades = dades ?? new byte[0];
        }
    }

    /// <summary>
    /// Link state of one connection (TCP) or one remote end (UDP): the replies waiting for the
    /// class-2 poll, the open session and the last frame, so that a repeated frame gets the same
    /// reply again.
    /// </summary>
    public class Enllac
    {
        const byte INICI_FIXA = 0x10, INICI_VARIABLE = 0x68, FI = 0x16;
        const byte CONFIRMA = 0x00, SENSE_DADES = 0x09, ESTAT_ENLLAC = 0x0B, DADES_USUARI = 0x08;

        readonly Comptador comptador;
        readonly Queue<byte[]> cua = new Queue<byte[]>();
        byte[] darreraRebuda, darreraResposta;

        public bool Sessio;
        public ushort Adr, Punt;

        public Enllac(Comptador comptador)
        {
            this.comptador = comptador;
        }

        /// <summary>
        /// Answers one frame from the PC; null when the frame is not for this meter.
        /// </summary>
        public byte[] Tracta(byte[] t)
        {
            // Addresses written during a session take effect when the next one starts (the poll
            // for the logout's reply still goes to the old address).
            bool fixa = t[0] == INICI_FIXA;
            if (!Sessio && !(fixa && (t[1] & 0x0F) == 0x0B))
            {
                Adr = comptador.AdrEnllac;
                Punt = comptador.AdrPunt;
            }
            int p = fixa ? 1 : 4;
            byte control = t[p];
            ushort adr = (ushort)(t[p + 1] | t[p + 2] << 8);
            if (adr != Adr && adr != 0xFFFF)
                return null;

            // A frame with FCV that repeats the previous one byte for byte is a retry: the PC
            // lost the reply, so it gets the same reply again.
            bool fcv = (control & 0x10) != 0;
            if (fcv && darreraRebuda != null && Iguals(t, darreraRebuda))
                return darreraResposta;

            byte[] resposta;
            if (!fixa)
            {
                cua.Clear();
                Asdu peticio = new Asdu(t[7], t[8], t[9], t[12], Tros(t, 13, t.Length - 15));
                ushort punt = (ushort)(t[10] | t[11] << 8);
                foreach (Asdu a in comptador.Tracta(this, peticio, punt))
                    cua.Enqueue(Variable(a));
                resposta = Fixa(CONFIRMA);
            }
            else
            {
                switch (control & 0x0F)
                {
                    case 0x09:  // request link status
                        resposta = Fixa(ESTAT_ENLLAC);
                        break;
                    case 0x00:  // reset remote link
                        cua.Clear();
                        resposta = Fixa(CONFIRMA);
                        break;
                    case 0x0B:  // request class 2 data
                        resposta = cua.Count > 0 ? cua.Dequeue() : Fixa(SENSE_DADES);
                        break;
                    default:
                        resposta = Fixa(SENSE_DADES);
                        break;
                }
            }
            darreraRebuda = fcv ? t : null;
            darreraResposta = resposta;
            return resposta;
        }

        byte[] Fixa(byte control)
        {
            byte[] t = { INICI_FIXA, control, (byte)Adr, (byte)(Adr >> 8), 0, FI };
            t[4] = Suma(t, 1, 3);
            return t;
        }

        byte[] Variable(Asdu a)
        {
            int l = 9 + a.Dades.Length;
            byte[] t = new byte[l + 6];
            t[0] = t[3] = INICI_VARIABLE;
            t[1] = t[2] = (byte)l;
            t[4] = DADES_USUARI;
            t[5] = (byte)Adr; t[6] = (byte)(Adr >> 8);
            t[7] = a.Ti; t[8] = a.Vsq; t[9] = a.Cot;
            t[10] = (byte)Punt; t[11] = (byte)(Punt >> 8);
            t[12] = a.Ra;
            Array.Copy(a.Dades, 0, t, 13, a.Dades.Length);
            t[l + 4] = Suma(t, 4, l);
            t[l + 5] = FI;
            return t;
        }

        /// <summary>
        /// Takes the next whole, well-formed frame off the front of the received bytes; bytes that
        /// start no frame are dropped. Null while a frame is still incomplete.
        /// </summary>
        public static byte[] Extreu(List<byte> b)
        {
            while (b.Count > 0)
            {
                int n;
                if (b[0] == INICI_FIXA)
                    n = 6;
                else if (b[0] == INICI_VARIABLE && b.Count >= 4 && b[1] == b[2] && b[3] == INICI_VARIABLE && b[1] >= 9)
                    n = b[1] + 6;
                else if (b[0] == INICI_VARIABLE && b.Count < 4)
                    return null;
                else
                {
                    b.RemoveAt(0);
                    continue;
                }
                if (b.Count < n)
                    return null;
                byte[] t = b.GetRange(0, n).ToArray();
                bool bona = n == 6 ? t[4] == Suma(t, 1, 3) && t[5] == FI : t[n - 2] == Suma(t, 4, n - 6) && t[n - 1] == FI;
                if (bona)
                {
                    b.RemoveRange(0, n);
                    return t;
                }
                b.RemoveAt(0);
            }
            return null;
        }

        static byte Suma(byte[] t, int des, int n)
        {
            byte s = 0;
            for (int i = des; i < des + n; i++)
                s += t[i];
            return s;
        }

        static bool Iguals(byte[] a, byte[] b)
        {
            if (a.Length != b.Length)
                return false;
            for (int i = 0; i < a.Length; i++)
                if (a[i] != b[i])
                    return false;
            return true;
        }

        internal static byte[] Tros(byte[] b, int des, int n)
        {
            byte[] r = new byte[Math.Max(0, n)];
            Array.Copy(b, des, r, 0, r.Length);
            return r;
        }
    }
}
