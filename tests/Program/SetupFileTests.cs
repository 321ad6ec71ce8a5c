/*
 * Checks that a setup saved to an XML file survives a reset and reopen: the test fills the shared
 * static FrmPrincipal.config, saves it to a temporary file, restores defaults with SetupOmisio,
 * opens the file again and compares the fields. The Collection attribute puts it in an xUnit
 * collection, so it does not run in parallel with other tests that use the same static config.
 */
using System;
using System.IO;
using BrivaDor;
using Iec870;
using Xunit;

namespace Tests.Program
{
    /// <summary>
    /// Save (toolGuardar_Click: GuardarXML of the whole setup, contracts 0 to 6), New
    /// (SetupOmisio) and Open (toolObrir_Click: ObrirXML of the whole file) bring back the
    /// setup that was saved.
    /// </summary>
    [Collection("FrmPrincipal.config")]
    public class SetupFileTests
    {
        [Fact]
        public void Setup_saved_comes_back_when_opened_after_New()
        {
            // The new object goes into the shared static field, and the asserts read this same
            // object after Open, so ObrirXML must fill it in place.
            Configuracio config = FrmPrincipal.config = new Configuracio();
            config.SetupOmisio();
            config.temporalPrimaryV = 22000;
            config.temporalCompChannel.Baud = 5;
            config.temporalModeSendModem = 17;
            config.temporalIdenProg = "CT-42";
            config.temporalGmt = -60;
            // Contract 2, programmed: a power, a holiday, its billing closure.
            config.temporalTar[1].SenseEnergy = 1;
            config.temporalTar[1].Power = new uint[] { 12340 };
            config.temporalTar[1].TariffPower = new byte[] { 23 };
            ProtocolIec870.TypeDateProtocol festiu = new ProtocolIec870.TypeDateProtocol();
            festiu.DateConfig = new DateTime(2026, 12, 25);
            festiu.WildcardYear = true;
            config.temporalTar[1].NumHoliday = 1;
            config.temporalTar[1].Holiday = new[] { festiu };
            config.temporalTar[1].EndBilling = 20;
            // A GUID in "N" format (32 hex digits, no hyphens) makes the temp file name unique, so
            // runs never share a file.
            string fitxer = Path.Combine(Path.GetTempPath(), "setup" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                new SoftWattFitxer().GuardarXML(fitxer, 0, 0, 6);
                // Defaults are restored before Open, so every asserted value can only come from
                // the file.
                config.SetupOmisio();
                Assert.True(new SoftWattFitxer().ObrirXML(fitxer, 0, 1));

                Assert.Equal(22000u, config.temporalPrimaryV);
                Assert.Equal(5, config.temporalCompChannel.Baud);
                Assert.Equal(17, config.temporalModeSendModem);
                // The identifier may come back padded with nul or space characters, so only the
                // trimmed text is compared.
                Assert.Equal("CT-42", config.temporalIdenProg.TrimEnd('\0', ' '));
                Assert.Equal(-60, config.temporalGmt);
                Assert.Equal(1, config.temporalTar[1].SenseEnergy);
                Assert.Equal(new uint[] { 12340 }, config.temporalTar[1].Power);
                Assert.Equal(new byte[] { 23 }, config.temporalTar[1].TariffPower);
                Assert.Equal(1, config.temporalTar[1].NumHoliday);
                Assert.Equal(new DateTime(2026, 12, 25), config.temporalTar[1].Holiday[0].DateConfig);
                Assert.True(config.temporalTar[1].Holiday[0].WildcardYear);
                Assert.Equal(20, config.temporalTar[1].EndBilling);
                // Contract 1 was never set, so it must stay at its default of 0 after the reset
                // and reopen.
                Assert.Equal(0, config.temporalTar[0].SenseEnergy);
            }
            finally
            {
                // Runs even when an assert fails, so no temporary file is left behind.
                File.Delete(fitxer);
            }
        }
    }
}
