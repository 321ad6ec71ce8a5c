using System;
using System.Windows.Forms;
using Iec870;
using BrivaDor.Resources;

namespace BrivaDor
{
    /// <summary>
    /// Descàrregues de l'equip a un fitxer de text: tarificació en curs o en memòria, events,
    /// corbes de càrrega i incidències de qualitat. La descàrrega la fa Descargar(), cridada en
    /// rebre.
    /// </summary>
    public partial class FrmDownload : Form
    {
        #region Atributs
        // Event groups in the order of cboEventos after "all" (keys frmDownload_event52 to _event223).
        private static readonly int[] events = { 52, 53, 54, 55, 128, 129, 130, 131, 132, 133, 201, 220, 223 };
        #endregion

        public FrmDownload()
        {
            InitializeComponent();
            PosarTextes();
            // InicialitzaForm must come after PosarTextes, because setting SelectedIndex to 0 on a
            // combo box with no items throws ArgumentOutOfRangeException.
            InicialitzaForm();
        }

        #region Metodes
        private void PosarTextes()
        {
            this.Text = Resources_Language.frmDownload;
            grpDescargas.Text = Resources_Language.frmDownload_grpDescargas;
            rdoTarifCurso.Text = Resources_Language.frmDownload_rdoTarifCurso;
            rdoTarifMemoria.Text = Resources_Language.frmDownload_rdoTarifMemoria;
            rdoEventos.Text = Resources_Language.frmDownload_rdoEventos;
            rdoCurva.Text = Resources_Language.frmDownload_rdoCurva;
            rdoIncCerradas.Text = Resources_Language.frmDownload_rdoIncCerradas;
            rdoIncCurso.Text = Resources_Language.frmDownload_rdoIncCurso;
            grpTarificacion.Text = Resources_Language.frmDownload_grpTarificacion;
            lblContrato.Text = Resources_Language.frmDownload_lblContrato;
            grpEventos.Text = Resources_Language.frmDownload_grpEventos;
            lblEventos.Text = Resources_Language.frmDownload_lblEventos;
            grpCurva.Text = Resources_Language.frmDownload_grpCurva;
            rdoCurva1.Text = Resources_Language.frmDownload_rdoCurva1;
            rdoCurva2.Text = Resources_Language.frmDownload_rdoCurva2;
            rdoCMedidas.Text = Resources_Language.frmDownload_rdoCMedidas;
            rdo4qcr.Text = Resources_Language.frmDownload_rdo4qcr;
            rdo4qsr.Text = Resources_Language.frmDownload_rdo4qsr;
            rdo2q.Text = Resources_Language.frmDownload_rdo2q;
            rdoAbsolutos.Text = Resources_Language.frmDownload_rdoAbsolutos;
            rdoIncrementales.Text = Resources_Language.frmDownload_rdoIncrementales;
            grpIncidencias.Text = Resources_Language.frmDownload_grpIncidencias;
            lblIncidencia.Text = Resources_Language.frmDownload_lblIncidencia;
            grpInicio.Text = Resources_Language.frmDownload_grpInicio;
            grpFin.Text = Resources_Language.frmDownload_grpFin;
            grpArchivo.Text = Resources_Language.frmDownload_grpArchivo;
            lblNomFitxer.Text = Resources_Language.frmDownload_lblNomFitxer;
            chkDescripcion.Text = Resources_Language.frmDownload_chkDescripcion;

            // Index i is contract i + 1, asked as i + 134.
            cboContrato.Items.Clear();
            cboContrato.Items.Add(Resources_Language.txt_Contrato + " 1");
            cboContrato.Items.Add(Resources_Language.txt_Contrato + " 2");
            cboContrato.Items.Add(Resources_Language.txt_Contrato + " 3");

            // Index 0 downloads every group; the others, events[index - 1].
            cboEventos.Items.Clear();
            cboEventos.Items.AddRange(new object[] {
                Resources_Language.frmDownload_event0,
                Resources_Language.frmDownload_event52, Resources_Language.frmDownload_event53,
                Resources_Language.frmDownload_event54, Resources_Language.frmDownload_event55,
                Resources_Language.frmDownload_event128, Resources_Language.frmDownload_event129,
                Resources_Language.frmDownload_event130, Resources_Language.frmDownload_event131,
                Resources_Language.frmDownload_event132, Resources_Language.frmDownload_event133,
                Resources_Language.frmDownload_event201, Resources_Language.frmDownload_event220,
                Resources_Language.frmDownload_event223 });

            // The index is DesCalidad.NumIncidencia: voltage out of limits, lack of voltage.
            cboIncidencia.Items.Clear();
            cboIncidencia.Items.Add(Resources_Language.frmDownload_inc1);
            cboIncidencia.Items.Add(Resources_Language.frmDownload_inc2);
        }

        private void InicialitzaForm()
        {
            cboContrato.SelectedIndex = 0;
            cboEventos.SelectedIndex = 0;
            cboIncidencia.SelectedIndex = 0;
            // The default period runs from midnight yesterday to midnight today, since
            // DateTime.Today has a zero time.
            dtmInici.Value = DateTime.Today.AddDays(-1);
            dtmFin.Value = DateTime.Today;
            // Called directly because the designer checks rdoTarifCurso before hooking
            // CheckedChanged, so no event sets the initial enabled state.
            ActivaOpcions();
        }

