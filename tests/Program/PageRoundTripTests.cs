/*
 * Runs each screen's page round trip without a meter. NewConfig gives the static config a factory
 * setup and a new ThreadIEC870, without calling InicialitzaComunicacions. A test fills the screen
 * and calls ModificaVarTemporal, then checks config. It calls ActualitzaSetup and checks the
 * protocol. It then sets protocol fields directly, as a read would leave them, and calls
 * ActualitzaVarTemporals and then VisualitzaVariables. The order matters, since each step reads
 * what the one before wrote. The class joins the FrmPrincipal.config collection because every test
 * replaces that static.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using BrivaDor;
using Iec870;
using Xunit;
using static Tests.Program.SettingScreensLanTests;

namespace Tests.Program
{
    /// <summary>
    /// The page round trip of the screens FrmPrincipal opens: what is put on the screen reaches
    /// config by ModificaVarTemporal and the protocol by ActualitzaSetup, and what a read leaves
    /// in the protocol comes back on the screen by ActualitzaVarTemporals and VisualitzaVariables.
    /// </summary>
    [Collection("FrmPrincipal.config")]
    public class PageRoundTripTests
    {
        /// <summary>
        /// Shared with other test classes. Each call replaces the static config that the screens
        /// read, so a test starts from factory values and not from whatever an earlier test left.
        /// </summary>
        internal static Configuracio NewConfig()
        {
            FrmPrincipal.config = new Configuracio();
            FrmPrincipal.config.SetupOmisio();
            FrmPrincipal.config.protocolIEC870 = new ThreadIEC870("LanBrirovia");
            return FrmPrincipal.config;
        }

        [Fact]
        public void Sincro_option_reaches_protocol_and_read_mode_comes_back()
        {
            Configuracio config = NewConfig();
            // Set before the form is built, which is when the form reads it, as the first
            // assertion shows.
            config.temporalSynchroClock = 1;
            using (FrmSincro frm = new FrmSincro(config.protocolIEC870))
            {
                Assert.True(Find<RadioButton>(frm, "rdoOpcio1").Checked);

                Find<RadioButton>(frm, "rdoOpcio2").Checked = true;
                frm.ModificaVarTemporal();
                Assert.Equal(2, config.temporalSynchroClock);
                frm.ActualitzaSetup();
                Assert.Equal(2, config.protocolIEC870.SynchroClock);

                // Setting the protocol field stands for what a read leaves; the screen must follow
                // it back to option 1.
                config.protocolIEC870.SynchroClock = 1;
                frm.ActualitzaVarTemporals();
                frm.VisualitzaVariables();
                Assert.True(Find<RadioButton>(frm, "rdoOpcio1").Checked);
                // Both radios are asserted, so the old option 2 must also be cleared.
                Assert.False(Find<RadioButton>(frm, "rdoOpcio2").Checked);
            }
        }

        [Fact]
        public void Coordenadas_signed_minutes_go_to_protocol_and_come_back_as_degrees()
        {
            Configuracio config = NewConfig();
            using (FrmCoordenadas frm = new FrmCoordenadas())
            {
                // 33º52' S, 70º40' W, GMT -180 minutes
                Find<NumericUpDown>(frm, "nudLatGraus").Value = 33;
                Find<NumericUpDown>(frm, "nudLatMinuts").Value = 52;
                Find<RadioButton>(frm, "rdoSur").Checked = true;
                Find<NumericUpDown>(frm, "nudLonGraus").Value = 70;
                Find<NumericUpDown>(frm, "nudLonMinuts").Value = 40;
                Find<RadioButton>(frm, "rdoOeste").Checked = true;
                Find<NumericUpDown>(frm, "nudGmt").Value = 180;
                Find<RadioButton>(frm, "rdoNegativo").Checked = true;
                frm.ModificaVarTemporal();
                Assert.Equal(-2032, config.temporalLatitude);
                Assert.Equal(-4240, config.temporalLongitud);
                Assert.Equal(-180, config.temporalGmt);
                frm.ActualitzaSetup();
                Assert.Equal(-2032, config.protocolIEC870.Latitude);
                Assert.Equal(-4240, config.protocolIEC870.Longitude);
                Assert.Equal(-180, config.protocolIEC870.Gmt);

                // 41º23' N, 2º11' W, GMT +60
                config.protocolIEC870.Latitude = 2483;
                config.protocolIEC870.Longitude = -131;
                config.protocolIEC870.Gmt = 60;
                frm.ActualitzaVarTemporals();
                frm.VisualitzaVariables();
                Assert.Equal(41, Find<NumericUpDown>(frm, "nudLatGraus").Value);
                Assert.Equal(23, Find<NumericUpDown>(frm, "nudLatMinuts").Value);
                Assert.True(Find<RadioButton>(frm, "rdoNorte").Checked);
                Assert.Equal(2, Find<NumericUpDown>(frm, "nudLonGraus").Value);
                Assert.Equal(11, Find<NumericUpDown>(frm, "nudLonMinuts").Value);
                Assert.True(Find<RadioButton>(frm, "rdoOeste").Checked);
                Assert.Equal(60, Find<NumericUpDown>(frm, "nudGmt").Value);
                Assert.True(Find<RadioButton>(frm, "rdoPositivo").Checked);
            }
        }

        [Fact]
        public void Especiales_days_and_painted_profiles_go_to_protocol_and_read_ones_come_back()
        {
            Configuracio config = NewConfig();
            // Shown so that its grids keep their rows; finally closes it even when an assertion
            // fails.
            FrmEspeciales frm = new FrmEspeciales();
            frm.Show();
            try
            {
                DateTimePicker dtm = Find<DateTimePicker>(frm, "dtmEspecial");
                ComboBox cboPerfil = Find<ComboBox>(frm, "cboPerfil");
                Button butAfegir = Find<Button>(frm, "butAfegir");
                // Added out of order: the grid keeps them by date.
                dtm.Value = new DateTime(2025, 12, 25);
                cboPerfil.SelectedIndex = 1;
                Find<CheckBox>(frm, "chkComodinAny").Checked = true;
                butAfegir.PerformClick();
                dtm.Value = new DateTime(2025, 1, 6);
                cboPerfil.SelectedIndex = 0;
                Find<CheckBox>(frm, "chkComodinAny").Checked = false;
                butAfegir.PerformClick();
                // Two profiles; hour 5 of the second painted with period 3.
                Find<ComboBox>(frm, "cboNumPerf").SelectedIndex = 2;
                DataGridView grdPerfils = Find<DataGridView>(frm, "grdPerfils");
                // On the grid, a yellow cell at column 5 of the second profile row stands for
                // period 3 at hour 5.
                grdPerfils.Rows[1].Cells[5].Style.BackColor = Color.Yellow;

                frm.ModificaVarTemporal();
                ProtocolIec870.ConfTariffication tar = config.temporalTar[0];
                Assert.Equal(2, tar.NumSpecialDay);
                // The config holds the days sorted by date, with TypeDay one above the profile's
                // combo index.
                Assert.Equal(new DateTime(2025, 1, 6), tar.SpecialDay[0].DateConfig);
                Assert.Equal(1, tar.SpecialDay[0].TypeDay);
                Assert.False(tar.SpecialDay[0].WildcardYear);
                Assert.Equal(new DateTime(2025, 12, 25), tar.SpecialDay[1].DateConfig);
                Assert.Equal(2, tar.SpecialDay[1].TypeDay);
                Assert.True(tar.SpecialDay[1].WildcardYear);
                Assert.Equal(2, tar.NumProfileSpecial);
                // An hour left unpainted is taken as period 1.
                Assert.Equal(1, tar.ProfilesSpecial[0, 0]);
                Assert.Equal(3, tar.ProfilesSpecial[1, 5]);

                frm.ActualitzaSetup();
                tar = config.protocolIEC870.Tar[0];
                Assert.Equal(2, tar.NumSpecialDay);
                Assert.Equal(new DateTime(2025, 12, 25), tar.SpecialDay[1].DateConfig);
                Assert.Equal(2, tar.SpecialDay[1].TypeDay);
                Assert.Equal(2, tar.NumProfileSpecial);
                Assert.Equal(3, tar.ProfilesSpecial[1, 5]);

                // What a read leaves: one day on profile 1, one profile all in period 4.
                ProtocolIec870.TypeDateProtocol[] dies = new ProtocolIec870.TypeDateProtocol[1];
                dies[0].DateConfig = new DateTime(2026, 3, 19);
                dies[0].TypeDay = 1;
                // One profile of 24 hours, every hour in period 4.
                byte[,] perfils = new byte[1, 24];
                for (int hora = 0; hora < 24; hora++)
                    perfils[0, hora] = 4;
                config.protocolIEC870.Tar[0].NumSpecialDay = 1;
                config.protocolIEC870.Tar[0].SpecialDay = dies;
                config.protocolIEC870.Tar[0].NumProfileSpecial = 1;
                config.protocolIEC870.Tar[0].ProfilesSpecial = perfils;
                frm.ActualitzaVarTemporals();
                frm.VisualitzaVariables();
                DataGridView grdEspecials = Find<DataGridView>(frm, "grdEspecials");
                Assert.Equal(1, grdEspecials.Rows.Count);
                Assert.Equal(new DateTime(2026, 3, 19), grdEspecials.Rows[0].Cells[0].Value);
                Assert.Equal("1", grdEspecials.Rows[0].Cells[5].Value.ToString());
                Assert.Equal(1, Find<ComboBox>(frm, "cboNumPerf").SelectedIndex);
                // Period 4 is painted LimeGreen at the last hour.
                Assert.Equal(Color.LimeGreen, grdPerfils.Rows[0].Cells[23].Style.BackColor);
                // With only one profile read, the second profile row is hidden.
                Assert.False(grdPerfils.Rows[1].Visible);
            }
            finally
            {
                frm.Close();
            }
        }

        [Fact]
        public void Especiales_and_Festivos_closed_in_the_main_window_keep_their_days()
        {
            Configuracio config = NewConfig();
            // A plain MDI form hosts the screens as FrmPrincipal would.
            using (Form principal = new Form())
            {
                principal.IsMdiContainer = true;
                principal.Show();
                FrmEspeciales frm = new FrmEspeciales();
                frm.MdiParent = principal;
                frm.Show();
                // The day is added with the screen's default profile and wildcards.
                Find<DateTimePicker>(frm, "dtmEspecial").Value = new DateTime(2025, 8, 15);
                Find<Button>(frm, "butAfegir").PerformClick();
                // Closing an MDI child is how FrmPrincipal leaves a screen.
                frm.Close();
                // The test never calls ModificaVarTemporal, so closing the screen is what moved
                // the day into config.
                Assert.Equal(1, config.temporalTar[0].NumSpecialDay);
                Assert.Equal(new DateTime(2025, 8, 15), config.temporalTar[0].SpecialDay[0].DateConfig);
                Assert.Equal(1, config.temporalTar[0].NumProfileSpecial);

                FrmFestivos festius = new FrmFestivos();
                festius.MdiParent = principal;
                festius.Show();
                // The factory setup may already hold holidays, so the check counts from this
                // number plus one.
                int abans = config.temporalTar[0].NumHoliday;
                Find<DateTimePicker>(festius, "dtmFestiu").Value = new DateTime(2025, 12, 8);
                Find<Button>(festius, "butAfegir").PerformClick();
                festius.Close();
                Assert.Equal(abans + 1, config.temporalTar[0].NumHoliday);
            }
        }

        [Fact]
        public void TarCurso_shows_the_records_read()
        {
            Configuracio config = NewConfig();
            // Record i carries values offset by i, so row 1 is checked against the 21, 1001, 71,
            // 501 and 10 built here.
            ProtocolIec870.structTariffEvents[] records = new ProtocolIec870.structTariffEvents[2];
            ProtocolIec870.TypeDateProtocol data = new ProtocolIec870.TypeDateProtocol();
            for (int i = 0; i < 2; i++)
            {
                records[i].Tariff = (byte)(20 + i);
                records[i].EnerAbsA = (uint)(1000 + i);
                records[i].EnerIncRc = (uint)(70 + i);
                records[i].MaxPower = (uint)(500 + i);
                records[i].ExcPower = (uint)(9 + i);
                // TypeDateProtocol is a value type, so each assignment copies data and later
                // changes to data do not reach the record.
                data.DateConfig = new DateTime(2025, 3, 4, 12, 15, 0);
                records[i].DateMaxPower = data;
                data.DateConfig = new DateTime(2025, 3, 1);
                records[i].DateIni = data;
                data.DateConfig = new DateTime(2025, 4, 1);
                records[i].DateEnd = data;
            }
            // The download (DownloadTariffCurrent) leaves its records in this field.
            typeof(ProtocolIec870).GetField("tariffEvents", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(config.protocolIEC870, records);

            using (FrmTarCurso frm = new FrmTarCurso())
            {
                frm.ActualitzaVarTemporals();
                frm.VisualitzaVariables();
                DataGridView grd = Find<DataGridView>(frm, "grdTarifas");
                // Numbers land in the cells as their raw types, byte and uint, and only the dates
                // are formatted with "g".
                Assert.Equal(2, grd.Rows.Count);
                Assert.Equal((byte)21, grd.Rows[1].Cells[0].Value);
                Assert.Equal(1001u, grd.Rows[1].Cells[1].Value);
                Assert.Equal(71u, grd.Rows[1].Cells[6].Value);
                Assert.Equal(501u, grd.Rows[1].Cells[7].Value);
                Assert.Equal(new DateTime(2025, 3, 4, 12, 15, 0).ToString("g"), grd.Rows[1].Cells[8].Value);
                Assert.Equal(10u, grd.Rows[1].Cells[9].Value);
                // The period labels show the start and end dates of the records, formatted the
                // same way.
                Assert.Equal(new DateTime(2025, 3, 1).ToString("g"), Find<Label>(frm, "lblDataIni").Text);
                Assert.Equal(new DateTime(2025, 4, 1).ToString("g"), Find<Label>(frm, "lblDataFin").Text);
            }
        }
    }
}
