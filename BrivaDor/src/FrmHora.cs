using System;
using System.Drawing;
using System.Windows.Forms;
using AnalogClockControl;

namespace BrivaDor {
//****************************************************
//*   CLASSE
//****************************************************
    /// <summary>
    /// Representa el formulario para establecer la fecha y la hora
    /// </summary>
    public partial class FrmHora : System.Windows.Forms.Form {
        /// <summary>
        /// Crea i inicialitza el formulari per canviar la data i hora
        /// </summary>
        public FrmHora () {
            // This must run first. PosarTextes replaces the month items the designer added, and
            // VisualitzaVariables reads config.temporalTimeCurrent, which must already hold a
            // value.
            InitializeComponent();
            //posem els textos
            PosarTextes();
            //parem la visualització de l'hora dins del rellotge
            aclRellotge.Stop();
            VisualitzaVariables();
        }

    //**************************************
    //*   MÈTODES PRIVATS
    //**************************************
        //---------------------------------------------------------
        /// <summary>
        /// Afegeix el textos predefinits a cada element d'aquest formulari
        /// </summary>
        private void PosarTextes() {            
            this.Text = Resources.Resources_Language.frmHora;
            //grups de controls
            grpHora.Text = Resources.Resources_Language.frmHora;
            chkHoraPC.Text = Resources.Resources_Language.frmHora_chkHoraPc;
            grpFecha.Text = Resources.Resources_Language.frmHora_grpFecha;            
            //mesos del calendari
            cboMes.Items.Clear();
            // Order matters: index 0 must be month 1, because the code converts with SelectedIndex
            // + 1.
            cboMes.Items.Add(Resources.Resources_Language.frmHora_mes1);
            cboMes.Items.Add(Resources.Resources_Language.frmHora_mes2);
            cboMes.Items.Add(Resources.Resources_Language.frmHora_mes3);
            cboMes.Items.Add(Resources.Resources_Language.frmHora_mes4);
            cboMes.Items.Add(Resources.Resources_Language.frmHora_mes5);
            cboMes.Items.Add(Resources.Resources_Language.frmHora_mes6);
            cboMes.Items.Add(Resources.Resources_Language.frmHora_mes7);
            cboMes.Items.Add(Resources.Resources_Language.frmHora_mes8);
            cboMes.Items.Add(Resources.Resources_Language.frmHora_mes9);
            cboMes.Items.Add(Resources.Resources_Language.frmHora_mes10);
            cboMes.Items.Add(Resources.Resources_Language.frmHora_mes11);
            cboMes.Items.Add(Resources.Resources_Language.frmHora_mes12);
        }

    //**************************************
    //*   MÈTODES PÚBLICS
    //**************************************
        //---------------------------------------------------------
        /// <summary>
        /// Guarda la data temporal per poder cancel·lar-la amb el botó Cancel·lar
        /// </summary>
        public void ActualitzaVarTemporals() {
            FrmPrincipal.config.temporalTimeCurrent = FrmPrincipal.config.protocolIEC870.TimeCurrent;
        }

        public void VisualitzaVariables() {
            //esborrem tots els dies
            monDias.Dates.Clear();
            Pabo.Calendar.DateItem diDateItem = new Pabo.Calendar.DateItem();
            
            //Mostrem el mes i l'any del calendari            
            cboMes.SelectedIndex = FrmPrincipal.config.temporalTimeCurrent.DateConfig.Month-1;
            // This throws if the year lies outside 2000–2099. Setting Value also raises
            // nudAny_ValueChanged, which updates the calendar year.
            nudAny.Value = FrmPrincipal.config.temporalTimeCurrent.DateConfig.Year;
            // Setting SelectedIndex from code does not raise SelectionChangeCommitted, so the
            // calendar month is set here.
            monDias.ActiveMonth.Month = cboMes.SelectedIndex + 1;
            monDias.ActiveMonth.Year = Convert.ToInt16(nudAny.Value);
            //s'ha de crear una nova data cada vegada per indicar que no se li han aplicat cap
            //atributs de visualització de la versió anterior
            diDateItem = new Pabo.Calendar.DateItem();
            //posem el dia previ a color
            diDateItem.Date = new DateTime(monDias.ActiveMonth.Year, monDias.ActiveMonth.Month,
                FrmPrincipal.config.temporalTimeCurrent.DateConfig.Day);
            diDateItem.BackColor1 = System.Drawing.Color.LightCoral;
            //guardem l'atribut de la data anterior
            monDias.AddDateInfo(diDateItem);
            
            //mostrem l'hora actual
            dtmHora.Value = FrmPrincipal.config.temporalTimeCurrent.DateConfig;
            // The picker raises ValueChanged only when its value actually changes, so the clock is
            // set directly as well.
            aclRellotge.DateTime = FrmPrincipal.config.temporalTimeCurrent.DateConfig;
            aclRellotge.Refresh();
        }

