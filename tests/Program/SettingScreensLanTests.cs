/*
 * Round-trip tests for the meter's setting screens, plus small helpers that the other LAN test
 * classes import with using static. Each test fills a screen and passes its own methods to Envia,
 * which copies the screen into config and writes inside one session. Then lan.Connecta gives a new
 * Configuracio and a new screen, which Rep fills by reading inside a session. The assertions
 * compare the controls with what was typed, so a value passes only if it survives both directions.
 * The shared collection keeps xUnit from running these tests in parallel with the others that use
 * FrmPrincipal.config.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using BrivaDor;
using Xunit;

namespace Tests.Program
{
    /// <summary>
    /// The meter's setting screens against the meter's stand-in over LAN: Send as tsbEnviar_Click
    /// makes it (the screen into config, ActualitzaSetup, IniSesio, Escriure*, TancaSesio), then
    /// Receive as tsbRecibir_Click makes it (IniSesio, the read, ActualitzaVarTemporals,
    /// TancaSesio, VisualitzaVariables) on a new start of the program, which shows the sent values.
    /// FrmEspeciales works on contract 2.
    /// </summary>
    [Collection("FrmPrincipal.config")]
    public class SettingScreensLanTests
    {
        /// <summary>
        /// Searches the whole control tree, nested containers included, and returns the first
        /// match. A missing name throws IndexOutOfRangeException and a control of another type
        /// throws InvalidCastException, so a renamed control fails the test at once.
        /// </summary>
        internal static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Send order: modifica copies the screen into config before setup runs and before the
        /// session opens. escriu must report success inside the session, which TancaSesio then
        /// closes.
        /// </summary>
        internal static void Envia(MeterLan lan, Action modifica, Action setup, Func<Configuracio, bool> escriu)
        {
            modifica();
            setup();
            Assert.True(lan.Config.IniSesio());
            Assert.True(escriu(lan.Config));
            lan.Config.TancaSesio();
        }

        /// <summary>
        /// The read and actualitza both happen inside the session; visualitza runs only after
        /// TancaSesio, the same order the receive path uses.
        /// </summary>
        internal static void Rep(Configuracio config, Func<Configuracio, bool> llegeix, Action actualitza, Action visualitza)
        {
            Assert.True(config.IniSesio());
            Assert.True(llegeix(config));
            actualitza();
            config.TancaSesio();
            visualitza();
        }

        // A screen shown as the program shows it, closed after use.
        internal static void Obert<T>(Action<T> fes) where T : Form, new()
        {
            // Show creates the handle and raises Load before fes touches the controls. Close sits
            // in finally so it runs even when an assertion inside fes throws, and a form shown
            // modelessly is disposed by Close.
            T frm = new T();
            frm.Show();
            try
            {
                fes(frm);
            }
            finally
            {
                frm.Close();
            }
        }

        // Raises an event the way the user does (DropDownClosed, CellClick...).
        internal static void User(Control control, string onEvent, EventArgs e)
        {
            // The protected On* method is found by name and invoked, so the control raises its
            // event and the form's handlers run. Setting a property such as SelectedIndex does not
            // raise DropDownClosed or CellClick.
            control.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        internal static void Contracte2(Form frm)
        {
            ComboBox cbo = Find<ComboBox>(frm, "cboContrato");
            // Index 1 is the second contract. DropDownClosed is raised after the index is set, so
            // handlers attached to it see the new choice, as after a user pick.
            cbo.SelectedIndex = 1;
            User(cbo, "OnDropDownClosed", EventArgs.Empty);
        }

        static void Set(Control form, string name, decimal value)
        {
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum to Maximum,
            // so every value a test sets must fit the field's range.
            Find<NumericUpDown>(form, name).Value = value;
        }

        static decimal Nud(Control form, string name)
        {
            return Find<NumericUpDown>(form, name).Value;
        }

        [Fact]
        public void Calidad_sent_is_received_back()
        {
            using (MeterLan lan = new MeterLan())
            {
                using (FrmCalidad frm = new FrmCalidad())
                {
                    // Six quality settings, compared after the read in this same order.
                    Set(frm, "nudTension", 230);
                    Set(frm, "nudCSuperior", 12);
                    Set(frm, "nudCInferior", 9);
                    Set(frm, "nudUmbral", 40);
                    Set(frm, "nudDuracion1", 7);
                    Set(frm, "nudDuracion2", 11);
                    Envia(lan, frm.ModificaVarTemporals, frm.ActualitzaSetup, c => c.EscriureQualitat());
                }
                // Connecta gives a new Configuracio, so the values read next come from the meter
                // and not from what the first screen left in config.
                Configuracio config = lan.Connecta();
                using (FrmCalidad frm = new FrmCalidad())
                {
                    Rep(config, c => c.QualitatServei(), frm.ActualitzaVarTemporals, frm.VisualitzaVariables);
                    Assert.Equal(new decimal[] { 230, 12, 9, 40, 7, 11 }, new[] { Nud(frm, "nudTension"), Nud(frm, "nudCSuperior"),
                        Nud(frm, "nudCInferior"), Nud(frm, "nudUmbral"), Nud(frm, "nudDuracion1"), Nud(frm, "nudDuracion2") });
                }
            }
        }

        [Fact]
        public void Protocolo_write_key_sent_is_received_back()
        {
            using (MeterLan lan = new MeterLan())
            {
                // Only the write key changes: the program's settings keep opening sessions with
                // the read key 1.
                using (FrmProtocolo frm = new FrmProtocolo())
                {
                    // Only the write key changes. The other three fields must still read 1
                    // afterwards, which shows the write key moved on its own.
                    Set(frm, "nudEscritura", 9);
                    Envia(lan, frm.ModificaVarTemporal, frm.ActualitzaSetup, c => c.EscriureProtocol());
                }
                Configuracio config = lan.Connecta();
                using (FrmProtocolo frm = new FrmProtocolo())
                {
                    Rep(config, c => c.Protocol(), frm.ActualitzaVarTemporals, frm.VisualitzaVariables);
                    Assert.Equal(new decimal[] { 1, 1, 9, 1 }, new[] { Nud(frm, "nudEnlace"), Nud(frm, "nudPtoM"),
                        Nud(frm, "nudEscritura"), Nud(frm, "nudLectura") });
                }
            }
        }

        [Fact]
        public void Curva_sent_is_received_back()
        {
            using (MeterLan lan = new MeterLan())
            {
                using (FrmCurva frm = new FrmCurva())
                {
                    // Two radio choices and one minute value, all three checked again after the
                    // read.
                    Find<RadioButton>(frm, "rdoPeriodo1").Checked = true;
                    Set(frm, "nudMin1", 30);
                    Find<RadioButton>(frm, "rdoDeshabilita2").Checked = true;
                    Envia(lan, frm.ModificaVarTemporal, frm.ActualitzaSetup, c => c.EscriureCurva());
                }
                Configuracio config = lan.Connecta();
                using (FrmCurva frm = new FrmCurva())
                {
                    Rep(config, c => c.CurvaCarga(), frm.ActualitzaVarTemporals, frm.VisualitzaVariables);
                    Assert.True(Find<RadioButton>(frm, "rdoPeriodo1").Checked);
                    Assert.Equal(30, Nud(frm, "nudMin1"));
                    Assert.True(Find<RadioButton>(frm, "rdoDeshabilita2").Checked);
                }
            }
        }

        [Fact]
        public void Relaciones_sent_are_received_back()
        {
            using (MeterLan lan = new MeterLan())
            {
                using (FrmRelaciones frm = new FrmRelaciones())
                {
                    // 200.5 on nudPrimariC checks that a fractional value survives the write and
                    // the read unchanged.
                    Set(frm, "nudPrimariT", 22000);
                    Set(frm, "nudSecondariT", 110);
                    Set(frm, "nudPrimariC", 200.5m);
                    Set(frm, "nudSecondariC", 5);
                    Envia(lan, frm.ModificaVarTemporal, frm.ActualitzaSetup, c => c.EscriureRelacions());
                }
                Configuracio config = lan.Connecta();
                using (FrmRelaciones frm = new FrmRelaciones())
                {
                    Rep(config, c => c.RelacionTransf(), frm.ActualitzaVarTemporals, frm.VisualitzaVariables);
                    Assert.Equal(new decimal[] { 22000, 110, 200.5m, 5 }, new[] { Nud(frm, "nudPrimariT"), Nud(frm, "nudSecondariT"),
                        Nud(frm, "nudPrimariC"), Nud(frm, "nudSecondariC") });
                }
            }
        }

        [Fact]
        public void Identificador_sent_is_received_back()
        {
            using (MeterLan lan = new MeterLan())
            {
                using (FrmIdentificador frm = new FrmIdentificador())
                {
                    Find<TextBox>(frm, "txtIdentificador").Text = "CT-PRUEBA 42";
                    Envia(lan, frm.ModificaVarTemporal, frm.ActualitzaSetup, c => c.EscriureIdentificador());
                }
                Configuracio config = lan.Connecta();
                using (FrmIdentificador frm = new FrmIdentificador())
                {
                    Rep(config, c => c.Identificador(), frm.ActualitzaVarTemporals, frm.VisualitzaVariables);
                    // Compared without trimming, so the text must come back exactly, space and
                    // hyphen included.
                    Assert.Equal("CT-PRUEBA 42", Find<TextBox>(frm, "txtIdentificador").Text);
                }
            }
        }

        [Fact]
        public void Hora_sent_is_received_back()
        {
            using (MeterLan lan = new MeterLan())
            {
                int dia;
                using (FrmHora frm = new FrmHora())
                {
                    // The day stays the one marked on the calendar; July has 31.
                    Find<CheckBox>(frm, "chkHoraPC").Checked = false;
                    // cboMes is zero-based: index 6 with the year 2027 gives July 2027, the same
                    // month as the date set in dtmHora.
                    Find<ComboBox>(frm, "cboMes").SelectedIndex = 6;
                    Set(frm, "nudAny", 2027);
                    Find<DateTimePicker>(frm, "dtmHora").Value = new DateTime(2027, 7, 1, 10, 20, 30);
                    Envia(lan, frm.ModificaVarTemporals, frm.ActualitzaSetup, c => c.EscriureHora());
                    // Taken from the shared config after Envia, so the check below expects
                    // whatever day was actually sent.
                    dia = FrmPrincipal.config.temporalTimeCurrent.DateConfig.Day;
                }
                Configuracio config = lan.Connecta();
                using (FrmHora frm = new FrmHora())
                {
                    Rep(config, c => c.Hora(), frm.ActualitzaVarTemporals, frm.VisualitzaVariables);
                    Assert.Equal(6, Find<ComboBox>(frm, "cboMes").SelectedIndex);
                    Assert.Equal(2027, Nud(frm, "nudAny"));
                    DateTime hora = Find<DateTimePicker>(frm, "dtmHora").Value;
                    // Seconds are dropped before comparing, so only the minute must match: a read
                    // of 10:20:47 becomes 10:20:00.
                    Assert.Equal(new DateTime(2027, 7, dia, 10, 20, 0), hora.AddSeconds(-hora.Second));
                }
            }
        }

        [Fact]
        public void Icp_sent_is_received_back()
        {
            using (MeterLan lan = new MeterLan())
            {
                string[] combos = { "cboControlIcp", "cboCExcepcion", "cboRetardoIcp", "cboReposicion", "cboElemCorte", "cboIcp" };
                using (FrmIcp frm = new FrmIcp())
                {
                    // Every combo is moved to index 1, so each setting differs from index 0.
                    foreach (string combo in combos)
                        Find<ComboBox>(frm, combo).SelectedIndex = 1;
                    Set(frm, "nudCorriente", 45);
                    Envia(lan, frm.ModificaVarTemporal, frm.ActualitzaSetup, c => c.EscriureIcp());
                }
                Configuracio config = lan.Connecta();
                using (FrmIcp frm = new FrmIcp())
                {
                    Rep(config, c => c.ControlIcp(), frm.ActualitzaVarTemporals, frm.VisualitzaVariables);
                    foreach (string combo in combos)
                        Assert.True(Find<ComboBox>(frm, combo).SelectedIndex == 1, combo);
                    Assert.Equal(45, Nud(frm, "nudCorriente"));
                }
            }
        }

        [Fact]
        public void AjusteH_manual_dates_sent_are_received_back()
        {
            using (MeterLan lan = new MeterLan())
            {
                using (FrmAjusteH frm = new FrmAjusteH())
                {
                    // Manual mode with dates for both changes; only the date and the hour are
                    // compared after the read.
                    Find<RadioButton>(frm, "rdoManual").Checked = true;
                    Find<DateTimePicker>(frm, "dtmDataIV").Value = new DateTime(2026, 3, 22);
                    Find<DateTimePicker>(frm, "dtmHoraIV").Value = new DateTime(2026, 3, 22, 2, 0, 0);
                    Find<DateTimePicker>(frm, "dtmDataVI").Value = new DateTime(2026, 10, 18);
                    Find<DateTimePicker>(frm, "dtmHoraVI").Value = new DateTime(2026, 10, 18, 3, 0, 0);
                    Envia(lan, frm.ModificaVarTemporals, frm.ActualitzaSetup, c => c.EscriureAjusteH());
                }
                Configuracio config = lan.Connecta();
                using (FrmAjusteH frm = new FrmAjusteH())
                {
                    Rep(config, c => c.AjusteH(), frm.ActualitzaVarTemporals, frm.VisualitzaVariables);
                    Assert.True(Find<RadioButton>(frm, "rdoManual").Checked);
                    Assert.Equal(new DateTime(2026, 3, 22), Find<DateTimePicker>(frm, "dtmDataIV").Value.Date);
                    Assert.Equal(2, Find<DateTimePicker>(frm, "dtmHoraIV").Value.Hour);
                    Assert.Equal(new DateTime(2026, 10, 18), Find<DateTimePicker>(frm, "dtmDataVI").Value.Date);
                    Assert.Equal(3, Find<DateTimePicker>(frm, "dtmHoraVI").Value.Hour);
                }
            }
        }

        [Fact]
        public void Cierres_sent_are_received_back()
        {
            using (MeterLan lan = new MeterLan())
            {
                using (FrmCierres frm = new FrmCierres())
                {
                    Set(frm, "nudTemps", 33);
                    // A number and a radio choice, both checked after the read.
                    Find<RadioButton>(frm, "rdoDeshabilitat").Checked = true;
                    Envia(lan, frm.ModificaVarTemporal, frm.ActualitzaSetup, c => c.EscriureCierres());
                }
                Configuracio config = lan.Connecta();
                using (FrmCierres frm = new FrmCierres())
                {
                    Rep(config, c => c.Cierres(), frm.ActualitzaVarTemporals, frm.VisualitzaVariables);
                    Assert.Equal(33, Nud(frm, "nudTemps"));
                    Assert.True(Find<RadioButton>(frm, "rdoDeshabilitat").Checked);
                }
            }
        }

        [Fact]
        public void Tgct_limits_sent_are_received_back()
        {
            using (MeterLan lan = new MeterLan())
            {
                string[] nuds = { "nudMarSub1", "nudTemSub1", "nudMarSub2", "nudTempSub2", "nudMarSob1", "nudTemSob1",
                    "nudMarSob2", "nudTemSob2", "nudMarSobrec", "nudTemSobrec" };
                decimal[] valors = { 15, 200, 25, 70, 12, 190, 22, 65, 12.5m, 30 };
                using (FrmTgct frm = new FrmTgct())
                {
                    // The largest overcurrent margin the field takes is stored without an overflow.
                    Set(frm, "nudMarSobrec", Find<NumericUpDown>(frm, "nudMarSobrec").Maximum);
                    // Stored at once, before the real values overwrite the field, so the maximum
                    // goes through ModificaVarTemporal on its own.
                    frm.ModificaVarTemporal();
                    // nuds and valors pair by index, ten of each; the assertion compares them in
                    // the same pairing.
                    for (int i = 0; i < nuds.Length; i++)
                        Set(frm, nuds[i], valors[i]);
                    // Envia calls ModificaVarTemporal again, so the ten values below replace the
                    // maximum before the write.
                    Envia(lan, frm.ModificaVarTemporal, frm.ActualitzaSetup, c => c.EscriureTgctQualitat());
                }
                Configuracio config = lan.Connecta();
                using (FrmTgct frm = new FrmTgct())
                {
                    Rep(config, c => c.QualitatTgct(), frm.ActualitzaVarTemporals, frm.VisualitzaVariables);
                    // ConvertAll reads the fields in the order of nuds, so they line up with
                    // valors.
                    Assert.Equal(valors, Array.ConvertAll(nuds, n => Nud(frm, n)));
                }
            }
        }

        [Fact]
        public void Sincro_sent_is_received_back()
        {
            using (MeterLan lan = new MeterLan())
            {
                // The meter starts on option 2.
                using (FrmSincro frm = new FrmSincro(lan.Config.protocolIEC870))
                {
                    // Option 1 is chosen so the change from the starting option shows in the read.
                    Find<RadioButton>(frm, "rdoOpcio1").Checked = true;
                    Envia(lan, frm.ModificaVarTemporal, frm.ActualitzaSetup, c => c.EscriureSincro());
                }
                Configuracio config = lan.Connecta();
                using (FrmSincro frm = new FrmSincro(config.protocolIEC870))
                {
                    Rep(config, c => c.Sincronizacion(), frm.ActualitzaVarTemporals, frm.VisualitzaVariables);
                    Assert.True(Find<RadioButton>(frm, "rdoOpcio1").Checked);
                    // Option 2 must also be cleared, showing that one option replaced the other.
                    Assert.False(Find<RadioButton>(frm, "rdoOpcio2").Checked);
                }
            }
        }

        [Fact]
        public void Coordenadas_sent_are_received_back()
        {
            using (MeterLan lan = new MeterLan())
            {
                using (FrmCoordenadas frm = new FrmCoordenadas())
                {
                    // South, west and negative offset are all chosen, so each radio choice must
                    // survive alongside the numbers.
                    Set(frm, "nudLatGraus", 33);
                    Set(frm, "nudLatMinuts", 52);
                    Find<RadioButton>(frm, "rdoSur").Checked = true;
                    Set(frm, "nudLonGraus", 70);
                    Set(frm, "nudLonMinuts", 40);
                    Find<RadioButton>(frm, "rdoOeste").Checked = true;
                    Set(frm, "nudGmt", 180);
                    Find<RadioButton>(frm, "rdoNegativo").Checked = true;
                    Envia(lan, frm.ModificaVarTemporal, frm.ActualitzaSetup, c => c.EscriureCoordenades());
                }
                Configuracio config = lan.Connecta();
                using (FrmCoordenadas frm = new FrmCoordenadas())
                {
                    Rep(config, c => c.Coordenades(), frm.ActualitzaVarTemporals, frm.VisualitzaVariables);
                    // The numbers are listed in the order they were set; the three radio choices
                    // are checked separately below.
                    Assert.Equal(new decimal[] { 33, 52, 70, 40, 180 }, new[] { Nud(frm, "nudLatGraus"), Nud(frm, "nudLatMinuts"),
                        Nud(frm, "nudLonGraus"), Nud(frm, "nudLonMinuts"), Nud(frm, "nudGmt") });
                    Assert.True(Find<RadioButton>(frm, "rdoSur").Checked);
                    Assert.True(Find<RadioButton>(frm, "rdoOeste").Checked);
                    Assert.True(Find<RadioButton>(frm, "rdoNegativo").Checked);
                }
            }
        }

        [Fact]
        public void Especiales_sent_are_received_back()
        {
            using (MeterLan lan = new MeterLan())
            {
                // Obert keeps the form shown while its events are raised and closes it afterwards.
                Obert<FrmEspeciales>(frm =>
                {
                    // Every step below works on contract 2, so the read-back screen selects it
                    // too.
                    Contracte2(frm);
                    // 25 December every year on profile 2; two profiles, 05:00 of the second in
                    // period 3.
                    Find<DateTimePicker>(frm, "dtmEspecial").Value = new DateTime(2026, 12, 25);
                    Find<ComboBox>(frm, "cboPerfil").SelectedIndex = 1;
                    Find<CheckBox>(frm, "chkComodinAny").Checked = true;
                    // Adds the date set above, with its profile and the every-year wildcard, as
                    // one special-day row.
                    Find<Button>(frm, "butAfegir").PerformClick();
                    ComboBox cboNumPerf = Find<ComboBox>(frm, "cboNumPerf");
                    cboNumPerf.SelectedIndex = 2;
                    // Index 2 committed with SelectionChangeCommitted, as a user choice would be.
                    User(cboNumPerf, "OnSelectionChangeCommitted", EventArgs.Empty);
                    Find<RadioButton>(frm, "optPt3").PerformClick();
                    DataGridView grdPerfils = Find<DataGridView>(frm, "grdPerfils");
                    // DataGridViewCellEventArgs takes the column first: this clicks column 5 of
                    // row 1.
                    User(grdPerfils, "OnCellClick", new DataGridViewCellEventArgs(5, 1));

                    // numContracte is read when the lambda runs, after Contracte2, so the write
                    // goes to the contract chosen on screen.
                    Envia(lan, frm.ModificaVarTemporal, frm.ActualitzaSetup,
                        c => c.EscriureEspeciales(frm.numContracte));
                });
                Configuracio config = lan.Connecta();
                Obert<FrmEspeciales>(frm =>
                {
                    Contracte2(frm);
                    // numContracte is again read after Contracte2, so the read asks for contract
                    // 2.
                    Rep(config, c => c.Especiales(frm.numContracte),
                        frm.ActualitzaVarTemporals, frm.VisualitzaVariables);
                    DataGridView grdEspecials = Find<DataGridView>(frm, "grdEspecials");
                    // One row, holding only the date added above.
                    Assert.Equal(1, grdEspecials.Rows.Count);
                    Assert.Equal(new DateTime(2026, 12, 25), grdEspecials.Rows[0].Cells[0].Value);
                    // Cell 3 holds the wildcard as True and cell 5 holds the profile as 2, chosen
                    // through index 1 of cboPerfil.
                    Assert.Equal("True", grdEspecials.Rows[0].Cells[3].Value.ToString());
                    Assert.Equal("2", grdEspecials.Rows[0].Cells[5].Value.ToString());
                    // The number of profiles comes back as index 2, as it was committed.
                    Assert.Equal(2, Find<ComboBox>(frm, "cboNumPerf").SelectedIndex);
                    DataGridView grdPerfils = Find<DataGridView>(frm, "grdPerfils");
                    // Only the clicked cell comes back yellow; its neighbour in column 6 stays
                    // white.
                    Assert.Equal(Color.Yellow, grdPerfils.Rows[1].Cells[5].Style.BackColor);
                    Assert.Equal(Color.White, grdPerfils.Rows[1].Cells[6].Style.BackColor);
                });
            }
        }
    }
}
