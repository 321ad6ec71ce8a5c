/*
 * Edits the digital outputs of the meter configuration: the function of each output, its
 * parameters, and for the astronomical function its maneuvers and special days. The form works on
 * a list copied from FrmPrincipal.config.temporalOutput. The table shows that list, the editors
 * below it show one output, and the add button rebuilds an output from the editors and stores it
 * in the list by number. ModificaVarTemporal writes the list back to the temporal array, and
 * ActualitzaSetup and ActualitzaVarTemporals copy between that array and protocolIEC870.Output.
 * The combo boxes filled in PosarTextes are indexed by position everywhere else, so they must be
 * filled before any output is shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Iec870;
using BrivaDor.Resources;

namespace BrivaDor
{
    /// <summary>
    /// Sortides digitals de l'equip: funció de cada sortida i els seus paràmetres, i per a la
    /// funció astronòmica les maniobres i els dies especials.
    /// </summary>
    public partial class FrmSortides : Form
    {
        #region Atributs
        // Function codes of ConfOutput.FunOutput, in the order of cboFuncio (keys frmSortides_fun1
        // to frmSortides_fun14): 1-4 pulses, 5 maximeter, 6 tariff period, 100-105 with the five
        // InfoComp values, 106 astronomical, 255 deactivated.
        private static readonly byte[] funcions = { 1, 2, 3, 4, 5, 6, 100, 101, 102, 103, 104, 105, 106, 255 };
        /// <summary>
        /// This is the code at index 12 of funcions. It is the only function whose maneuvers and
        /// special days are read, shown or summarised in the table.
        /// </summary>
        private const byte funAstronomica = 106;

        // Working copy of config.temporalOutput, ordered by output number.
        private List<ProtocolIec870.ConfOutput> sortides = new List<ProtocolIec870.ConfOutput>();
        #endregion

        public FrmSortides()
        {
            InitializeComponent();
            // This must run before VisualitzaVariables, because MostraTaula and MostraSortida
            // index the combo items added here.
            PosarTextes();
            VisualitzaVariables();
        }

        #region Metodes
        private void PosarTextes()
        {
            this.Text = Resources_Language.frmSortides;
            grpSortides.Text = Resources_Language.frmSortides;
            grdSortides.Columns[0].HeaderText = Resources_Language.frmSortides_col1;
            grdSortides.Columns[1].HeaderText = Resources_Language.frmSortides_col2;
            grdSortides.Columns[2].HeaderText = Resources_Language.frmSortides_col3;
            grpConfig.Text = Resources_Language.frmSortides_grpConfig;
            lblSalida.Text = Resources_Language.frmSortides_lblSalida;
            lblFuncio.Text = Resources_Language.frmSortides_lblFuncio;
            butAfegir.Text = Resources_Language.txt_Anadir;
            butEliminar.Text = Resources_Language.txt_Eliminar;
            grpFuncion.Text = Resources_Language.frmSortides_grpFuncion;
            lblPeso.Text = Resources_Language.frmSortides_lblPeso;
            lblContracte.Text = Resources_Language.frmSortides_lblContracte;
            lblTarifa.Text = Resources_Language.frmSortides_lblTarifa;
            grpInfo.Text = Resources_Language.frmSortides_grpInfo;
            lblSob.Text = Resources_Language.frmSortides_lblSob;
            lblSub.Text = Resources_Language.frmSortides_lblSub;
            lblValseg.Text = Resources_Language.frmSortides_lblValseg;
            lblCorriente.Text = Resources_Language.frmSortides_lblCorriente;
            lblSegVal.Text = Resources_Language.frmSortides_lblSegVal;
            grpConfigAstro.Text = Resources_Language.frmSortides_grpConfigAstro;
            lblTipo.Text = Resources_Language.frmSortides_lblTipo;
            lblTipoDia.Text = Resources_Language.frmSortides_eti11;
            lblModo.Text = Resources_Language.frmSortides_lblModo;
            lblDesp.Text = Resources_Language.frmSortides_lblDesp;
            rdoPositivo.Text = Resources_Language.frmSortides_rdoPositivo;
            rdoNegativo.Text = Resources_Language.frmSortides_rdoNegativo;
            lblHora.Text = Resources_Language.frmSortides_eti14;
            lblMan.Text = Resources_Language.frmSortides_lblMan;
            butAfegirMan.Text = Resources_Language.txt_Anadir;
            butEliminarMan.Text = Resources_Language.txt_Eliminar;
            grdManiobras.Columns[0].HeaderText = Resources_Language.frmSortides_colT1;
            grdManiobras.Columns[1].HeaderText = Resources_Language.frmSortides_colT2;
            grdManiobras.Columns[2].HeaderText = Resources_Language.frmSortides_colT3;
            grdManiobras.Columns[3].HeaderText = Resources_Language.frmSortides_colT4;
            grdManiobras.Columns[4].HeaderText = Resources_Language.frmSortides_colT5;
            grpDias.Text = Resources_Language.frmSortides_grpDias;
            lblDia.Text = Resources_Language.frmSortides_lblDia;
            butAfegirDia.Text = Resources_Language.txt_Anadir;
            butEliminarDia.Text = Resources_Language.txt_Eliminar;
            grdEspeciales.Columns[0].HeaderText = Resources_Language.frmSortides_colE1;

            // Keep this list index for index with funcions. Adding or moving an entry only here
            // would make IndexFuncio and funcions[SelectedIndex] map to the wrong code.
            cboFuncio.Items.Clear();
            cboFuncio.Items.AddRange(new object[] {
                Resources_Language.frmSortides_fun1, Resources_Language.frmSortides_fun2, Resources_Language.frmSortides_fun3,
                Resources_Language.frmSortides_fun4, Resources_Language.frmSortides_fun5, Resources_Language.frmSortides_fun6,
                Resources_Language.frmSortides_fun7, Resources_Language.frmSortides_fun8, Resources_Language.frmSortides_fun9,
                Resources_Language.frmSortides_fun10, Resources_Language.frmSortides_fun11, Resources_Language.frmSortides_fun12,
                Resources_Language.frmSortides_fun13, Resources_Language.frmSortides_fun14 });
            cboContracte.Items.Clear();
            // Item i - 1 stands for contract i. LlegirSortida stores SelectedIndex + 1 and
            // Parametres reads Items[NumberCon - 1].
            for (int i = 1; i <= 3; i++)
                cboContracte.Items.Add(Resources_Language.txt_Contrato + " " + i);
            // TypeManeuver true, false.
            cboManiobra.Items.Clear();
            cboManiobra.Items.Add(Resources_Language.txt_Activar);
            cboManiobra.Items.Add(Resources_Language.txt_Desactivar);
            // TypeDay 0 to 3.
            cboTipoDia.Items.Clear();
            cboTipoDia.Items.Add(Resources_Language.frmSortides_cboTipo1);
            cboTipoDia.Items.Add(Resources_Language.frmSortides_cboTipo2);
            cboTipoDia.Items.Add(Resources_Language.frmSortides_cboTipo3);
            cboTipoDia.Items.Add(Resources_Language.frmSortides_cboTipo4);
            // ModeManeuver 1 sunrise, 2 sunset (with a displacement), 3 fixed hour.
            cboModo.Items.Clear();
            cboModo.Items.Add(Resources_Language.frmSortides_cboOrto);
            cboModo.Items.Add(Resources_Language.frmSortides_cboOcaso);
            cboModo.Items.Add(Resources_Language.frmSortides_cboHora);
        }

        /// <summary>
        /// Shows config.temporalOutput: the table of outputs, and the first one in the editors.
        /// </summary>
        public void VisualitzaVariables()
        {
            // A new list is used, so adds and removals leave config.temporalOutput untouched until
            // ModificaVarTemporal writes the array back.
            sortides = new List<ProtocolIec870.ConfOutput>();
            if (FrmPrincipal.config.temporalOutput != null)
                sortides.AddRange(FrmPrincipal.config.temporalOutput);
            MostraTaula();
            if (sortides.Count > 0)
                MostraSortida(sortides[0]);
            else
            {
                // When there are no outputs, pulse output 1 with weight 1 is only put in the
                // editors. It is not added to the list, so the table stays empty until the user
                // presses add.
                ProtocolIec870.ConfOutput nova = new ProtocolIec870.ConfOutput();
                nova.NumOutput = 1;
                nova.FunOutput = 1;
                nova.WeightPulse = 1;
                nova.NumberCon = 1;
                nova.NumPerTariff = 1;
                MostraSortida(nova);
            }
        }

        public void ModificaVarTemporal()
        {
            // The array keeps the list's order, which butAfegir_Click keeps sorted by output
            // number.
            FrmPrincipal.config.temporalOutput = sortides.ToArray();
        }

        public void ActualitzaVarTemporals()
        {
            // This is the reverse of ActualitzaSetup. The form's own list is not reloaded here;
            // that happens only when VisualitzaVariables runs again.
            FrmPrincipal.config.temporalOutput = FrmPrincipal.config.protocolIEC870.Output;
        }

        /// <summary>
        /// Same copy as FrmEnviar.ActualitzaSortides, ready for EscriureSortides.
        /// </summary>
        public void ActualitzaSetup()
        {
            // An array is a reference, so afterwards both fields hold the same array object.
            FrmPrincipal.config.protocolIEC870.Output = FrmPrincipal.config.temporalOutput;
        }

        private void MostraTaula()
        {
            // The table is rebuilt from scratch, so row i always shows sortides[i].
            // butEliminar_Click and grdSortides_CellClick rely on that.
            grdSortides.Rows.Clear();
            foreach (ProtocolIec870.ConfOutput sortida in sortides)
                grdSortides.Rows.Add(sortida.NumOutput, cboFuncio.Items[IndexFuncio(sortida.FunOutput)], Parametres(sortida));
        }

        // Parameters of an output as shown in the table.
        private string Parametres(ProtocolIec870.ConfOutput sortida)
        {
            // Only the fields of the output's function are shown. For example, function 6 with
            // NumberCon 2 and NumPerTariff 3 gives the second contract item followed by " / 3".
            // Functions 5 and 255 show an empty string.
            byte fun = sortida.FunOutput;
            if (fun <= 4)
                return sortida.WeightPulse.ToString();
            if (fun == 6)
                return cboContracte.Items[sortida.NumberCon - 1] + " / " + sortida.NumPerTariff;
            if (fun >= 100 && fun <= 105)
                return sortida.InfoComp1 + " / " + sortida.InfoComp2 + " / " + sortida.InfoComp3 + " / " + sortida.InfoComp4 + " / " + sortida.InfoComp5;
            if (fun == funAstronomica)
                return sortida.NumManeuver + " / " + sortida.NumEspecials;
            return "";
        }

        private int IndexFuncio(byte fun)
        {
            // This returns -1 for a code that is not in funcions.
            return Array.IndexOf(funcions, fun);
        }

        /// <summary>
        /// Puts one output in the editors. Values the function does not use keep the editors' range.
        /// </summary>
        private void MostraSortida(ProtocolIec870.ConfOutput sortida)
        {
            nudSalida.Value = sortida.NumOutput;
            cboFuncio.SelectedIndex = IndexFuncio(sortida.FunOutput);
            // LlegirSortida leaves unused fields at 0. Raising them to 1 keeps the weight,
            // contract and tariff editors in range. For example, a function 100 output with
            // NumberCon 0 selects contract index 0.
            nudPeso.Value = Math.Max(sortida.WeightPulse, (ushort)1);
            cboContracte.SelectedIndex = Math.Max(sortida.NumberCon, (byte)1) - 1;
            cboTarifa.SelectedIndex = Math.Max(sortida.NumPerTariff, (byte)1) - 1;
            nudInfo1.Value = sortida.InfoComp1;
            nudInfo2.Value = sortida.InfoComp2;
            nudInfo3.Value = sortida.InfoComp3;
            nudInfo4.Value = sortida.InfoComp4;
            nudInfo5.Value = sortida.InfoComp5;

            // Both grids are cleared for every output, so a non-astronomical output never shows
            // the maneuvers or days of the one shown before it.
            grdManiobras.Rows.Clear();
            if (sortida.FunOutput == funAstronomica && sortida.Maneuver != null)
                foreach (ProtocolIec870.ConfManeuver maniobra in sortida.Maneuver)
                    AfegirManiobra(maniobra);
            grdEspeciales.Rows.Clear();
            if (sortida.FunOutput == funAstronomica && sortida.GetDay() != null)
                foreach (DateTime dia in sortida.GetDay())
                    AfegirDia(dia);
            // This happens only on the first call, when nothing is selected yet. Later calls keep
            // the last maneuver settings the user chose.
            if (cboManiobra.SelectedIndex < 0)
            {
                cboManiobra.SelectedIndex = 0;
                cboTipoDia.SelectedIndex = 0;
                cboModo.SelectedIndex = 0;
            }
            // This runs after the grids are refilled, so the add limits and the add-output check
            // use the new row counts.
            ActivaFuncio();
        }

        /// <summary>
        /// Builds the output in the editors, with only the fields its function carries.
        /// </summary>
        private ProtocolIec870.ConfOutput LlegirSortida()
        {
            // A new object is built, so every field the chosen function does not carry stays at
            // its default. This needs cboFuncio to have a selection, otherwise funcions[-1]
            // throws.
            ProtocolIec870.ConfOutput sortida = new ProtocolIec870.ConfOutput();
            byte fun = funcions[cboFuncio.SelectedIndex];
            sortida.NumOutput = (byte)nudSalida.Value;
            sortida.FunOutput = fun;
            if (fun <= 4)
                sortida.WeightPulse = (ushort)nudPeso.Value;
            else if (fun == 6)
            {
                sortida.NumberCon = (byte)(cboContracte.SelectedIndex + 1);
                sortida.NumPerTariff = (byte)(cboTarifa.SelectedIndex + 1);
            }
            else if (fun >= 100 && fun <= 105)
            {
                sortida.InfoComp1 = (ushort)nudInfo1.Value;
                sortida.InfoComp2 = (ushort)nudInfo2.Value;
                sortida.InfoComp3 = (ushort)nudInfo3.Value;
                sortida.InfoComp4 = (ushort)nudInfo4.Value;
                sortida.InfoComp5 = (ushort)nudInfo5.Value;
            }
            else if (fun == funAstronomica)
            {
                // NumManeuver first: the Maneuver setter copies that many entries, and NumEspecials
                // makes the day array that SetDay fills.
                ProtocolIec870.ConfManeuver[] maniobres = new ProtocolIec870.ConfManeuver[grdManiobras.Rows.Count];
                // Each maneuver is taken from the row Tag set by AfegirManiobra, not parsed back
                // from the cell texts.
                for (int i = 0; i < maniobres.Length; i++)
                    maniobres[i] = (ProtocolIec870.ConfManeuver)grdManiobras.Rows[i].Tag;
                sortida.NumManeuver = (byte)maniobres.Length;
                sortida.Maneuver = maniobres;
                sortida.NumEspecials = (ushort)grdEspeciales.Rows.Count;
                // Each cell holds the DateTime stored by AfegirDia, and its row position becomes
                // the day's index.
                for (int i = 0; i < grdEspeciales.Rows.Count; i++)
                    sortida.SetDay((DateTime)grdEspeciales.Rows[i].Cells[0].Value, i);
            }
            return sortida;
        }

        /// <summary>
        /// Enables the editors of the chosen function. An astronomical output needs at least one
        /// maneuver (1 to 8) and takes up to 7 special days.
        /// </summary>
        private void ActivaFuncio()
        {
            // Without a selection there is no function to enable editors for, so every control
            // keeps its current state.
            if (cboFuncio.SelectedIndex < 0)
                return;
            byte fun = funcions[cboFuncio.SelectedIndex];
            nudPeso.Enabled = fun <= 4;
            cboContracte.Enabled = fun == 6;
            cboTarifa.Enabled = fun == 6;
            grpFuncion.Enabled = fun <= 4 || fun == 6;
            grpInfo.Enabled = fun >= 100 && fun <= 105;
            grpConfigAstro.Enabled = fun == funAstronomica;
            grpDias.Enabled = fun == funAstronomica;
            // The limits of 8 maneuvers and 7 days apply whatever function is selected. The
            // astronomical groups are simply disabled for the other functions.
            butAfegirMan.Enabled = grdManiobras.Rows.Count < 8;
            butAfegirDia.Enabled = grdEspeciales.Rows.Count < 7;
            // An astronomical output cannot be stored until it has at least one maneuver. Every
            // other function can always be stored.
            butAfegir.Enabled = fun != funAstronomica || grdManiobras.Rows.Count > 0;
            // Index 2 is the fixed-hour mode, which uses the time picker. Sunrise, sunset and no
            // selection use the signed displacement.
            bool desplacament = cboModo.SelectedIndex != 2;
            nudDesp.Enabled = desplacament;
            rdoPositivo.Enabled = desplacament;
            rdoNegativo.Enabled = desplacament;
            dtmHora.Enabled = !desplacament;
        }

        private void AfegirManiobra(ProtocolIec870.ConfManeuver maniobra)
        {
            string desplacament = "";
            string hora = "";
            // Time counts minutes from midnight. For example, 90 is formatted as "01:30". The
            // displacement format writes 15 as "+15", -20 as "-20" and 0 as "0".
            if (maniobra.ModeManeuver == 3)
                hora = new DateTime(2000, 1, 1).AddMinutes(maniobra.Time).ToString("HH:mm");
            else
                desplacament = maniobra.Displacement.ToString("+0;-0;0");
            // The columns hold the combo texts: true maps to index 0 (activate), TypeDay is used
            // as the index as it stands, and ModeManeuver is shifted down by one.
            int fila = grdManiobras.Rows.Add(cboManiobra.Items[maniobra.TypeManeuver ? 0 : 1], cboTipoDia.Items[maniobra.TypeDay],
                                             cboModo.Items[maniobra.ModeManeuver - 1], desplacament, hora);
            // The Tag keeps the maneuver itself, which is what LlegirSortida reads back.
            grdManiobras.Rows[fila].Tag = maniobra;
        }

        private void AfegirDia(DateTime dia)
        {
            grdEspeciales.Rows.Add(dia);
        }
        #endregion

        #region Controls
        private void cboFuncio_SelectedIndexChanged(object sender, EventArgs e)
        {
            ActivaFuncio();
        }

        /// <summary>
        /// Changing the mode switches between the displacement editors and the hour picker.
        /// </summary>
        private void cboModo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ActivaFuncio();
        }

        /// <summary>
        /// Stores the output of the editors in the table; one with the same number is replaced.
        /// </summary>
        private void butAfegir_Click(object sender, EventArgs e)
        {
            // An output with the same number is replaced rather than added twice, and sorting
            // keeps the table in number order. For example, with outputs 1 and 3, adding 2 gives
            // 1, 2, 3; adding 3 again replaces the old output 3.
            ProtocolIec870.ConfOutput sortida = LlegirSortida();
            sortides.RemoveAll(s => s.NumOutput == sortida.NumOutput);
            sortides.Add(sortida);
            sortides.Sort((a, b) => a.NumOutput.CompareTo(b.NumOutput));
            MostraTaula();
            // This flags the configuration as changed.
            FrmPrincipal.guardarConfig = true;
        }

        private void butEliminar_Click(object sender, EventArgs e)
        {
            if (grdSortides.CurrentRow != null)
            {
                // Row index equals list index, because MostraTaula rebuilds the rows from the
                // list.
                sortides.RemoveAt(grdSortides.CurrentRow.Index);
                MostraTaula();
                FrmPrincipal.guardarConfig = true;
            }
        }

        private void grdSortides_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row (index -1), or on any row past the end of the list, are
            // ignored.
            if (e.RowIndex >= 0 && e.RowIndex < sortides.Count)
                MostraSortida(sortides[e.RowIndex]);
        }

        private void butAfegirMan_Click(object sender, EventArgs e)
        {
            ProtocolIec870.ConfManeuver maniobra = new ProtocolIec870.ConfManeuver();
            // Selection index 0 (activate) is stored as true, and mode indexes 0 to 2 become
            // ModeManeuver 1 to 3.
            maniobra.TypeManeuver = cboManiobra.SelectedIndex == 0;
            maniobra.TypeDay = cboTipoDia.SelectedIndex;
            maniobra.ModeManeuver = cboModo.SelectedIndex + 1;
            if (maniobra.ModeManeuver == 3)
                maniobra.Time = (ushort)(dtmHora.Value.Hour * 60 + dtmHora.Value.Minute);
            else
                maniobra.Displacement = (short)(rdoNegativo.Checked ? -nudDesp.Value : nudDesp.Value);
            AfegirManiobra(maniobra);
            ActivaFuncio();
        }

        private void butEliminarMan_Click(object sender, EventArgs e)
        {
            if (grdManiobras.CurrentRow != null)
            {
                // The maneuver goes with its row, so the next LlegirSortida no longer includes it.
                grdManiobras.Rows.Remove(grdManiobras.CurrentRow);
                ActivaFuncio();
            }
        }

        /// <summary>
        /// Only day and month go to the meter, so a day already in the table is not added again.
        /// </summary>
        private void butAfegirDia_Click(object sender, EventArgs e)
        {
            // The year is ignored. If day 5 of month 1 of any year is already in the table,
            // picking day 5 of month 1 of another year adds nothing and shows no message.
            foreach (DataGridViewRow fila in grdEspeciales.Rows)
            {
                DateTime dia = (DateTime)fila.Cells[0].Value;
                if (dia.Day == dtmEsp.Value.Day && dia.Month == dtmEsp.Value.Month)
                    return;
            }
            // Only the date part is stored, so the time of day from the picker is dropped.
            AfegirDia(dtmEsp.Value.Date);
            ActivaFuncio();
        }

        private void butEliminarDia_Click(object sender, EventArgs e)
        {
            if (grdEspeciales.CurrentRow != null)
            {
                // The add-day button is enabled again once there are fewer than 7 rows.
                grdEspeciales.Rows.Remove(grdEspeciales.CurrentRow);
                ActivaFuncio();
            }
        }
        #endregion
    }
}