        /// <summary>
        /// Runs the chosen download into the chosen file. Each download opens and closes its own
        /// session; an empty file name throws before any traffic.
        /// </summary>
        public void Descargar()
        {
            // The final else covers both incident buttons, so it relies on exactly one of the six
            // buttons in grpDescargas being checked.
            if (rdoTarifCurso.Checked || rdoTarifMemoria.Checked)
            {
                DesTarificacion desTarificacion = new DesTarificacion();
                Prepara(desTarificacion, rdoTarifCurso.Checked ? GestionDescarga.TipoDescargaEnum.TarificionCurso
                                                               : GestionDescarga.TipoDescargaEnum.TarificacionMemoria);
                // Example: contract 2 is index 1 and is asked as 135.
                desTarificacion.NumContrato = cboContrato.SelectedIndex + 134;
                if (rdoTarifCurso.Checked)
                    desTarificacion.DesTarCurso();
                else
                    desTarificacion.DesTarMemoria();
            }
            else if (rdoEventos.Checked)
            {
                DesEventos desEventos = new DesEventos();
                Prepara(desEventos, GestionDescarga.TipoDescargaEnum.Eventos);
                if (cboEventos.SelectedIndex == 0)
                    desEventos.DescargarTodo(chkDescripcion.Checked);
                else
                {
                    // Example: index 5 reads events[4], group 128. The combo items and the array
                    // must keep the same order and length, or the index runs out of range or picks
                    // the wrong group.
                    desEventos.NumEvento = events[cboEventos.SelectedIndex - 1];
                    desEventos.DescargarEvento(chkDescripcion.Checked);
                }
            }
            else if (rdoCurva.Checked)
            {
                DesCurva desCurva = new DesCurva();
                Prepara(desCurva, GestionDescarga.TipoDescargaEnum.CurvaCarga);
                // The measures are asked as the first summary curve.
                desCurva.CurvaMedidas = rdoCMedidas.Checked;
                if (rdoCurva1.Checked)
                    desCurva.NumCurva = ProtocolIec870.TypeCurve.Curve1;
                else if (rdoCurva2.Checked)
                    desCurva.NumCurva = ProtocolIec870.TypeCurve.Curve2;
                else
                    desCurva.NumCurva = ProtocolIec870.TypeCurve.SummaryCurve1;
                if (rdo4qcr.Checked)
                    desCurva.TipoBloque = ProtocolIec870.TypeDownload.Quadrants4WithR;
                else if (rdo4qsr.Checked)
                    desCurva.TipoBloque = ProtocolIec870.TypeDownload.Quadrants4WithoutR;
                else
                    desCurva.TipoBloque = ProtocolIec870.TypeDownload.Quadrants2;
                if (rdoAbsolutos.Checked)
                    desCurva.TipoLectura = ProtocolIec870.TypeDownCurve.Absolutes;
                else
                    desCurva.TipoLectura = ProtocolIec870.TypeDownCurve.Incrementals;
                desCurva.DescargarCurva();
            }
            else
            {
                DesCalidad desCalidad = new DesCalidad();
                Prepara(desCalidad, rdoIncCerradas.Checked ? GestionDescarga.TipoDescargaEnum.IncidenciasCerradas
                                                           : GestionDescarga.TipoDescargaEnum.IncidenciasCurso);
                desCalidad.NumIncidencia = cboIncidencia.SelectedIndex;
                if (rdoIncCerradas.Checked)
                    desCalidad.DesIncCerradas();
                else
                    desCalidad.DesIncCurso();
            }
        }

        /// <summary>
        /// Choices shared by every download. Setting NomFitxer creates (or empties) the file.
        /// </summary>
        private void Prepara(GestionDescarga descarga, GestionDescarga.TipoDescargaEnum tipus)
        {
            ProtocolIec870.TypeDateProtocol inici = new ProtocolIec870.TypeDateProtocol();
            ProtocolIec870.TypeDateProtocol fi = new ProtocolIec870.TypeDateProtocol();
            // Disabled date pickers still hold their last values, and these are passed to every
            // download, including the ones in progress.
            inici.DateConfig = dtmInici.Value;
            fi.DateConfig = dtmFin.Value;
            // The file is set before the other choices, so it is created or emptied even when the
            // download fails afterwards.
            descarga.NomFitxer = txtFitxer.Text;
            descarga.Descripcion = chkDescripcion.Checked;
            descarga.TipoDescarga = tipus;
            descarga.FechaInici = inici;
            descarga.FechaFin = fi;
        }

        /// <summary>
        /// Enables the options of the chosen kind; the downloads in progress take no period.
        /// </summary>
        private void ActivaOpcions()
        {
            grpTarificacion.Enabled = rdoTarifCurso.Checked || rdoTarifMemoria.Checked;
            grpEventos.Enabled = rdoEventos.Checked;
            grpCurva.Enabled = rdoCurva.Checked;
            grpIncidencias.Enabled = rdoIncCerradas.Checked || rdoIncCurso.Checked;
            // Only the two in-progress downloads disable the period, and the end date always
            // follows the start.
            grpInicio.Enabled = !(rdoTarifCurso.Checked || rdoIncCurso.Checked);
            grpFin.Enabled = grpInicio.Enabled;
        }
        #endregion

        /// <summary>
        /// This fires for both the button being unchecked and the one being checked. ActivaOpcions
        /// reads only the current states, so the last call leaves the right groups enabled.
        /// </summary>
        private void rdoDescarga_CheckedChanged(object sender, EventArgs e)
        {
            ActivaOpcions();
        }

        private void butFitxer_Click(object sender, EventArgs e)
        {
            // Cancel leaves the previous file name in place.
            if (sfdFitxer.ShowDialog() == DialogResult.OK)
                txtFitxer.Text = sfdFitxer.FileName;
        }
    }
}
