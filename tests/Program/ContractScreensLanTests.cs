/*
 * Each test runs both halves against one MeterLan. First a screen is filled and Envia sends it.
 * Then lan.Connecta stops the link and builds a new FrmPrincipal.config from the factory setup
 * against the same meter. A second, new instance of the screen is then filled through Rep and
 * checked. Because the receiving screen and config are new objects, its values cannot be left over
 * from the first screen's controls. Find, Contracte2, Envia, Rep and Obert come from
 * SettingScreensLanTests by the static using.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BrivaDor;
using Xunit;
using static Tests.Program.SettingScreensLanTests;

namespace Tests.Program
{
    /// <summary>
    /// The tariff contract screens against the meter's stand-in over LAN: Send as tsbEnviar_Click
    /// makes it (the screen into config, ActualitzaSetup, IniSesio, Escriure*, TancaSesio), then
    /// Receive as tsbRecibir_Click makes it (IniSesio, the read, ActualitzaVarTemporals,
    /// TancaSesio, VisualitzaVariables) on a new start of the program, which shows the sent values.
    /// </summary>
    [Collection("FrmPrincipal.config")]
    public class ContractScreensLanTests
    {
        [Fact]
        public void Potencias_sent_are_received_back()
        {
            // The meter server lives across both screens, so what the second screen reads is what
            // the first one wrote. Disposing it stops the link and the server and restores the
            // settings.
            using (MeterLan lan = new MeterLan())
            {
                using (FrmPotencias frm = new FrmPotencias())
                {
                    // Both the sending and the receiving screen go through Contracte2 before use,
                    // so the numContracte given to the write and to the read matches.
                    Contracte2(frm);
                    // Tariffs 2 and 5 are switched on with their powers, and tariff 1 is left
                    // alone so that it can be checked to come back off.
                    Find<CheckBox>(frm, "chkTarifa2").Checked = true;
                    Find<NumericUpDown>(frm, "nudPotencia2").Value = 15.5m;
                    Find<CheckBox>(frm, "chkTarifa5").Checked = true;
                    Find<NumericUpDown>(frm, "nudPotencia5").Value = 30m;
                    // Only the date is checked on the way back, since the picker can also carry a
                    // time of day.
                    Find<DateTimePicker>(frm, "dtmDataAct").Value = new DateTime(2026, 3, 1);
                    // Envia takes the steps in order: screen to config, then config to protocol,
                    // then the write, each reading what the previous one left.
                    Envia(lan, frm.ModificaVarTemporal, frm.ActualitzaSetup, c => c.EscriurePotenciaContratada(frm.numContracte));
                }
                // Connecta builds a config with only factory values, so the values asserted below
                // must have come from the meter.
                Configuracio config = lan.Connecta();
                using (FrmPotencias frm = new FrmPotencias())
                {
                    Contracte2(frm);
                    // Rep reads first, then copies protocol to config, then config to the screen.
                    Rep(config, c => c.PotenciaContratada(frm.numContracte), frm.ActualitzaVarTemporals, frm.VisualitzaVariables);
                    Assert.False(Find<CheckBox>(frm, "chkTarifa1").Checked);
                    Assert.True(Find<CheckBox>(frm, "chkTarifa2").Checked);
                    // 15.5 returns exactly, so the power keeps at least half units on the round
                    // trip.
                    Assert.Equal(15.5m, Find<NumericUpDown>(frm, "nudPotencia2").Value);
                    Assert.True(Find<CheckBox>(frm, "chkTarifa5").Checked);
                    Assert.Equal(30m, Find<NumericUpDown>(frm, "nudPotencia5").Value);
                    Assert.Equal(new DateTime(2026, 3, 1), Find<DateTimePicker>(frm, "dtmDataAct").Value.Date);
                }
            }
        }

        [Fact]
        public void Festivos_sent_are_received_back_with_their_wildcards()
        {
            using (MeterLan lan = new MeterLan())
            {
                // The grid keeps its rows once the screen shows.
                Obert<FrmFestivos>(frm =>
                {
                    // Christmas is added first with the year wildcard, then 6 January without it;
                    // the weekday box keeps false for both.
                    Find<DateTimePicker>(frm, "dtmFestiu").Value = new DateTime(2026, 12, 25);
                    Find<CheckBox>(frm, "chkComodinAny").Checked = true;
                    Find<CheckBox>(frm, "chkComodinSemana").Checked = false;
                    Find<Button>(frm, "butAfegir").PerformClick();
                    Find<DateTimePicker>(frm, "dtmFestiu").Value = new DateTime(2026, 1, 6);
                    Find<CheckBox>(frm, "chkComodinAny").Checked = false;
                    Find<Button>(frm, "butAfegir").PerformClick();
                    Envia(lan, frm.ModificaVarTemporal, frm.ActualitzaSetup, c => c.EscriureFestivos(frm.numContracte));
                });
                Configuracio config = lan.Connecta();
                Obert<FrmFestivos>(frm =>
                {
                    // The read must run inside Obert so that the grid, which keeps rows only once
                    // shown, is filled.
                    Rep(config, c => c.Festivos(frm.numContracte), frm.ActualitzaVarTemporals, frm.VisualitzaVariables);
                    // Date, then the day, month, year and weekday wildcards.
                    Assert.Equal(new[] { new DateTime(2026, 1, 6).ToString("D") + " False False False False",
                        new DateTime(2026, 12, 25).ToString("D") + " False False True False" },
                        Find<DataGridView>(frm, "grdFestius").Rows.Cast<DataGridViewRow>()
                            .Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))));
                });
            }
        }

        [Fact]
        public void CierreMes_day_sent_is_received_back()
        {
            using (MeterLan lan = new MeterLan())
            {
                using (FrmCierreMes frm = new FrmCierreMes())
                {
                    Contracte2(frm);
                    Find<RadioButton>(frm, "rdoCierre3").Checked = true;
                    // Index 19 reads back as "20" below, so the list starts at day 1.
                    Find<ComboBox>(frm, "cboDia").SelectedIndex = 19;
                    Envia(lan, frm.ModificaVarTemporal, frm.ActualitzaSetup, c => c.EscriureCierreFacturacion(frm.numContracte));
                }
                Configuracio config = lan.Connecta();
                using (FrmCierreMes frm = new FrmCierreMes())
                {
                    Contracte2(frm);
                    Rep(config, c => c.CierreFacturacion(frm.numContracte), frm.ActualitzaVarTemporals, frm.VisualitzaVariables);
                    Assert.True(Find<RadioButton>(frm, "rdoCierre3").Checked);
                    Assert.Equal("20", Find<ComboBox>(frm, "cboDia").Text);
                    // Contract 1 chosen with the arrow keys, which raise no DropDownClosed, shows its own closure.
                    Find<ComboBox>(frm, "cboContrato").SelectedIndex = 0;
                    // Switching to contract 1 must replace option 3 with that contract's own
                    // closure, option 1.
                    Assert.True(Find<RadioButton>(frm, "rdoCierre1").Checked);
                }
            }
        }

        [Fact]
        public void Latencia_activation_sent_for_latent_2_is_received_back()
        {
            // The date and the hour of activation both come from this one value.
            DateTime activacio = new DateTime(2027, 2, 14, 7, 0, 0);
            using (MeterLan lan = new MeterLan())
            {
                using (FrmLatencia frm = new FrmLatencia())
                {
                    Contracte2(frm);
                    // Both pickers get the same value: the date is taken from dtmDia and the hour
                    // from dtmHora, as the two checks below show.
                    Find<DateTimePicker>(frm, "dtmDia").Value = activacio;
                    Find<DateTimePicker>(frm, "dtmHora").Value = activacio;
                    // tsbEnviar_Click passes the latent contract as 3 to 5.
                    Envia(lan, frm.ModificaVarTemporal, frm.ActualitzaSetup, c => c.EscriureDataLatencia(frm.numContracte + 3));
                }
                Configuracio config = lan.Connecta();
                using (FrmLatencia frm = new FrmLatencia())
                {
                    Contracte2(frm);
                    // The read gets the plain contract number; the offset of 3 applies only to the
                    // write.
                    Rep(config, c => c.DataLatencia(frm.numContracte), frm.ActualitzaVarTemporals, frm.VisualitzaVariables);
                    Assert.Equal(activacio.Date, Find<DateTimePicker>(frm, "dtmDia").Value.Date);
                    // Only the hour is checked, since that is what was set through dtmHora.
                    Assert.Equal(7, Find<DateTimePicker>(frm, "dtmHora").Value.Hour);
                }
            }
        }
    }
}
