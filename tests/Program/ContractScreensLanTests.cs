using System;
using System.Windows.Forms;
using BrivaDor;
using Xunit;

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
        static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void Potencias_sent_are_received_back()
        {
            using (MeterLan lan = new MeterLan())
            {
                using (FrmPotencias frm = new FrmPotencias())
                {
                    Find<CheckBox>(frm, "chkTarifa2").Checked = true;
                    Find<NumericUpDown>(frm, "nudPotencia2").Value = 15.5m;
                    Find<CheckBox>(frm, "chkTarifa5").Checked = true;
                    Find<NumericUpDown>(frm, "nudPotencia5").Value = 30m;
                    Find<DateTimePicker>(frm, "dtmDataAct").Value = new DateTime(2026, 3, 1);
                    frm.ModificaVarTemporal();
                    frm.ActualitzaSetup();
                    Assert.True(lan.Config.IniSesio());
                    Assert.True(lan.Config.EscriurePotenciaContratada(frm.numContracte));
                    lan.Config.TancaSesio();
                }
                Configuracio config = lan.Connecta();
                using (FrmPotencias frm = new FrmPotencias())
                {
                    Assert.True(config.IniSesio());
                    Assert.True(config.PotenciaContratada(frm.numContracte));
                    frm.ActualitzaVarTemporals();
                    config.TancaSesio();
                    frm.VisualitzaVariables();
                    Assert.False(Find<CheckBox>(frm, "chkTarifa1").Checked);
                    Assert.True(Find<CheckBox>(frm, "chkTarifa2").Checked);
                    Assert.Equal(15.5m, Find<NumericUpDown>(frm, "nudPotencia2").Value);
                    Assert.True(Find<CheckBox>(frm, "chkTarifa5").Checked);
                    Assert.Equal(30m, Find<NumericUpDown>(frm, "nudPotencia5").Value);
                    Assert.Equal(new DateTime(2026, 3, 1), Find<DateTimePicker>(frm, "dtmDataAct").Value.Date);
                }
            }
        }
    }
}
