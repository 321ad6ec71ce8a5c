/*
 * Drives FrmSortides and FrmTemporadas through controls found by name, the way a user would, and
 * checks the data in both directions. Screen values must be pushed with ModificaVarTemporal into
 * config and then with ActualitzaSetup into config.protocolIEC870. Read values are written into
 * the protocol and brought back with ActualitzaVarTemporals and then VisualitzaVariables. Find and
 * User come from other test classes through static imports. User is called with the name of a
 * control's On… handler where setting a property alone does not raise the event a real user would.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using BrivaDor;
using Iec870;
using Xunit;
using static Tests.Program.PageRoundTripTests;
using static Tests.Program.SettingScreensLanTests;

namespace Tests.Program
{
    /// <summary>
    /// FrmSortides and FrmTemporadas: what the user puts on the screen reaches config by
    /// ModificaVarTemporal and the protocol by ActualitzaSetup, and what a read leaves in the
    /// protocol comes back on the screen by ActualitzaVarTemporals and VisualitzaVariables.
    /// </summary>
    [Collection("FrmPrincipal.config")]
    public class SortidesTemporadasTests
    {
        [Fact]
        public void Sortides_outputs_reach_the_protocol_and_read_ones_come_back()
        {
            Configuracio config = NewConfig();
            FrmSortides frm = new FrmSortides();
            // The form is shown so its controls are created and respond as they do in use.
            frm.Show();
            try
            {
                NumericUpDown nudSalida = Find<NumericUpDown>(frm, "nudSalida");
                ComboBox cboFuncio = Find<ComboBox>(frm, "cboFuncio");
                Button butAfegir = Find<Button>(frm, "butAfegir");
                // Output 3: tariff period 4 of contract 2 (function 6).
                nudSalida.Value = 3;
                // Here the function number is the list index plus one: index 5 gives FunOutput 6.
                // Contract index 1 gives NumberCon 2, and tariff index 3 gives NumPerTariff 4, as
                // asserted below.
                cboFuncio.SelectedIndex = 5;
                Find<ComboBox>(frm, "cboContracte").SelectedIndex = 1;
                Find<ComboBox>(frm, "cboTarifa").SelectedIndex = 3;
                butAfegir.PerformClick();
                // Output 1: astronomical, on 30 min before sunset on working days, off at 23:15
                // every day, and 24 June as special day.
                nudSalida.Value = 1;
                cboFuncio.SelectedIndex = 12;
                // Add is expected to be disabled for this function while no maneuver has been
                // added.
                Assert.False(butAfegir.Enabled);
                Find<ComboBox>(frm, "cboManiobra").SelectedIndex = 0;
                Find<ComboBox>(frm, "cboTipoDia").SelectedIndex = 0;
                // Mode index 1 gives ModeManeuver 2, and index 2 below gives 3. Maneuver index 0
                // gives TypeManeuver true and index 1 gives false. Day-type indexes 0 and 3 stay 0
                // and 3.
                Find<ComboBox>(frm, "cboModo").SelectedIndex = 1;
                Find<NumericUpDown>(frm, "nudDesp").Value = 30;
                // The negative option turns the 30 into a Displacement of -30.
                Find<RadioButton>(frm, "rdoNegativo").Checked = true;
                Find<Button>(frm, "butAfegirMan").PerformClick();
                Find<ComboBox>(frm, "cboManiobra").SelectedIndex = 1;
                Find<ComboBox>(frm, "cboTipoDia").SelectedIndex = 3;
                Find<ComboBox>(frm, "cboModo").SelectedIndex = 2;
                // Only the time of day counts: 23:15 is stored as 23*60+15 = 1395 minutes.
                Find<DateTimePicker>(frm, "dtmHora").Value = new DateTime(2025, 1, 1, 23, 15, 0);
                Find<Button>(frm, "butAfegirMan").PerformClick();
                Find<DateTimePicker>(frm, "dtmEsp").Value = new DateTime(2025, 6, 24);
                Find<Button>(frm, "butAfegirDia").PerformClick();
                butAfegir.PerformClick();

                // The order matters: the screen goes into config first, and only then does config
                // go into the protocol.
                frm.ModificaVarTemporal();
                frm.ActualitzaSetup();
                ProtocolIec870.ConfOutput[] sortides = config.protocolIEC870.Output;
                // Output 3 was added first but ends up second: the protocol list holds output 1
                // first.
                Assert.Equal(2, sortides.Length);
                Assert.Equal(1, sortides[0].NumOutput);
                Assert.Equal(106, sortides[0].FunOutput);
                Assert.Equal(2, sortides[0].NumManeuver);
                Assert.True(sortides[0].Maneuver[0].TypeManeuver);
                Assert.Equal(0, sortides[0].Maneuver[0].TypeDay);
                Assert.Equal(2, sortides[0].Maneuver[0].ModeManeuver);
                Assert.Equal(-30, sortides[0].Maneuver[0].Displacement);
                Assert.False(sortides[0].Maneuver[1].TypeManeuver);
                Assert.Equal(3, sortides[0].Maneuver[1].TypeDay);
                Assert.Equal(3, sortides[0].Maneuver[1].ModeManeuver);
                Assert.Equal(23 * 60 + 15, sortides[0].Maneuver[1].Time);
                Assert.Equal(new[] { new DateTime(2025, 6, 24) }, sortides[0].GetDay());
                Assert.Equal(3, sortides[1].NumOutput);
                Assert.Equal(6, sortides[1].FunOutput);
                Assert.Equal(2, sortides[1].NumberCon);
                Assert.Equal(4, sortides[1].NumPerTariff);

                // A read leaves one output with a voltage function (101) and its five values.
                ProtocolIec870.ConfOutput llegida = new ProtocolIec870.ConfOutput();
                llegida.NumOutput = 2;
                llegida.FunOutput = 101;
                llegida.InfoComp1 = 7;
                llegida.InfoComp2 = 10;
                llegida.InfoComp3 = 60;
                llegida.InfoComp4 = 50;
                llegida.InfoComp5 = 5;
                // This replaces the protocol outputs as a read from the device would leave them.
                config.protocolIEC870.Output = new[] { llegida };
                frm.ActualitzaVarTemporals();
                frm.VisualitzaVariables();
                DataGridView grdSortides = Find<DataGridView>(frm, "grdSortides");
                Assert.Equal(1, grdSortides.Rows.Count);
                Assert.Equal("2", grdSortides.Rows[0].Cells[0].FormattedValue);
                Assert.Equal(2, nudSalida.Value);
                // Function 101 is shown as list index 7, and its five InfoComp values fill
                // nudInfo1 to nudInfo5.
                Assert.Equal(7, cboFuncio.SelectedIndex);
                Assert.Equal(new decimal[] { 7, 10, 60, 50, 5 }, new[] {
                    Find<NumericUpDown>(frm, "nudInfo1").Value, Find<NumericUpDown>(frm, "nudInfo2").Value,
                    Find<NumericUpDown>(frm, "nudInfo3").Value, Find<NumericUpDown>(frm, "nudInfo4").Value,
                    Find<NumericUpDown>(frm, "nudInfo5").Value });
                // The voltage function enables the info group and disables the astronomical
                // settings.
                Assert.True(Find<GroupBox>(frm, "grpInfo").Enabled);
                Assert.False(Find<GroupBox>(frm, "grpConfigAstro").Enabled);
            }
            finally
            {
                frm.Close();
            }
        }

        [Fact]
        public void Temporadas_seasons_and_painted_hours_reach_the_protocol_as_type_1_and_read_ones_come_back()
        {
            Configuracio config = NewConfig();
            FrmTemporadas frm = new FrmTemporadas();
            frm.Show();
            try
            {
                // Import, seasonal type (first entry, type 1), active from 1 March 2026.
                Find<ComboBox>(frm, "cboSentitEner").SelectedIndex = 1;
                ComboBox cboTipoTemp = Find<ComboBox>(frm, "cboTipoTemp");
                cboTipoTemp.SelectedIndex = 0;
                // Setting SelectedIndex from code does not raise SelectionChangeCommitted in
                // WinForms, so the handler is called as if the user had chosen the entry.
                User(cboTipoTemp, "OnSelectionChangeCommitted", EventArgs.Empty);
                Find<DateTimePicker>(frm, "dtmDia").Value = new DateTime(2026, 3, 1);
                // Seasons added out of order: 1 June (profiles 3 and 2), 1 January (1 and 2).
                DateTimePicker dtmInici = Find<DateTimePicker>(frm, "dtmInici");
                // Seasons are added with June before January; the asserts expect them sorted by
                // date in the protocol.
                dtmInici.Value = new DateTime(2026, 6, 1);
                // Working-day index 2 gives TypeWorkDay 3 and holiday index 1 gives TypeHolDay 2.
                // The January season keeps holiday index 1.
                Find<ComboBox>(frm, "cboLab").SelectedIndex = 2;
                Find<ComboBox>(frm, "cboFes").SelectedIndex = 1;
                Find<Button>(frm, "butAfegir").PerformClick();
                dtmInici.Value = new DateTime(2026, 1, 1);
                Find<ComboBox>(frm, "cboLab").SelectedIndex = 0;
                Find<Button>(frm, "butAfegir").PerformClick();
                // Three profiles; 08:00 of the second one painted with period 4.
                ComboBox cboPerfil = Find<ComboBox>(frm, "cboPerfil");
                cboPerfil.SelectedIndex = 2;
                // Index 2 means three profiles (NumProfile 3). The dropdown-closed handler is
                // called because setting the index alone does not run it.
                User(cboPerfil, "OnDropDownClosed", EventArgs.Empty);
                Find<RadioButton>(frm, "optPt4").PerformClick();
                DataGridView grdP2 = Find<DataGridView>(frm, "grdP2");
                // Column 8 of row 0 is 08:00 of the second profile. The click paints it with the
                // selected period 4, giving ProfilesSeasonal[1, 8] = 4.
                grdP2.CurrentCell = grdP2.Rows[0].Cells[8];
                User(grdP2, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

                frm.ModificaVarTemporal();
                frm.ActualitzaSetup();
                // Tar[0] is contract 1. The seasonal type at combo index 0 is sent as TypeSeason
                // 1.
                ProtocolIec870.ConfTariffication tar = config.protocolIEC870.Tar[0];
                Assert.Equal(1, tar.SenseEnergy);
                Assert.Equal(1, tar.TypeSeason);
                Assert.Equal(2, tar.NumSeasonal);
                Assert.Equal(new DateTime(2026, 1, 1), tar.Season[0].DateConfig);
                Assert.Equal(new DateTime(2026, 6, 1), tar.Season[1].DateConfig);
                Assert.Equal(3, tar.Season[1].TypeWorkDay);
                Assert.Equal(2, tar.Season[1].TypeHolDay);
                Assert.Equal(3, tar.NumProfile);
                Assert.Equal(4, tar.ProfilesSeasonal[1, 8]);
                Assert.Equal(1, tar.ProfilesSeasonal[0, 8]);
                Assert.Equal(0, tar.ProfilesSeasonal[2, 8]);
                // Only the date part is compared, so the time of day of the activation date does
                // not matter.
                Assert.Equal(new DateTime(2026, 3, 1), config.protocolIEC870.GetDateActivation(0).DateConfig.Date);

                // A read leaves a contract by date seasons (type 2) with one profile of period 5.
                tar.TypeSeason = 2;
                tar.NumSeasonal = 1;
                ProtocolIec870.TypeDateProtocol[] temporada = new ProtocolIec870.TypeDateProtocol[1];
                // Array elements are set without new, which works only because TypeDateProtocol is
                // a struct.
                temporada[0].DateConfig = new DateTime(2026, 4, 1);
                temporada[0].TypeWorkDay = 1;
                temporada[0].TypeHolDay = 1;
                tar.Season = temporada;
                tar.NumProfile = 1;
                // One profile of 24 hours, every hour set to period 5.
                byte[,] perfil = new byte[1, 24];
                for (int h = 0; h < 24; h++)
                    perfil[0, h] = 5;
                tar.ProfilesSeasonal = perfil;
                // Writing tar back into Tar[0] makes the edited contract the one the form reads.
                config.protocolIEC870.Tar[0] = tar;
                frm.ActualitzaVarTemporals();
                frm.VisualitzaVariables();
                // TypeSeason 2 is shown as index 1. One season gives one grid row, and one profile
                // gives profile index 0.
                Assert.Equal(1, cboTipoTemp.SelectedIndex);
                Assert.Equal(1, Find<DataGridView>(frm, "grdTemporadas").Rows.Count);
                Assert.Equal(0, cboPerfil.SelectedIndex);
                // Period 5 is expected to paint the hour cell DeepSkyBlue; column 23 is the last
                // hour. With a single profile, the second grid is expected to be disabled.
                Assert.Equal(Color.DeepSkyBlue, Find<DataGridView>(frm, "grdP1").Rows[0].Cells[23].Style.BackColor);
                Assert.False(grdP2.Enabled);
                frm.ModificaVarTemporal();
                // Pushing the screen back into config again must keep the season type 2 that was
                // read.
                Assert.Equal(2, config.temporalTar[0].TypeSeason);
            }
            finally
            {
                // Runs even when an assert fails, so the form is always closed.
                frm.Close();
            }
        }
    }
}
