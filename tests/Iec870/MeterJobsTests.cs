/*
 * Drives each meter job of ProtocolIec870 over TCP to a Servidor that wraps one Comptador and is
 * started in the constructor and stopped in Dispose. xUnit builds a new class instance for each
 * test, so each test gets a fresh Comptador, and its state carries across the separate protocol
 * objects that test opens. Iec builds a client aimed at meter.Port. Session also opens a session
 * and asserts that it opened. Most tests write in one session, close it, and read back through a
 * new object from Session, so the values read can only have come from the Comptador and not from
 * the writing client.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Iec870;
using Meter;
using Utilities;
using Xunit;

namespace Tests.Iec870
{
    // Each job of Iec870 through its own public calls, over its LAN link, against the meter's
    // stand-in (stubs/Meter) listening on a free port of 127.0.0.1.
    public class MeterJobsTests : IDisposable
    {
        /// <summary>
        /// The one Comptador behind every client a test creates;
        /// InternalParametersWrittenAreReadBackAndEnergiesMeasured reads its private fields to see
        /// what a write stored.
        /// </summary>
        private readonly Comptador comptador = new Comptador();
        private readonly Servidor meter;

        public MeterJobsTests()
        {
            // The port is given as 0, and Iec takes the one to connect to from meter.Port instead
            // of a fixed number.
            meter = new Servidor(comptador, 0, false);
            meter.Inicia();
        }

        public void Dispose()
        {
            meter.Atura();
        }

        /// <summary>
        /// The key defaults to 1, which the meter in these tests accepts; the refusal test passes 7
        /// to get a refused session.
        /// </summary>
        private ProtocolIec870 Iec(uint key = 1)
        {
            var iec = new ProtocolIec870("LanBrirovia");
            iec.commLAN.IpAddress = IPAddress.Loopback;
            iec.commLAN.PortSocket = meter.Port;
            iec.commLAN.TypeProtocol = ProtocolType.Tcp;
            iec.commLAN.TimeoutComm = 2000;
            iec.Retries = 2;
            iec.AccKey = key;
            return iec;
        }

        // A session opened on a new protocol object, as a later Receive would do.
        private ProtocolIec870 Session()
        {
            var iec = Iec();
            // Asserting here makes a refused session fail the test where it opens, not at a later
            // read whose failure would be harder to trace.
            Assert.True(iec.OpenSesion());
            return iec;
        }

        /// <summary>
        /// Wraps a DateTime in the protocol's date type, which WriteTime, DownloadEvents and
        /// WriteContractPower take.
        /// </summary>
        private static ProtocolIec870.TypeDateProtocol Date(DateTime t)
        {
            var d = new ProtocolIec870.TypeDateProtocol();
            d.DateConfig = t;
            return d;
        }

        [Fact]
        public void SessionOpensWithTheKeyAndClosesAndAWrongKeyIsRefused()
        {
            var iec = Iec();
            Assert.True(iec.CheckDeviceConnection());
            Assert.True(iec.OpenSesion());
            Assert.True(iec.CloseSesion());

            var wrong = Iec(7);
            // With key 7 the session is refused and a later ReadTime fails too. The cause of
            // transmission kept from the meter's answer is RejectionActivation, and Disconnect
            // drops the link since there is no session to close.
            Assert.False(wrong.OpenSesion());
            Assert.False(wrong.ReadTime());
            Assert.Equal(ProtocolIec870.CauseTransmission.RejectionActivation, wrong.CauseTransmissionConstructor);
            wrong.Disconnect();
        }

        [Fact]
        public void TransformerRatiosWrittenAreReadBack()
        {
            var iec = Session();
            iec.PrimaryV = 22000;
            iec.SecondaryV = 110;
            iec.PrimaryC = 200;
            iec.SecondaryC = 5;
            // The four ratio properties are set first because WriteRm2 sends what the object
            // holds; the later ReadRm2 on a new object fills the same four properties.
            Assert.True(iec.WriteRm2(0xC6));
            iec.CloseSesion();

            var other = Session();
            Assert.True(other.ReadRm2(0xC6));
            // A read answered with data leaves DemandRequest as the cause of transmission.
            Assert.Equal(ProtocolIec870.CauseTransmission.DemandRequest, other.CauseTransmissionConstructor);
            Assert.Equal(new uint[] { 22000, 110, 200, 5 }, new[] { other.PrimaryV, other.SecondaryV, other.PrimaryC, other.SecondaryC });

            // The identifier read together with the object after it leaves that object in place.
            other.IdenProg = "IDENTIFICADOR-PROGRAMA-01";
            other.PushButton = 1;
            // The array overload writes both addresses in one call, taking IdenProg and PushButton
            // from the object.
            Assert.True(other.WriteRm2(new byte[] { 0xC8, 0xC9 }));
            other.CloseSesion();
            var third = Session();
            Assert.True(third.ReadRm2(new byte[] { 0xC8, 0xC9 }));
            Assert.Equal("IDENTIFICADOR-PROGRAMA-01", third.IdenProg);
            Assert.Equal(1, third.PushButton);
            third.CloseSesion();
        }

        [Fact]
        public void TimeSetIsTheTimeReadBack()
        {
            // Day 3 and month 2 differ, so a day and month swapped while parsing would show up as
            // a different date.
            var set = new DateTime(2025, 2, 3, 4, 5, 6);
            var iec = Session();
            Assert.True(iec.WriteTime(Date(set)));
            Assert.True(iec.ReadTime());
            double drift = (iec.TimeCurrent.DateConfig - set).TotalSeconds;
            // The range lets the meter's clock run up to 5 seconds between the write and the read,
            // but not fall behind the time set.
            Assert.InRange(drift, 0, 5);
            // Read on a machine whose culture puts the month first, the 3rd of February stays so.
            CultureInfo cultura = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            try
            {
                Assert.True(iec.ReadTime());
            }
            finally
            {
                // Restoring in finally keeps en-US from leaking into later tests on this thread,
                // even when ReadTime throws.
                CultureInfo.CurrentCulture = cultura;
            }
            // Only the date is compared, since seconds have passed since the write.
            Assert.Equal(set.Date, iec.TimeCurrent.DateConfig.Date);
            iec.CloseSesion();
        }

        [Fact]
        public void EventsOfAGroupAreDownloadedForThePeriod()
        {
            var iec = Session();
            // The download below expects six events with Spa 131 whose Spq values are 1 to 6, one
            // for each of these six addresses, in order.
            Assert.True(iec.WriteServiceQuality(new byte[] { 0xC0, 0xC1, 0xC2, 0xC3, 0xC4, 0xC5 }));

            // A window from an hour before now to an hour after covers the events the write just
            // produced.
            iec.DownloadEvents(Date(DateTime.Now.AddHours(-1)), Date(DateTime.Now.AddHours(1)), 54);
            Assert.Equal(ProtocolIec870.CauseTransmission.EndActivation, iec.CauseTransmissionConstructor);
            // Filtering on Spa 131 keeps only the events the write produced out of group 54.
            var events = iec.GetEvents().Where(e => e.Spa == 131).ToArray();
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6 }, events.Select(e => e.Spq));
            Assert.All(events, e => Assert.Equal(54, e.DirRegister));

            // A window from two days ago to one day ago holds none of them. The download still
            // ends with EndActivation, and GetEvents is empty, so the earlier download's events
            // are not kept.
            iec.DownloadEvents(Date(DateTime.Now.AddDays(-2)), Date(DateTime.Now.AddDays(-1)), 54);
            Assert.Equal(ProtocolIec870.CauseTransmission.EndActivation, iec.CauseTransmissionConstructor);
            Assert.Empty(iec.GetEvents());
            iec.CloseSesion();
        }

        [Fact]
        public void CurrentTariffRecordsAreDownloadedWithTheExcessOverTheContractedPower()
        {
            var iec = Session();
            iec.Tar[0].TariffPower = new byte[] { 21 };
            iec.Tar[0].Power = new uint[] { 1000 };
            // Tariff 21 of Tar[0] gets a contracted power of 1000, which WriteContractPower sends
            // with the date given.
            Assert.True(iec.WriteContractPower(134, 1, Date(new DateTime(2025, 1, 1))));

            iec.DownloadTariffCurrent(134);
            Assert.Equal(ProtocolIec870.CauseTransmission.EndActivation, iec.CauseTransmissionConstructor);
            var records = iec.GetTariffEvents();
            Assert.Equal(new byte[] { 20, 21 }, records.Select(r => r.Tariff));
            Assert.True(records[0].EnerAbsA > 0 && records[0].EnerAbsA == records[1].EnerAbsA);
            Assert.True(records[1].MaxPower > 1000);
            // ExcPower is MaxPower less the contracted 1000. For example, a MaxPower of 1250 gives
            // 250, while the tariff 20 record carries 0.
            Assert.Equal(records[1].MaxPower - 1000, records[1].ExcPower);
            Assert.Equal(0u, records[0].ExcPower);
            // DateEnd must lie between one minute after now and two minutes before it, so the
            // records belong to the period still running.
            Assert.InRange((DateTime.Now - records[0].DateEnd.DateConfig).TotalMinutes, -1, 2);
            iec.CloseSesion();
        }

        [Fact]
        public void InternalParametersWrittenAreReadBackAndEnergiesMeasured()
        {
            var iec = Session();
            iec.GVoltage = new ushort[] { 30000, 31000, 32000 };
            iec.NumSerial = 4242;
            Assert.True(iec.WriteInternalParam(new byte[] { 0x0A, 0x1E }));
            iec.CloseSesion();

            var other = Session();
            // 0x18 is read here but was not written; after this read the test requires Energy[0]
            // to be above zero.
            Assert.True(other.ReadInternalParam(new byte[] { 0x0A, 0x1E, 0x18 }));
            Assert.Equal(new ushort[] { 30000, 31000, 32000 }, other.GVoltage);
            Assert.Equal(4242u, other.NumSerial);
            Assert.True(other.Energy[0] > 0);

            // The LCD map goes to the meter as it is, and stays in the object.
            other.SetMapLCD(0x3F, 0);
            other.SetMapLCD(0x06, 20);
            Assert.True(other.WriteInternalParam(new byte[] { 0x75 }));
            // After WriteInternalParam(0x75) the first byte of the object's map still reads 0x3F,
            // so sending the map does not change it.
            Assert.Equal(0x3F, other.GetMapLCD()[0]);
            // Reflection reaches Comptador's private tInterns and its Valors dictionary, keyed by
            // address, so the bytes stored under 0x75 can be compared with the client's map.
            object interns = typeof(Comptador).GetField("tInterns", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(comptador);
            byte[] mapa = ((SortedDictionary<byte, byte[]>)interns.GetType().GetField("Valors").GetValue(interns))[0x75];
            Assert.Equal(other.GetMapLCD(), mapa);
            other.CloseSesion();
        }

        [Fact]
        public void PlcFrameGoesOutAndPlcIsReset()
        {
            var iec = Session();
            Assert.True(iec.WritePlc(0x33));
            // The six-byte frame passed to ReadPlcRemot comes back unchanged in FramePlc.
            Assert.True(iec.ReadPlcRemot(new byte[] { 0x10, 0x49, 0x01, 0x00, 0x4A, 0x16 }));
            Assert.Equal(new byte[] { 0x10, 0x49, 0x01, 0x00, 0x4A, 0x16 }, iec.FramePlc);
            iec.CloseSesion();
        }

        [Fact]
        public void FirmwareUpgradeTakesAllBlocksAndReportsMissingOnes()
        {
            // Three blocks of 16 bytes as hex strings, where byte i of block b is (b*16+i)*7 mod
            // 256. For block 1, byte 0 is 16*7 = 112, written "70".
            string[] blocks = Enumerable.Range(0, 3)
                .Select(b => string.Concat(Enumerable.Range(0, 16).Select(i => ((b * 16 + i) * 7 % 256).ToString("X2")))).ToArray();
            // CRC16 runs over every byte of the three blocks in order, starting from 0xFFFF. It
            // goes into the CRC16 attribute as four hex digits, and numBlocks matches the three
            // FWblock elements.
            uint crc = 0xFFFF;
            foreach (byte x in blocks.SelectMany(Funcions.hex2byte))
                crc = Funcions.CRC16_byte(x, crc);
            // A GUID in the name keeps this temporary file apart from others in the temp
            // directory.
            string file = Path.Combine(Path.GetTempPath(), "upgrade" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(file, "<FW description=\"METER\"><FWfacts validCurrentHW_ini=\"00\" validCurrentHW_end=\"05\" "
                + "validCurrentFW_ini=\"00.00.00\" validCurrentFW_end=\"05.00.00\" numBlocks=\"3\" CRC16=\"" + crc.ToString("X4") + "\"/>"
                + string.Concat(blocks.Select(b => "<FWblock>" + b + "</FWblock>")) + "</FW>");
            try
            {
                var iec = Session();
                Assert.True(iec.OpenUpgradeFile(file));
                Assert.True(iec.StartUpgrade());
                // Only block 0 is sent, so the meter reports two missing, blocks 1 and 2, and
                // FinishUpgrade is refused.
                Assert.True(iec.SendUpgradeBlock(0));
                Assert.True(iec.RequestUpgradeBlocks());
                Assert.Equal(2u, iec.ErrorTotal);
                Assert.Equal(new uint[] { 1, 2 }, iec.BlockError);
                Assert.False(iec.FinishUpgrade());

                // Once all blocks are sent, nothing is missing and the finish succeeds; the
                // configuration read afterwards reports correction version 1.
                Assert.True(iec.SendAllUpgradeBlocks());
                Assert.True(iec.RequestUpgradeBlocks());
                Assert.Equal(0u, iec.ErrorTotal);
                Assert.True(iec.FinishUpgrade());
                Assert.True(iec.ReadDeviceConfiguration());
                Assert.Equal(1, iec.VerCorrectionFirmware);
                iec.CloseSesion();
            }
            finally
            {
                // The temporary file is deleted even when an assertion fails.
                File.Delete(file);
            }
        }
    }
}
