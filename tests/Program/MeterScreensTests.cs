/*
 * Every test gets its own MeterLan and a FrmPrincipal shown, with all permission bits and a
 * connected link, because xUnit builds the class anew for each test and disposes it afterwards.
 * Screens are opened by calling the main window's private tree-click handler. Toolbar buttons are
 * pressed by Boto, which first asserts that the button is enabled. A Windows Forms timer closes
 * any FrmMissatge every 50 ms and keeps its text in missatges, so tests can assert on the messages
 * and no box is left waiting for a click.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrivaDor;
using Xunit;
using static Tests.Program.SettingScreensLanTests;

namespace Tests.Program
{
    /// <summary>
    /// FrmSortides, FrmTemporadas and FrmDownload opened from their tree nodes in FrmPrincipal,
    /// started with the LAN settings of MeterLan (the meter's stand-in on 127.0.0.1) and
    /// connected; Send and Receive are the toolbar buttons. Also the main window's own jobs on that
    /// link: Connect and Disconnect, and a Send refused to a user without the permission bit.
    /// </summary>
    [Collection("FrmPrincipal.config")]
    public class MeterScreensTests : IDisposable
    {
        /// <summary>
        /// Field initialisers run before the constructor body, so the meter server and the LAN
        /// settings are in place before FrmPrincipal is built.
        /// </summary>
        private readonly MeterLan lan = new MeterLan();
        private readonly FrmPrincipal principal;
        /// <summary>
        /// This timer ticks from the UI thread's message loop. If a box is shown modally, the tick
        /// still arrives inside that box's own loop, which lets it close boxes opened in the middle
        /// of a click.
        /// </summary>
        private readonly Timer tancaMissatges = new Timer { Interval = 50 };
        private readonly List<string> missatges = new List<string>();

        public MeterScreensTests()
        {
            // 2047 has bits 0 to 10 set, bit 9 among them, which the refused-Send test clears.
            Configuracio.UserConnectat = 2047;
            principal = new FrmPrincipal();
            principal.Show();
            // The pages report each exchange in a message box; it is read and closed.
            tancaMissatges.Tick += (s, e) =>
            {
                // ToArray takes a copy first, because Close removes the form from OpenForms while
                // the loop runs.
                foreach (FrmMissatge f in Application.OpenForms.OfType<FrmMissatge>().ToArray())
                {
                    // The label is searched in all nested controls; [0] throws if the box has no
                    // such label.
                    missatges.Add(f.Controls.Find("lblMissatge", true)[0].Text);
                    f.Close();
                }
            };
            tancaMissatges.Start();
            Boto("tsbConnect");
            // The connect message is dropped so each test sees only the messages it causes.
            missatges.Clear();
        }

        public void Dispose()
        {
            // The timer is stopped first so it does not tick against forms being disposed.
            tancaMissatges.Stop();
            FrmPrincipal.guardarConfig = false;
            principal.Dispose();
            // The meter goes last: its Dispose stops the link thread and the server and puts the
            // settings back.
            lan.Dispose();
        }

        private T Obre<T>(string node) where T : Form
        {
            TreeView tree = Find<TreeView>(principal, "treeConfig");
            // The node is searched at every tree level; [0] throws if no node has that name.
            TreeNode nd = tree.Nodes.Find(node, true)[0];
            typeof(FrmPrincipal).GetMethod("treeConfig_NodeMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(principal, new object[] { tree, new TreeNodeMouseClickEventArgs(nd, MouseButtons.Left, 1, 0, 0) });
            // Single fails unless the click opened exactly one child of type T.
            return principal.MdiChildren.OfType<T>().Single();
        }

        private void Boto(string nom)
        {
            // Only the top-level items of each strip are searched, and Single demands exactly one
            // match across all strips.
            ToolStripItem item = principal.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.Find(nom, false)).Single();
            Assert.True(item.Enabled, nom);
            item.PerformClick();
        }

        [Fact]
        public void Sortides_sent_to_the_meter_are_received_back()
        {
            FrmSortides frm = Obre<FrmSortides>("ndSalidas");
            // Output 2 gets function index 1 with weight 250. Output 4 gets function index 12 with
            // a manoeuvre of mode 0 and displacement 15, added by butAfegirMan before its row is
            // added.
            Find<NumericUpDown>(frm, "nudSalida").Value = 2;
            Find<ComboBox>(frm, "cboFuncio").SelectedIndex = 1;
            Find<NumericUpDown>(frm, "nudPeso").Value = 250;
            Find<Button>(frm, "butAfegir").PerformClick();
            Find<NumericUpDown>(frm, "nudSalida").Value = 4;
            Find<ComboBox>(frm, "cboFuncio").SelectedIndex = 12;
            Find<ComboBox>(frm, "cboModo").SelectedIndex = 0;
            Find<NumericUpDown>(frm, "nudDesp").Value = 15;
            Find<Button>(frm, "butAfegirMan").PerformClick();
            Find<Button>(frm, "butAfegir").PerformClick();
            Boto("tsbEnviar");

            DataGridView grdSortides = Find<DataGridView>(frm, "grdSortides");
            // The count is taken once, and each pass deletes the first row, so the grid is empty
            // before Receive fills it.
            for (int n = grdSortides.Rows.Count; n > 0; n--)
            {
                grdSortides.CurrentCell = grdSortides.Rows[0].Cells[0];
                Find<Button>(frm, "butEliminar").PerformClick();
            }
            Boto("tsbRecibir");

            Assert.Equal(new[] { "2", "4" }, grdSortides.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue.ToString()));
            Assert.Equal(250, FrmPrincipal.config.temporalOutput[0].WeightPulse);
            // Function index 12 on the screen reaches the config as code 106, and output 4 is the
            // second entry.
            Assert.Equal(106, FrmPrincipal.config.temporalOutput[1].FunOutput);
            Assert.Equal(15, FrmPrincipal.config.temporalOutput[1].Maneuver[0].Displacement);
        }

        [Fact]
        public void Temporadas_sent_to_the_meter_are_received_back()
        {
            FrmTemporadas frm = Obre<FrmTemporadas>("ndTemporadas");
            // Energy direction index 1 comes back as SenseEnergy 1 at the end of the test.
            Find<ComboBox>(frm, "cboSentitEner").SelectedIndex = 1;
            DataGridView grdTemporadas = Find<DataGridView>(frm, "grdTemporadas");
            Button butEsborrar = Find<Button>(frm, "butEsborrar");
            // The grid is emptied of the factory seasons, so only the two added below are sent.
            for (int n = grdTemporadas.Rows.Count; n > 0; n--)
            {
                grdTemporadas.CurrentCell = grdTemporadas.Rows[0].Cells[0];
                butEsborrar.PerformClick();
            }
            Find<DateTimePicker>(frm, "dtmInici").Value = new DateTime(2026, 4, 1);
            Find<ComboBox>(frm, "cboLab").SelectedIndex = 1;
            Find<Button>(frm, "butAfegir").PerformClick();
            Find<DateTimePicker>(frm, "dtmInici").Value = new DateTime(2026, 1, 1);
            Find<ComboBox>(frm, "cboLab").SelectedIndex = 0;
            Find<Button>(frm, "butAfegir").PerformClick();
            Boto("tsbEnviar");

            for (int n = grdTemporadas.Rows.Count; n > 0; n--)
            {
                grdTemporadas.CurrentCell = grdTemporadas.Rows[0].Cells[0];
                butEsborrar.PerformClick();
            }
            Boto("tsbRecibir");

            // The grid comes back sorted by date, January before April, although April was added
            // first.
            Assert.Equal(new[] { "01/01/2026", "01/04/2026" }, grdTemporadas.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue.ToString()));
            // The April row's workday profile reads "2" for combo index 1, one above the index.
            Assert.Equal("2", grdTemporadas.Rows[1].Cells[1].FormattedValue);
            Assert.Equal(1, FrmPrincipal.config.temporalTar[0].SenseEnergy);
        }

        [Fact]
        public void Download_writes_a_file_of_each_kind_with_the_records_read()
        {
            FrmDownload frm = Obre<FrmDownload>("nodDownload");
            // A unique folder per run; the finally block deletes it even when an assertion fails.
            string dir = Path.Combine(Path.GetTempPath(), "descarga" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // Kind, days back, lines of at least three fields the file must hold (column
                // headers and records). No incident is in course at a given moment, so that file
                // only has its titles.
                var tipus = new[] {
                    Tuple.Create("rdoTarifCurso", 1, 2), Tuple.Create("rdoTarifMemoria", 40, 2),
                    Tuple.Create("rdoEventos", 1, 2), Tuple.Create("rdoCurva", 1, 2),
                    Tuple.Create("rdoIncCerradas", 40, 1), Tuple.Create("rdoIncCurso", 1, 0) };
                // Each kind writes its own file over the range from the given number of days back
                // until now.
                foreach (var t in tipus)
                {
                    string fitxer = Path.Combine(dir, t.Item1 + ".txt");
                    Find<RadioButton>(frm, t.Item1).Checked = true;
                    Find<DateTimePicker>(frm, "dtmInici").Value = DateTime.Now.AddDays(-t.Item2);
                    Find<DateTimePicker>(frm, "dtmFin").Value = DateTime.Now;
                    Find<TextBox>(frm, "txtFitxer").Text = fitxer;
                    Boto("tsbRecibir");
                    string[] linies = File.ReadAllLines(fitxer);
                    // Every file, even the in-course incidents with no records, must hold at least
                    // four lines.
                    Assert.True(linies.Length >= 4, t.Item1);
                    // A line counts when splitting on ';' gives three or more fields, so it needs
                    // at least two separators.
                    Assert.True(linies.Count(l => l.Split(';').Length >= 3) >= t.Item3, t.Item1);
                }
                // The messages are joined into one string, so a failure shows their text, and an
                // empty string means no box appeared during any download.
                Assert.Equal("", string.Join("\n", missatges));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void Connect_adds_the_read_and_send_nodes_and_Disconnect_takes_them_off()
        {
            TreeNodeCollection nodes = Find<TreeView>(principal, "treeConfig").Nodes;
            // The constructor already connected, so the read and send nodes head the tree.
            Assert.Equal(new[] { "ndLeerConfig", "ndEnviarConfig" }, new[] { nodes[0].Name, nodes[1].Name });
            Assert.True(Obre<FrmRecibir>("ndLeerConfig").Visible);
            // A second press of the same button disconnects.
            Boto("tsbConnect");
            Assert.Empty(nodes.Find("ndLeerConfig", false));
            Assert.Empty(nodes.Find("ndEnviarConfig", false));
            Assert.False(principal.Controls.OfType<ToolStrip>().Single(t => t.Name == "toolMenuPrincipal").Items["tsbRecibir"].Enabled);
            Assert.Equal(new[] { "Desconectado del equipo." }, missatges);
            // Connecting again restores the nodes.
            Boto("tsbConnect");
            Assert.Equal("ndEnviarConfig", nodes[1].Name);
        }

        [Fact]
        public void Send_is_refused_to_a_user_without_the_permission_bit()
        {
            FrmPotencias frm = Obre<FrmPotencias>("ndPotContratada");
            Find<CheckBox>(frm, "chkTarifa4").Checked = true;
            Find<NumericUpDown>(frm, "nudPotencia4").Value = 7;
            // 2047 with bit 9 cleared is 1535, which lacks the send permission.
            Configuracio.UserConnectat = 2047u & ~(1u << 9);
            Boto("tsbEnviar");
            Assert.Equal(new[] { "No tiene permiso para enviar estos datos." }, missatges);

            Configuracio.UserConnectat = 2047;
            // Receive overwrites the screen with the meter's values, and tariff 4 shows off, so
            // the refused Send wrote nothing.
            Boto("tsbRecibir");
            Assert.False(Find<CheckBox>(frm, "chkTarifa4").Checked);
        }
    }
}