        //---------------------------------------------------------
        /// <summary>
        /// Actualitza la data en el punt de dades de la RI1
        /// </summary>
        public void ActualitzaSetup() {
            FrmPrincipal.config.protocolIEC870.TimeCurrent = FrmPrincipal.config.temporalTimeCurrent;
        }

        /// <summary>
        /// Guarda la data de forma temporal, però no s'envia a l'analitzador
        /// </summary>
        public void ModificaVarTemporals() {
            grpHora.Focus();
            // Dates[0] assumes exactly one marked day. VisualitzaVariables and monDias_DayClick
            // keep that by clearing before adding. The marked day keeps its own day number, so
            // changing only the month or year can give a day past the month's end, e.g. day 31
            // with April; it is then limited to that month's last day. Milliseconds are dropped
            // on this path but kept from DateTime.Now.
            if (!chkHoraPC.Checked) {
                //agafem el valor de l'any
                int anyLocal = Convert.ToInt16(nudAny.Value);
                //el més
                int mesLocal = cboMes.SelectedIndex + 1;
                //el dia
                int diaLocal = Math.Min(monDias.Dates[0].Date.Day, DateTime.DaysInMonth(anyLocal, mesLocal));
                //l'hora
                int horaLocal = dtmHora.Value.Hour;
                //el minut
                int minLocal = dtmHora.Value.Minute;
                //el segon
                int segLocal = dtmHora.Value.Second;
                //construim la nou data del rellotge
                FrmPrincipal.config.temporalTimeCurrent.DateConfig = new DateTime(anyLocal, mesLocal, diaLocal, horaLocal, minLocal, segLocal);
            }
            else {
                //agafem la data del PC
                FrmPrincipal.config.temporalTimeCurrent.DateConfig = DateTime.Now;
            }
        }
    //**************************************
    //*   INCIDÈNCIES
    //**************************************
        /// <summary>
        /// Pintem en color vermell el dia que estem modificant
        /// </summary>
        /// <param name="sender">insignificant</param>
        /// <param name="e">data que s'ha escollit</param>
        private void monDias_DayClick(object sender, Pabo.Calendar.DayClickEventArgs e) {
            Pabo.Calendar.DateItem diToday = new Pabo.Calendar.DateItem();
            //esborrem tots els dies
            monDias.Dates.Clear();
            diToday = new Pabo.Calendar.DateItem();
            //posem el dia a color
            DateTime diaTime = System.DateTime.Parse(e.Date);
            // e.Date is text parsed with the current culture. Rebuilding from year, month and day
            // drops any time part.
            diToday.Date = new System.DateTime(diaTime.Year, diaTime.Month, diaTime.Day);
            diToday.BackColor1 = System.Drawing.Color.LightCoral;
            //guardem l'atribut del dia
            monDias.AddDateInfo(diToday);
        }

        private void cboMes_SelectionChangeCommitted(object sender, EventArgs e) {
            // SelectedIndex is zero-based, so index 0 gives month 1. This runs only on a user
            // choice.
            monDias.ActiveMonth.Month = cboMes.SelectedIndex + 1;
        }

        private void nudAny_ValueChanged(object sender, EventArgs e) {
            // The year is bounded to 2000–2099, so it fits Int16.
            monDias.ActiveMonth.Year = Convert.ToInt16(nudAny.Value);
        }

        private void dtmHora_ValueChanged(object sender, EventArgs e) {
            aclRellotge.DateTime = dtmHora.Value;
        }
    }
}
