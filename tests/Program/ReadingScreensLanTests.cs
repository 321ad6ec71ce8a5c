using System;
using System.Reflection;
using System.Windows.Forms;
using BrivaDor;
using Iec870;
using Xunit;
using static Tests.Program.SettingScreensLanTests;

namespace Tests.Program
{
    /// <summary>
    /// The screens that only read, against the meter's stand-in over LAN, as tsbRecibir_Click
    /// runs them: the instantaneous values and the billing in progress (IniSesio, the read,
    /// ActualitzaVarTemporals, TancaSesio, VisualitzaVariables).
    /// </summary>
    [Collection("FrmPrincipal.config")]
    public class ReadingScreensLanTests
    {

        // FrmInstantaneos keeps its page members internal to the program.
        static void Interna(Form frm, string metode)
        {
            frm.GetType().GetMethod(metode, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, null);
        }

        [Fact]
        public void Instantaneos_show_the_phase_voltages_and_the_meter_time()
        {
            using (MeterLan lan = new MeterLan())
            using (FrmInstantaneos frm = new FrmInstantaneos())
            {
                Configuracio config = lan.Config;
                Assert.True(config.IniSesio());
                Assert.True(config.ValoresInstantaneos());
                Interna(frm, "ActualizaVarTemporals");
                config.TancaSesio();
                Interna(frm, "VisualitzaVariables");
                // The meter's nominal voltage is 400 V between phases: about 231 V each.
                foreach (string lbl in new[] { "lblTension1", "lblTension2", "lblTension3" })
                {
                    decimal v = decimal.Parse(Find<Label>(frm, lbl).Text);
                    Assert.InRange(v, 220m, 240m);
                }
                DateTime hora = DateTime.Parse(Find<Label>(frm, "lblData").Text);
                Assert.InRange((DateTime.Now - hora).TotalMinutes, 0, 2);
            }
        }

        [Fact]
        public void TarCurso_shows_the_current_period_of_the_contract()
        {
            using (MeterLan lan = new MeterLan())
            using (FrmTarCurso frm = new FrmTarCurso())
            {
                Configuracio config = lan.Config;
                Assert.True(config.IniSesio());
                config.TarifCurso(frm.cboContrato.SelectedIndex);
                // The read ends with the end of activation: the general message shows msg_Info3 for it.
                Assert.Equal(ProtocolIec870.CauseTransmission.objAddrUnknown, config.causaTransmisio);
                frm.ActualitzaVarTemporals();
                config.TancaSesio();
                frm.VisualitzaVariables();
                DataGridView grd = Find<DataGridView>(frm, "grdTarifas");
                Assert.True(grd.Rows.Count > 0);
                // Contract 1 totals under tariff 20; the period runs from the first of the month.
                Assert.Equal((byte)20, grd.Rows[0].Cells[0].Value);
                DateTime ara = DateTime.Now;
                Assert.Equal(new DateTime(ara.Year, ara.Month, 1).ToString("g"), Find<Label>(frm, "lblDataIni").Text);
            }
        }
    }
}
