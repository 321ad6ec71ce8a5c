/*
 * Edits the seasonal clock-change settings: a mode (manual dates or automatic) and two change
 * moments, labelled IV/WS and VI/SW. The values pass through the temporal fields of
 * FrmPrincipal.config. ActualitzaVarTemporals copies them from protocolIEC870, the constructor
 * shows them, closing the form writes the pickers back, and ActualitzaSetup copies the temporals
 * into protocolIEC870. Every user change sets FrmPrincipal.guardarConfig, the dirty flag.
 */
using System;

namespace BrivaDor
{
    public class FrmAjusteH : System.Windows.Forms.Form
    {
        
        #region " Windows Forms Designer generated code "
        /// <summary>
        /// Each change moment uses a date picker (Data) and a time picker (Hora).
        /// ModificaVarTemporals joins the date part of one with the time part of the other.
        /// </summary>
        System.Windows.Forms.GroupBox grpConfig;
        System.Windows.Forms.GroupBox grpFecha;
        System.Windows.Forms.RadioButton rdoManual;
        System.Windows.Forms.RadioButton rdoAutomatic;
        System.Windows.Forms.Label lblEt2;
        System.Windows.Forms.Label lblEt1;
        System.Windows.Forms.DateTimePicker dtmHoraVI;
        System.Windows.Forms.DateTimePicker dtmHoraIV;
        System.Windows.Forms.DateTimePicker dtmDataVI;
        System.Windows.Forms.DateTimePicker dtmDataIV;
        System.Windows.Forms.Label lblVI;
        System.Windows.Forms.Label lblIV;

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerStepThrough()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// rdoAutomatic is checked before its CheckedChanged handler is attached, so building the
        /// form raises no handler. dtmDataIV only accepts values from 2000 to 2099, and assigning a
        /// value outside that range throws.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAjusteH));
            this.grpConfig = new System.Windows.Forms.GroupBox();
            this.grpFecha = new System.Windows.Forms.GroupBox();
            this.lblEt2 = new System.Windows.Forms.Label();
            this.lblEt1 = new System.Windows.Forms.Label();
            this.dtmHoraVI = new System.Windows.Forms.DateTimePicker();
            this.dtmHoraIV = new System.Windows.Forms.DateTimePicker();
            this.dtmDataVI = new System.Windows.Forms.DateTimePicker();
            this.dtmDataIV = new System.Windows.Forms.DateTimePicker();
            this.lblVI = new System.Windows.Forms.Label();
            this.lblIV = new System.Windows.Forms.Label();
            this.rdoManual = new System.Windows.Forms.RadioButton();
            this.rdoAutomatic = new System.Windows.Forms.RadioButton();
            this.grpConfig.SuspendLayout();
            this.grpFecha.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpConfig
            // 
            this.grpConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(234)))));
            this.grpConfig.Controls.Add(this.grpFecha);
            this.grpConfig.Controls.Add(this.rdoManual);
            this.grpConfig.Controls.Add(this.rdoAutomatic);
            resources.ApplyResources(this.grpConfig, "grpConfig");
            this.grpConfig.Name = "grpConfig";
            this.grpConfig.TabStop = false;
            // 
            // grpFecha
            // 
            this.grpFecha.Controls.Add(this.lblEt2);
            this.grpFecha.Controls.Add(this.lblEt1);
            this.grpFecha.Controls.Add(this.dtmHoraVI);
            this.grpFecha.Controls.Add(this.dtmHoraIV);
            this.grpFecha.Controls.Add(this.dtmDataVI);
            this.grpFecha.Controls.Add(this.dtmDataIV);
            this.grpFecha.Controls.Add(this.lblVI);
            this.grpFecha.Controls.Add(this.lblIV);
            resources.ApplyResources(this.grpFecha, "grpFecha");
            this.grpFecha.Name = "grpFecha";
            this.grpFecha.TabStop = false;
            // 
            // lblEt2
            // 
            resources.ApplyResources(this.lblEt2, "lblEt2");
            this.lblEt2.Name = "lblEt2";
            // 
            // lblEt1
            // 
            resources.ApplyResources(this.lblEt1, "lblEt1");
            this.lblEt1.Name = "lblEt1";
            // 
            // dtmHoraVI
            // 
            this.dtmHoraVI.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            resources.ApplyResources(this.dtmHoraVI, "dtmHoraVI");
            this.dtmHoraVI.Name = "dtmHoraVI";
            this.dtmHoraVI.ShowUpDown = true;
            this.dtmHoraVI.CloseUp += new System.EventHandler(this.dtmHoraVI_CloseUp);
            // 
            // dtmHoraIV
            // 
            this.dtmHoraIV.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            resources.ApplyResources(this.dtmHoraIV, "dtmHoraIV");
            this.dtmHoraIV.Name = "dtmHoraIV";
            this.dtmHoraIV.ShowUpDown = true;
            this.dtmHoraIV.CloseUp += new System.EventHandler(this.dtmHoraIV_CloseUp);
            // 
            // dtmDataVI
            // 
            this.dtmDataVI.CalendarTitleBackColor = System.Drawing.Color.LightCoral;
            resources.ApplyResources(this.dtmDataVI, "dtmDataVI");
            this.dtmDataVI.Name = "dtmDataVI";
            this.dtmDataVI.CloseUp += new System.EventHandler(this.dtmDataVI_CloseUp);
            // 
            // dtmDataIV
            // 
            this.dtmDataIV.CalendarTitleBackColor = System.Drawing.Color.LightCoral;
            resources.ApplyResources(this.dtmDataIV, "dtmDataIV");
            this.dtmDataIV.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dtmDataIV.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtmDataIV.Name = "dtmDataIV";
            this.dtmDataIV.CloseUp += new System.EventHandler(this.dtmDataIV_CloseUp);
            // 
            // lblVI
            // 
            resources.ApplyResources(this.lblVI, "lblVI");
            this.lblVI.Name = "lblVI";
            // 
            // lblIV
            // 
            resources.ApplyResources(this.lblIV, "lblIV");
            this.lblIV.Name = "lblIV";
            // 
            // rdoManual
            // 
            resources.ApplyResources(this.rdoManual, "rdoManual");
            this.rdoManual.Name = "rdoManual";
            this.rdoManual.TabStop = true;
            this.rdoManual.UseVisualStyleBackColor = true;
            this.rdoManual.CheckedChanged += new System.EventHandler(this.rdoManual_CheckedChanged);
            // 
            // rdoAutomatic
            // 
            resources.ApplyResources(this.rdoAutomatic, "rdoAutomatic");
            this.rdoAutomatic.Checked = true;
            this.rdoAutomatic.Name = "rdoAutomatic";
            this.rdoAutomatic.TabStop = true;
            this.rdoAutomatic.UseVisualStyleBackColor = true;
            this.rdoAutomatic.CheckedChanged += new System.EventHandler(this.rdoAutomatic_CheckedChanged);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ControlBox = false;
            this.Controls.Add(this.grpConfig);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAjusteH";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmAjusteH_FormClosed);
            this.grpConfig.ResumeLayout(false);
            this.grpConfig.PerformLayout();
            this.grpFecha.ResumeLayout(false);
            this.grpFecha.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// InitializeComponent must run first so the controls exist. VisualitzaVariables reads the
        /// config temporals, so these must already be filled when the form is constructed.
        /// </summary>
        public FrmAjusteH()
        {
            InitializeComponent();
            PosarTextes();
            VisualitzaVariables();
        }

        /// <summary>
        /// The localized strings replace the texts applied from the form resources. lblEt1 and
        /// lblEt2 share one string.
        /// </summary>
        private void PosarTextes()
        {
            Text = BrivaDor.Resources.Resources_Language.frmAjuste;

            grpConfig.Text = BrivaDor.Resources.Resources_Language.frmAjuste_grdConfig;
            grpFecha.Text = BrivaDor.Resources.Resources_Language.frmAjuste_grdFecha;
            lblEt1.Text = BrivaDor.Resources.Resources_Language.frmAjuste_lbl;
            lblEt2.Text = BrivaDor.Resources.Resources_Language.frmAjuste_lbl;
            lblIV.Text = BrivaDor.Resources.Resources_Language.frmAjuste_lblIV;
            lblVI.Text = BrivaDor.Resources.Resources_Language.frmAjuste_lblVI;
            rdoAutomatic.Text = BrivaDor.Resources.Resources_Language.frmAjuste_rdoAuto;
            rdoManual.Text = BrivaDor.Resources.Resources_Language.frmAjuste_rdoMan;
        }
        /// <summary>
        /// Actualitza les variables temporals, amb el seu valor actual, previ a la modificació, per tal de poder defenir el
        /// comportament del programa en el moment de penjar la modificació a l'equip.
        /// </summary>
        public void ActualitzaVarTemporals()
        {
            // VisualitzaVariables reads only these temporals, so it shows protocol values only
            // after this call has run.
            FrmPrincipal.config.temporalDateChangeWS = FrmPrincipal.config.protocolIEC870.DateChangeWS;
            FrmPrincipal.config.temporalDateChangeSW = FrmPrincipal.config.protocolIEC870.DateChangeSW;
            FrmPrincipal.config.temporalModeChangeSeasonal = FrmPrincipal.config.protocolIEC870.ModeChangeSeasonal;
        }
        /// <summary>
        /// Mostrem les variables actuals que s'han anat guardant en el transcurs de la modificació dels paràmetres
        /// </summary>
        public void VisualitzaVariables()
        {
            // If the mode is neither Seasonal nor Standard, no branch runs and the controls keep
            // their designer defaults.
            if (FrmPrincipal.config.temporalModeChangeSeasonal == (int)Seasonal_clock_change_mode.Seasonal)
            {
                // When rdoAutomatic was checked before, this raises both radio handlers, and each
                // sets FrmPrincipal.guardarConfig.
                rdoManual.Checked = true;
                grpFecha.Enabled = true;
                // The date picker gets only the date part. The time picker gets the full value but
                // shows only its time.
                dtmDataIV.Value = FrmPrincipal.config.temporalDateChangeWS.DateConfig.Date;
                dtmHoraIV.Value = FrmPrincipal.config.temporalDateChangeWS.DateConfig;
                dtmDataVI.Value = FrmPrincipal.config.temporalDateChangeSW.DateConfig.Date;
                dtmHoraVI.Value = FrmPrincipal.config.temporalDateChangeSW.DateConfig;
            }
            else if (FrmPrincipal.config.temporalModeChangeSeasonal == (int)Seasonal_clock_change_mode.Standard)
            {
                // If rdoAutomatic was unchecked, this fires rdoAutomatic_CheckedChanged, which
                // fills in computed dates. The assignments below then overwrite those with the
                // stored temporals, so the stored values are what the user sees.
                rdoAutomatic.Checked = true;
                grpFecha.Enabled = false;
                dtmDataIV.Value = FrmPrincipal.config.temporalDateChangeWS.DateConfig.Date;
                dtmHoraIV.Value = FrmPrincipal.config.temporalDateChangeWS.DateConfig;
                dtmDataVI.Value = FrmPrincipal.config.temporalDateChangeSW.DateConfig.Date;
                dtmHoraVI.Value = FrmPrincipal.config.temporalDateChangeSW.DateConfig;
            }
        }
        /// <summary>
        /// Guardem en les variables temporals els valors que s'han anat configurant a la finestra
        /// </summary>
        public void ModificaVarTemporals()
        {
            // Hide combo boxes
            grpConfig.Focus();

            // Save date change parameters in temporal variables
            if (rdoManual.Checked)
            {
                FrmPrincipal.config.temporalModeChangeSeasonal = (int)Seasonal_clock_change_mode.Seasonal;
            }
            else
            {
                FrmPrincipal.config.temporalModeChangeSeasonal = (int)Seasonal_clock_change_mode.Standard;
            }

            // Seconds are kept but milliseconds are dropped. For example, a date picker on day D
            // and a time picker at 03:00:15.500 give D at 03:00:15.
            FrmPrincipal.config.temporalDateChangeWS.DateConfig = new DateTime(dtmDataIV.Value.Year, dtmDataIV.Value.Month, dtmDataIV.Value.Day, dtmHoraIV.Value.Hour, dtmHoraIV.Value.Minute, dtmHoraIV.Value.Second);
            FrmPrincipal.config.temporalDateChangeSW.DateConfig = new DateTime(dtmDataVI.Value.Year, dtmDataVI.Value.Month, dtmDataVI.Value.Day, dtmHoraVI.Value.Hour, dtmHoraVI.Value.Minute, dtmHoraVI.Value.Second);
        }
        /// <summary>
        /// Es copien les variables temporals al config, i per tant les modificacions que hem configurat amb la finestra. Es fa 
        /// des de FrmPrincipal un cop hem penjat la configuració amb la reposta positiva de l'equip a finestra.
        /// </summary>
        public void ActualitzaSetup()
        {
            FrmPrincipal.config.protocolIEC870.ModeChangeSeasonal = FrmPrincipal.config.temporalModeChangeSeasonal;
            FrmPrincipal.config.protocolIEC870.DateChangeWS = FrmPrincipal.config.temporalDateChangeWS;
            FrmPrincipal.config.protocolIEC870.DateChangeSW = FrmPrincipal.config.temporalDateChangeSW;
        }
        /// <summary>
        /// Runs both when the button becomes checked and when it becomes unchecked. Either way the
        /// config is marked as changed.
        /// </summary>
        private void rdoAutomatic_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdoAutomatic.Checked)
            {
                //introduim les dates corresponents a l'any que correspongui
                DateTime dataCanviWS = new DateTime();
                DateTime dataCanviSW = new DateTime();

                // CalculCanviHora must fill both values. A DateTime left at its default year 1 is
                // below the pickers' minimum, and assigning it would throw.
                FrmPrincipal.config.CalculCanviHora(ref dataCanviWS, ref dataCanviSW);

                // Each pair of pickers gets the same DateTime; one shows its date and the other
                // its time.
                dtmDataIV.Value = dataCanviWS;
                dtmHoraIV.Value = dataCanviWS;
                dtmDataVI.Value = dataCanviSW;
                dtmHoraVI.Value = dataCanviSW;
                // Disabling the group keeps the computed dates from being edited while automatic
                // mode is on.
                grpFecha.Enabled = false;
            }

            FrmPrincipal.guardarConfig = true;
        }

        private void rdoManual_CheckedChanged(object sender, System.EventArgs e)
        {
            // The pickers keep their current values as a starting point. Unchecking does nothing
            // here; rdoAutomatic_CheckedChanged disables the group.
            if (rdoManual.Checked)
            {
                grpFecha.Enabled = true;
            }

            FrmPrincipal.guardarConfig = true;
        }

        private void FrmAjusteH_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Closing the form is what saves the picker state into the temporals. ActualitzaSetup
            // commits them to protocolIEC870 later.
            ModificaVarTemporals();
        }

        private void dtmDataIV_CloseUp(object sender, System.EventArgs e)
        {
            // CloseUp fires whenever the dropdown closes, even if the same value was picked, so
            // this can mark the config changed without a real edit.
            FrmPrincipal.guardarConfig = true;
        }

        private void dtmHoraIV_CloseUp(object sender, System.EventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }

        private void dtmDataVI_CloseUp(object sender, System.EventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }

        private void dtmHoraVI_CloseUp(object sender, System.EventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }
    }

    /// <summary>
    /// Mode de canvi d'hora guardat a temporalModeChangeSeasonal (l'equip accepta 1 o 2):
    /// Seasonal = dates manuals, Standard = canvi automatic.
    /// </summary>
    public enum Seasonal_clock_change_mode { Seasonal = 1, Standard = 2 }
}
