using System.Windows.Forms;
using BrivaDor;
using Xunit;
using static Tests.Program.SettingScreensLanTests;

namespace Tests.Program
{
    /// <summary>
    /// The device screens against the meter's stand-in over LAN, with the calls tsbRecibir_Click
    /// and tsbEnviar_Click make for them: FrmEquipo shows what the meter says of itself,
    /// FrmBorrar deletes a contract, FrmComunicaciones sends its ports and modem settings, which a
    /// new start of the program receives back.
    /// </summary>
    [Collection("FrmPrincipal.config")]
    public class DeviceScreensLanTests
    {
        static string Text(Control form, string name)
        {
            return Find<Control>(form, name).Text;
        }

        [Fact]
        public void Equipo_shows_the_meter_and_Borrar_leaves_the_contract_inactive()
        {
            using (MeterLan lan = new MeterLan())
            {
                using (FrmEquipo frm = new FrmEquipo())
                {
                    Rep(lan.Config, c => c.Equipo(), frm.ActualitzaVarTemporals, frm.VisualitzaVariables);
                    Assert.Equal(new[] { "30000001", "STANDIN-MTR1", "1", "1", "1" }, new[] { Text(frm, "lblNumSerie"),
                        Text(frm, "lblModelo"), Text(frm, "lblContrato1"), Text(frm, "lblContrato2"), Text(frm, "lblContrato3") });
                }
                using (FrmBorrar frm = new FrmBorrar())
                {
                    // A contract chosen with the arrow keys, which raise no DropDownClosed, is the one deleted.
                    Find<ComboBox>(frm, "cboContrato").SelectedIndex = 2;
                    Assert.Equal(2, frm.numContracte);
                    Contracte2(frm);
                    Assert.True(lan.Config.IniSesio());
                    Assert.True(lan.Config.BorrarContrato(frm.numContracte));
                    lan.Config.TancaSesio();
                }
                using (FrmEquipo frm = new FrmEquipo())
                {
                    Rep(lan.Config, c => c.Equipo(), frm.ActualitzaVarTemporals, frm.VisualitzaVariables);
                    Assert.Equal(new[] { "1", "0", "1" }, new[] { Text(frm, "lblContrato1"), Text(frm, "lblContrato2"), Text(frm, "lblContrato3") });
                }
            }
        }

        [Fact]
        public void Comunicaciones_sent_are_received_back()
        {
            using (MeterLan lan = new MeterLan())
            {
                using (FrmComunicaciones frm = new FrmComunicaciones())
                {
                    // Port 1 at 4800 baud, 8 bits, even parity, 1 stop bit; the modem called at 17 h.
                    Find<ComboBox>(frm, "cboVelPto1").SelectedIndex = 5;
                    Find<ComboBox>(frm, "cboBitDatoPto1").SelectedIndex = 2;
                    Find<ComboBox>(frm, "cboParidadPto1").SelectedIndex = 2;
                    Find<ComboBox>(frm, "cboStopPto1").SelectedIndex = 1;
                    Find<RadioButton>(frm, "rdoHora").Checked = true;
                    Find<NumericUpDown>(frm, "nudHora").Value = 17;
                    Find<TextBox>(frm, "txtCadenaAscii").Text = "ATS0=2";
                    Envia(lan, frm.ModificaVarTemporal, frm.ActualitzaSetup, c => c.EscriureComunicacions());
                }
                Configuracio config = lan.Connecta();
                using (FrmComunicaciones frm = new FrmComunicaciones())
                {
                    // Receive reads the device data and shows what it left in config.
                    Rep(config, c => c.Equipo(), () => { }, frm.VisualitzaVariables);
                    Assert.Equal(new[] { 5, 2, 2, 1 }, new[] { Find<ComboBox>(frm, "cboVelPto1").SelectedIndex,
                        Find<ComboBox>(frm, "cboBitDatoPto1").SelectedIndex, Find<ComboBox>(frm, "cboParidadPto1").SelectedIndex,
                        Find<ComboBox>(frm, "cboStopPto1").SelectedIndex });
                    Assert.True(Find<RadioButton>(frm, "rdoHora").Checked);
                    Assert.Equal(17, Find<NumericUpDown>(frm, "nudHora").Value);
                    Assert.Equal("ATS0=2", Find<TextBox>(frm, "txtCadenaAscii").Text.TrimEnd('\0'));
                }
            }
        }
    }
}
