// Stand-in for the electricity meter device: what only a meter produces, computed from its state
// and its clock: the load it measures (energies, powers, voltages, currents), the tariff records
// of its contracts, its load curves and the supply-quality incidents on its phases.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Meter
{
    public partial class Comptador
    {
        static readonly DateTime Origen = new DateTime(2000, 1, 1);
        const double PotenciaMitjana = 1500, Oscillacio = 900;     // W per phase: daily mean and swing
        static readonly double[] FactorFase = { 0.9, 1.0, 1.1 };
        const double Reactiva = 0.3;                                // inductive var per W
        const int MaximRegistres = 5000;                            // depth of the load-curve memory

        /// <summary>The meter measures from its date of manufacture on.</summary>
        DateTime Installacio { get { return DeTa(tInterns[0x21], 0) ?? Origen; } }

        #region Load
        static double Hores(DateTime t) { return (t - Origen).TotalHours; }

        /// <summary>Active energy (Wh) of a mean phase since the origin: the integral of the load.</summary>
        static double Integral(double u)
        {
            return PotenciaMitjana * u - Oscillacio * 24 / (2 * Math.PI) * Math.Cos(2 * Math.PI * (u - 9) / 24);
        }

        /// <summary>Registers at t (Wh, varh): AI, AE, R1, R2, R3, R4, reserves 7 and 8.</summary>
        double[] Registres(DateTime t)
        {
            double u0 = Hores(Installacio), u = Math.Max(u0, Hores(t));
            double ai = 3 * (Integral(u) - Integral(u0));
            return new[] { ai, 0, Reactiva * ai, 0, 0, 60 * (u - u0), 0, 0 };
        }

        /// <summary>A register as the meter shows it: whole units, rolling over at 10^9.</summary>
        static uint Reg(double v)
        {
            return (uint)(Math.Floor(Math.Max(0, v)) % 1000000000);
        }

        double TensioNominal { get { return Num(tQualitat[0xC0], 0, 3) / Math.Sqrt(3); } }

        double Tensio(int fase, DateTime t)
        {
            double v = TensioNominal * (1 + 0.02 * Math.Sin(2 * Math.PI * (Hores(t) - 4 * fase) / 24));
            foreach (Incident i in Incidents(t, t))
                if (i.Fase == fase && t >= i.Inici && t < i.Fi)
                    v = TensioNominal * i.Nivell / 100;
            return v;
        }

        double Potencia(int fase, DateTime t)
        {
            if (Tensio(fase, t) == 0)
                return 0;
            return FactorFase[fase - 1] * (PotenciaMitjana + Oscillacio * Math.Sin(2 * Math.PI * (Hores(t) - 9) / 24));
        }

        double Corrent(int fase, DateTime t)
        {
            double v = Tensio(fase, t), p = Potencia(fase, t);
            return v == 0 ? 0 : p * Math.Sqrt(1 + Reactiva * Reactiva) / v;
        }

        byte Bateria()
        {
            return (byte)Math.Max(0, Math.Min(100, 100 - (Ara - bateria).TotalDays / 73));
        }

        bool SenseTensio(int fase, DateTime t)
        {
            return Tensio(fase, t) < TensioNominal * tQualitat[0xC3][0] / 100;
        }

        /// <summary>162: C0 energies, C1 active/reactive power and power factor, C2 current and voltage.</summary>
        byte[] Instantani(byte codi)
        {
            DateTime ara = Ara;
            List<byte> d = new List<byte>();
            switch (codi)
            {
                case 0xC0:
                    foreach (double e in Registres(ara).Take(6))
                        d.AddRange(U32(Reg(e)));
                    break;
                case 0xC1:
                    double[] p = Enumerable.Range(1, 3).Select(f => Potencia(f, ara)).ToArray();
                    d.AddRange(PotenciaFase(p.Sum()));
                    foreach (double x in p)
                        d.AddRange(PotenciaFase(x));
                    break;
                case 0xC2:
                    for (int f = 1; f <= 3; f++)
                    {
                        d.AddRange(U24((uint)Math.Round(Corrent(f, ara) * 10)));
                        d.AddRange(U24((uint)Math.Round(Tensio(f, ara) * 10)));
                        d.Add(0);
                    }
                    break;
                default:
                    return null;
            }
            d.AddRange(Ta(ara, Estiu(ara)));
            return d.ToArray();
        }

        /// <summary>P (W) and Q (var) in 3 bytes each, power factor in thousandths in 10 bits.</summary>
        static byte[] PotenciaFase(double p)
        {
            double q = Reactiva * p;
            uint fp = p == 0 ? 1000 : (uint)Math.Round(1000 * p / Math.Sqrt(p * p + q * q));
            return U24((uint)Math.Round(p)).Concat(U24((uint)Math.Round(q))).Concat(new[] { (byte)fp, (byte)((fp >> 8) & 3) }).ToArray();
        }

        /// <summary>Objects whose value the meter measures instead of keeping; null for the others.</summary>
        byte[] Mesurat(Taula t, byte codi)
        {
            DateTime ara = Ara;
            if (t == tRm2)
                switch (codi)
                {
                    case 0xC0: return new[] { Bateria() };
                    case 0xC3: return new[] { Bateria() < 20 ? (byte)2 : (byte)1, Enumerable.Range(1, 3).Any(f => SenseTensio(f, ara)) ? (byte)2 : (byte)1 };
                    case 0xC4: return Enumerable.Range(1, 3).Select(f => SenseTensio(f, ara) ? (byte)2 : (byte)1).ToArray();
                }
            if (t != tInterns)
                return null;
            switch (codi)
            {
                // Calibration points: what the converters read, through the gains and offsets held.
                case 0x14: return Fases(f => Tensio(f, ara) * 10 * Guany(0x0A, f));
                case 0x16: return Fases(f => Potencia(f, ara) * Guany(0x0C, f) + (int)Num(tInterns[0x0E], 4 * f - 4, 4));
                case 0x17: return Fases(f => Reactiva * Potencia(f, ara) * Guany(0x0D, f) + (int)Num(tInterns[0x0F], 4 * f - 4, 4));
                case 0x18: return Registres(ara).Take(6).SelectMany(e => U32(Reg(e))).ToArray();
                case 0x19: return Fases(f => Potencia(f, ara));
                case 0x1A: return Fases(f => Reactiva * Potencia(f, ara));
                case 0x26: return U16((uint)(short)Math.Round(200 + 50 * Math.Sin(2 * Math.PI * (Hores(ara) - 15) / 24) + (short)Num(tInterns[0x2B], 0, 2)));
                case 0x2E: return U16(crcFirmware);
                case 0x2F:
                    double[] i = Enumerable.Range(1, 3).Select(f => Corrent(f, ara) * 10).ToArray();
                    return U16((uint)Math.Round(Math.Sqrt(Math.Max(0, i[0] * i[0] + i[1] * i[1] + i[2] * i[2] - i[0] * i[1] - i[1] * i[2] - i[2] * i[0]))));
                case 0x30: return U16(0);
                case 0x71:
                    byte alarmes = (byte)(Bateria() < 20 ? 1 : 0);
                    for (int f = 1; f <= 3; f++)
                        if (SenseTensio(f, ara)) alarmes |= (byte)(1 << f);
                    return new byte[] { alarmes, 0, 0, 0 };
            }
            return null;
        }

        static byte[] Fases(Func<int, double> valor)
        {
            return Enumerable.Range(1, 3).SelectMany(f => U32((uint)(int)Math.Round(valor(f)))).ToArray();
        }

        double Guany(byte codi, int fase)
        {
            return Num(tInterns[codi], 2 * fase - 2, 2) / 32768.0;
        }
        #endregion

        #region Tariffs
        /// <summary>The tariff period (1-9) of each hour of a day for a contract.</summary>
        byte[] PerfilDia(Contracte c, DateTime dia)
        {
            foreach (byte[] e in c.Especials)
                if (Coincideix(e, dia))
                    return Periodes(c.PerfilsEspecials, e[5]);
            bool festiu = c.Festius.Any(f => Coincideix(f, dia))
                || (c.TipusTemporada == 2 && (dia.DayOfWeek == DayOfWeek.Saturday || dia.DayOfWeek == DayOfWeek.Sunday));
            // The season in force is the last one begun in the year, or the year's last one.
            byte[] temporada = null, darrera = null;
            foreach (byte[] s in c.Temporades.OrderBy(s => (s[3] & 0x0F) * 100 + (s[2] & 0x1F)))
            {
                if ((s[3] & 0x0F) * 100 + (s[2] & 0x1F) <= dia.Month * 100 + dia.Day)
                    temporada = s;
                darrera = s;
            }
            temporada = temporada ?? darrera;
            int perfil = temporada == null ? 1 : festiu ? temporada[5] >> 4 : temporada[5] & 0x0F;
            return Periodes(c.Perfils, perfil);
        }

        static byte[] Periodes(List<byte[]> perfils, int n)
        {
            byte[] r = new byte[24];
            for (int h = 0; h < 24; h++)
            {
                int v = n >= 1 && n <= perfils.Count ? (perfils[n - 1][h / 2] >> (h % 2 * 4)) & 0x0F : 1;
                r[h] = (byte)Math.Max(1, v);
            }
            return r;
        }

        /// <summary>Whether a date (type A, with day/month/year wildcards) falls on a day.</summary>
        static bool Coincideix(byte[] ta, DateTime dia)
        {
            byte m = ta[3];
            return ((m & 0x40) != 0 || (ta[2] & 0x1F) == dia.Day) && ((m & 0x20) != 0 || (m & 0x0F) == dia.Month)
                && ((m & 0x10) != 0 || (ta[4] & 0x7F) == dia.Year % 100);
        }

        /// <summary>Billing closings of a contract up to a time: the day of month it closes on
        /// (254: the first; 255: none) and the closings ordered by the PC.</summary>
        List<DateTime> Tancaments(Contracte c, DateTime fins)
        {
            DateTime inst = Installacio;
            List<DateTime> l = c.Tancaments.Where(x => x > inst && x <= fins).ToList();
            if (c.FiFacturacio != 255)
                for (DateTime m = new DateTime(inst.Year, inst.Month, 1); m <= fins; m = m.AddMonths(1))
                {
                    DateTime x = m.AddDays((c.FiFacturacio <= 28 ? c.FiFacturacio : 1) - 1);
                    if (x > inst && x <= fins)
                        l.Add(x);
                }
            return l.Distinct().OrderBy(x => x).ToList();
        }

        /// <summary>Registers per tariff period (0: total) at a cut, and the highest quarter-hour
        /// demand since the cut before.</summary>
        class Foto
        {
            public double[,] E = new double[10, 3];                 // AI, R inductive, R capacitive
            public double[] Max = new double[10];
            public DateTime[] DataMax = new DateTime[10];
        }

        List<Foto> Recorre(Contracte c, List<DateTime> talls)
        {
            int[] canals = { 0, 2, 5 };
            List<Foto> fotos = new List<Foto>();
            Foto f = new Foto();
            DateTime t = Installacio, dia = DateTime.MinValue;
            double[] e0 = Registres(t);
            byte[] perfil = null;
            foreach (DateTime tall in talls)
            {
                while (t < tall)
                {
                    DateTime t1 = new DateTime(t.Year, t.Month, t.Day, t.Hour, t.Minute / 15 * 15, 0).AddMinutes(15);
                    if (t1 > tall)
                        t1 = tall;
                    if (t.Date != dia)
                    {
                        dia = t.Date;
                        perfil = PerfilDia(c, dia);
                    }
                    int p = perfil[t.Hour];
                    double[] e1 = Registres(t1);
                    for (int j = 0; j < 3; j++)
                    {
                        f.E[0, j] += e1[canals[j]] - e0[canals[j]];
                        f.E[p, j] += e1[canals[j]] - e0[canals[j]];
                    }
                    double demanda = (e1[0] - e0[0]) / (t1 - t).TotalHours;
                    foreach (int k in new[] { 0, p })
                        if (demanda > f.Max[k])
                        {
                            f.Max[k] = demanda;
                            f.DataMax[k] = t1;
                        }
                    e0 = e1;
                    t = t1;
                }
                fotos.Add(new Foto { E = (double[,])f.E.Clone(), Max = f.Max, DataMax = f.DataMax });
                f.Max = new double[10];
                f.DataMax = new DateTime[10];
            }
            return fotos;
        }

        /// <summary>
        /// 133: the records of the billing period in course; 134: those of the billing periods
        /// closed in the asked period. One record per tariff period used (and the total) per
        /// frame.
        /// </summary>
        List<Asdu> DescarregaTarifes(Asdu p, bool memoria)
        {
            Contracte c = ContracteDe(p.Ra);
            Valida(p.Ra <= 136 && !c.Esborrat, NO_DISPONIBLE);
            DateTime ara = Ara, des = DateTime.MinValue, fins = ara;
            if (memoria)
            {
                byte[] b = Comprova(p.Dades, 10);
                des = DeTa(b, 0) ?? des;
                fins = DeTa(b, 5) ?? fins;
            }
            List<DateTime> talls = Tancaments(c, ara);
            talls.Insert(0, Installacio);
            if (!memoria)
                talls = new List<DateTime> { talls.Last(), ara };
            List<Foto> fotos = Recorre(c, talls);
            int periodes = c.Perfils.Concat(c.PerfilsEspecials).SelectMany(x => x).Select(x => Math.Max(x & 0x0F, x >> 4)).DefaultIfEmpty(1).Max();
            List<Asdu> r = Eco(p, CONFIRMACIO);
            for (int k = 1; k < talls.Count; k++)
                if (!memoria || (talls[k] >= des && talls[k] < fins.AddMinutes(1)))
                    for (int per = 0; per <= Math.Max(1, periodes); per++)
                        r.Add(new Asdu(memoria ? (byte)136 : (byte)135, 1, PETICIO, p.Ra, Registre(c, p.Ra, per, fotos[k - 1], fotos[k], talls[k - 1], talls[k])));
            r.Add(Fi(p));
            return r;
        }

        /// <summary>
        /// One tariff record: code (20/30/40 total of contract 1/2/3, plus the period), absolute
        /// and billing-period active, inductive and capacitive energies, two reserves, the highest
        /// demand with its date, the excess over the power contracted for the period, and the
        /// billing period's dates.
        /// </summary>
        byte[] Registre(Contracte c, byte ra, int per, Foto a, Foto b, DateTime ini, DateTime fi)
        {
            List<byte> d = new List<byte> { (byte)(10 * (ra - 132) + per) };
            for (int j = 0; j < 3; j++)
            {
                d.AddRange(U32(Reg(b.E[per, j])));
                d.AddRange(U32(Reg(b.E[per, j] - a.E[per, j])));
                d.Add(0);
            }
            d.AddRange(new byte[10]);
            uint maxim = (uint)Math.Round(b.Max[per]);
            DateTime dataMax = b.Max[per] > 0 ? b.DataMax[per] : ini;
            d.AddRange(U32(maxim));
            d.AddRange(Ta(dataMax, Estiu(dataMax)));
            d.Add(0);
            int i = c.Tarifes.IndexOf((byte)(20 + per));
            uint contractada = per > 0 && i >= 0 ? c.Potencies[i] : 0;
            d.AddRange(U32(contractada > 0 && maxim > contractada ? maxim - contractada : 0));
            d.Add(0);
            d.AddRange(Ta(ini, Estiu(ini)));
            d.AddRange(Ta(fi, Estiu(fi)));
            return d.ToArray();
        }
        #endregion

        #region Load curves
        /// <summary>Integration period (minutes) of a curve: 11 and 12 as set, 21 and 22 daily.</summary>
        int PeriodeCorba(byte ra)
        {
            int periode = ra == 11 ? tRm2[0xC5][0] : ra == 12 ? tRm2[0xC5][1] : ra == 21 || ra == 22 ? 1440 : 0;
            Valida(periode > 0, NO_DISPONIBLE);
            return periode;
        }

        /// <summary>Ends of the integration periods within a period, measured already and kept in
        /// memory: periods end on whole multiples from midnight.</summary>
        IEnumerable<DateTime> Instants(DateTime des, DateTime fins, int periode)
        {
            DateTime ara = Ara;
            if (fins > ara)
                fins = ara;
            DateTime primer = fins.AddMinutes(-periode * (double)MaximRegistres);
            if (des < primer) des = primer;
            if (des < Installacio) des = Installacio;
            DateTime t = des.Date.AddMinutes(Math.Ceiling((des - des.Date).TotalMinutes / periode) * periode);
            for (; t <= fins; t = t.AddMinutes(periode))
                yield return t;
        }

        /// <summary>Qualifier of a period: CA (0x40) when the clock was set within it.</summary>
        byte Qualificador(DateTime des, DateTime fins)
        {
            return esdeveniments.Any(e => e.Grup == 220 && e.Data > des && e.Data <= fins) ? (byte)0x40 : (byte)0;
        }

        /// <summary>
        /// 189 absolute / 190 incremental: one record per frame (140 / 139): the kind (9: 8
        /// channels, 10: 6, 11: 3), each channel's value and qualifier, and the period's end.
        /// </summary>
        List<Asdu> DescarregaCorba(Asdu p)
        {
            byte[] b = Comprova(p.Dades, 11);
            int[] canals = b[0] == 9 ? new[] { 0, 1, 2, 3, 4, 5, 6, 7 } : b[0] == 10 ? new[] { 0, 1, 2, 3, 4, 5 } : b[0] == 11 ? new[] { 0, 2, 5 } : null;
            Valida(canals != null, OBJECTE_DESCONEGUT);
            int periode = PeriodeCorba(p.Ra);
            bool absoluts = p.Ti == 189;
            List<Asdu> r = Eco(p, CONFIRMACIO);
            foreach (DateTime t in Instants(DeTa(b, 1) ?? DateTime.MinValue, DeTa(b, 6) ?? DateTime.MaxValue, periode))
            {
                double[] e = Registres(t), e0 = Registres(t.AddMinutes(-periode));
                byte q = Qualificador(t.AddMinutes(-periode), t);
                List<byte> d = new List<byte> { b[0] };
                foreach (int k in canals)
                {
                    d.AddRange(U32(Reg(absoluts ? e[k] : e[k] - e0[k])));
                    d.Add(q);
                }
                d.AddRange(Ta(t, Estiu(t)));
                r.Add(new Asdu(absoluts ? (byte)140 : (byte)139, 1, PETICIO, p.Ra, d.ToArray()));
            }
            r.Add(Fi(p));
            return r;
        }

        /// <summary>
        /// 122 absolute / 123 incremental: the totals a0..a1 (1 AI, 2 AE, 3-6 R1-R4, 7-8 reserves)
        /// of each integration period, in frames 8 / 11.
        /// </summary>
        List<Asdu> DescarregaTotals(Asdu p)
        {
            byte[] b = Comprova(p.Dades, 12);
            Valida(b[0] >= 1 && b[0] <= b[1] && b[1] <= 8, OBJECTE_DESCONEGUT);
            int periode = PeriodeCorba(p.Ra);
            bool absoluts = p.Ti == 122;
            List<Asdu> r = Eco(p, CONFIRMACIO);
            foreach (DateTime t in Instants(DeTa(b, 2) ?? DateTime.MinValue, DeTa(b, 7) ?? DateTime.MaxValue, periode))
            {
                double[] e = Registres(t), e0 = Registres(t.AddMinutes(-periode));
                byte q = Qualificador(t.AddMinutes(-periode), t);
                List<byte> d = new List<byte>();
                for (int a = b[0]; a <= b[1]; a++)
                {
                    d.Add((byte)a);
                    d.AddRange(U32(Reg(absoluts ? e[a - 1] : e[a - 1] - e0[a - 1])));
                    d.Add(q);
                }
                d.AddRange(Ta(t, Estiu(t)));
                r.Add(new Asdu(absoluts ? (byte)8 : (byte)11, (byte)(b[1] - b[0] + 1), PETICIO, p.Ra, d.ToArray()));
            }
            r.Add(Fi(p));
            return r;
        }
        #endregion

        #region Supply quality
        /// <summary>A disturbance of one phase: the voltage held at a level (% of nominal).</summary>
        struct Incident
        {
            public int Fase;
            public double Nivell;
            public DateTime Inici, Fi;
        }

        static uint Hash(uint x)
        {
            x ^= x >> 16; x *= 0x7feb352d; x ^= x >> 15; x *= 0x846ca68b; x ^= x >> 16;
            return x;
        }

        /// <summary>
        /// The disturbances of the supply overlapping a period. Each day and phase has one in four
        /// chances of a sag (80-95 %), a swell (105-115 %) or a cut, of 1 to 30 minutes.
        /// </summary>
        IEnumerable<Incident> Incidents(DateTime des, DateTime fins)
        {
            DateTime inici = des < Installacio.AddDays(1) ? Installacio.Date : des.Date.AddDays(-1);
            DateTime darrer = fins > Ara.AddDays(1) ? Ara.AddDays(1) : fins;
            for (DateTime dia = inici; dia <= darrer.Date; dia = dia.AddDays(1))
                for (int f = 1; f <= 3; f++)
                {
                    uint h = Hash((uint)((dia - Origen).Days * 4 + f));
                    if (h % 4 != 0)
                        continue;
                    uint tipus = (h >> 4) % 3;
                    Incident i = new Incident { Fase = f, Inici = dia.AddMinutes((h >> 8) % 1440) };
                    i.Nivell = tipus == 0 ? 80 + (h >> 12) % 16 : tipus == 1 ? 105 + (h >> 12) % 11 : 0;
                    i.Fi = i.Inici.AddMinutes(1 + (h >> 20) % 30);
                    if (i.Fi > des && i.Inici <= fins)
                        yield return i;
                }
        }

        /// <summary>
        /// How the quality settings count a disturbance lasting until a time: 3 a lack of supply
        /// (below the threshold for the minimum lack time), 1 over or 2 under the limits (for the
        /// minimum time out of limits), 0 none.
        /// </summary>
        byte Classifica(Incident i, DateTime fi)
        {
            double minuts = (fi - i.Inici).TotalMinutes;
            if (i.Nivell < tQualitat[0xC3][0] && minuts >= tQualitat[0xC4][0])
                return 3;
            if (minuts < tQualitat[0xC5][0])
                return 0;
            if (i.Nivell > 100 + tQualitat[0xC1][0])
                return 1;
            return i.Nivell < 100 - tQualitat[0xC2][0] ? (byte)2 : (byte)0;
        }

        /// <summary>
        /// 167: incidents begun and ended in a period; 169: incidents in course. Object C0 (or 0):
        /// voltage out of limits (kind, phase, dates); C1 (or 1): lack of supply (phase, dates).
        /// One incident per frame.
        /// </summary>
        List<Asdu> DescarregaIncidencies(Asdu p)
        {
            bool curs = p.Ti == 169;
            byte[] b = Comprova(p.Dades, curs ? 1 : 11);
            byte obj = b[0] == 0 || b[0] == 0xC0 ? (byte)0xC0 : b[0] == 1 || b[0] == 0xC1 ? (byte)0xC1 : (byte)0;
            Valida(obj != 0, OBJECTE_DESCONEGUT);
            DateTime ara = Ara;
            DateTime des = curs ? ara : DeTa(b, 1) ?? Installacio, fins = curs ? ara : DeTa(b, 6) ?? ara;
            if (fins > ara)
                fins = ara;
            List<Asdu> r = Eco(p, CONFIRMACIO);
            foreach (Incident i in Incidents(des, fins))
            {
                if (curs ? ara >= i.Fi : i.Inici < des || i.Inici >= fins.AddMinutes(1) || i.Fi > ara)
                    continue;
                byte tipus = Classifica(i, curs ? ara : i.Fi);
                if (tipus == 0 || (obj == 0xC1) != (tipus == 3))
                    continue;
                List<byte> d = new List<byte> { obj };
                if (obj == 0xC0)
                    d.Add(tipus);
                d.Add((byte)i.Fase);
                d.AddRange(Tb(i.Inici));
                if (!curs)
                    d.AddRange(Tb(i.Fi));
                r.Add(new Asdu(curs ? (byte)170 : (byte)168, 1, PETICIO, 0, d.ToArray()));
            }
            r.Add(Fi(p));
            return r;
        }
        #endregion
    }
}
