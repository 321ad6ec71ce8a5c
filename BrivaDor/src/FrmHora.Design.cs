/*
 * Designer half of FrmHora, which builds the date and time controls and wires their events to the
 * handlers in FrmHora.cs. The controls are a month calendar, a year spinner and a month list, a
 * time picker, an analog clock and a checkbox. The calendar and the year spinner both limit years
 * to 2000–2099.
 */
namespace BrivaDor {
    using System;
    
    
    /// <summary>
    ///Representa el formulario para establecer la fecha y la hora
    ///</summary>
    public partial class FrmHora {
        /// <summary>
        ///Variable del diseñador necesaria.
        ///</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///Limpiar los recursos que se estén utilizando.
        ///</summary>
        ///<param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing) {
            // InitializeComponent never assigns components, so it can still be null here; the
            // check keeps Dispose from throwing.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        ///Método necesario para admitir el Diseñador. No se puede modificar
        ///el contenido del método con el editor de código.
        ///</summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHora));
            this.monDias = new Pabo.Calendar.MonthCalendar();
            this.grpFecha = new System.Windows.Forms.GroupBox();
            this.nudAny = new System.Windows.Forms.NumericUpDown();
            this.cboMes = new System.Windows.Forms.ComboBox();
            this.grpHora = new System.Windows.Forms.GroupBox();
            this.dtmHora = new System.Windows.Forms.DateTimePicker();
            this.aclRellotge = new AnalogClockControl.AnalogClock();
            this.chkHoraPC = new System.Windows.Forms.CheckBox();
            this.grpFecha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAny)).BeginInit();
            this.grpHora.SuspendLayout();
            this.SuspendLayout();
            // 
            // monDias
            // 
            this.monDias.ActiveMonth.Month = 10;
            this.monDias.ActiveMonth.Year = 2008;
            this.monDias.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(166)))), ((int)(((byte)(228)))));
            this.monDias.Culture = new System.Globalization.CultureInfo("es-ES");
            this.monDias.FirstDayOfWeek = 2;
            this.monDias.Footer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.monDias.Footer.ShowToday = false;
            this.monDias.Header.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(135)))), ((int)(((byte)(220)))));
            this.monDias.Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.monDias.Header.TextColor = System.Drawing.Color.White;
            this.monDias.ImageList = null;
            resources.ApplyResources(this.monDias, "monDias");
            this.monDias.MaxDate = new System.DateTime(2099, 1, 1, 0, 0, 0, 0);
            this.monDias.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.monDias.Month.BackgroundImage = null;
            this.monDias.Month.Colors.Focus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(189)))), ((int)(((byte)(235)))));
            this.monDias.Month.Colors.Focus.Border = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(166)))), ((int)(((byte)(228)))));
            this.monDias.Month.Colors.Selected.BackColor = System.Drawing.Color.LightCoral;
            this.monDias.Month.Colors.Selected.Border = System.Drawing.Color.LightCoral;
            this.monDias.Month.DateFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.monDias.Month.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.monDias.Month.Transparency.Background = 255;
            this.monDias.Month.Transparency.Text = 255;
            this.monDias.Name = "monDias";
            this.monDias.SelectionMode = Pabo.Calendar.mcSelectionMode.One;
            this.monDias.SelectTrailingDates = false;
            this.monDias.ShowFooter = false;
            this.monDias.ShowHeader = false;
            this.monDias.ShowToday = false;
            this.monDias.ShowTrailingDates = false;
            this.monDias.Weekdays.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(135)))), ((int)(((byte)(220)))));
            this.monDias.Weekdays.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.monDias.Weekdays.TextColor = System.Drawing.Color.White;
            this.monDias.Weeknumbers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.monDias.Weeknumbers.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(135)))), ((int)(((byte)(220)))));
            this.monDias.DayClick += new Pabo.Calendar.DayClickEventHandler(this.monDias_DayClick);
            // 
            // grpFecha
            // 
            this.grpFecha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(234)))));
            this.grpFecha.Controls.Add(this.nudAny);
            this.grpFecha.Controls.Add(this.cboMes);
            this.grpFecha.Controls.Add(this.monDias);
            resources.ApplyResources(this.grpFecha, "grpFecha");
            this.grpFecha.Name = "grpFecha";
            this.grpFecha.TabStop = false;
            // 
            // nudAny
            // 
            resources.ApplyResources(this.nudAny, "nudAny");
            this.nudAny.Maximum = new decimal(new int[] {
            2099,
            0,
            0,
            0});
            this.nudAny.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nudAny.Name = "nudAny";
            this.nudAny.Value = new decimal(new int[] {
            2008,
            0,
            0,
            0});
            this.nudAny.ValueChanged += new System.EventHandler(this.nudAny_ValueChanged);
            // 
            // cboMes
            // 
            this.cboMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMes.FormattingEnabled = true;
            this.cboMes.Items.AddRange(new object[] {
            resources.GetString("cboMes.Items"),
            resources.GetString("cboMes.Items1"),
            resources.GetString("cboMes.Items2"),
            resources.GetString("cboMes.Items3"),
            resources.GetString("cboMes.Items4"),
            resources.GetString("cboMes.Items5"),
            resources.GetString("cboMes.Items6"),
            resources.GetString("cboMes.Items7"),
            resources.GetString("cboMes.Items8"),
            resources.GetString("cboMes.Items9"),
            resources.GetString("cboMes.Items10"),
            resources.GetString("cboMes.Items11")});
            resources.ApplyResources(this.cboMes, "cboMes");
            this.cboMes.Name = "cboMes";
            this.cboMes.SelectionChangeCommitted += new System.EventHandler(this.cboMes_SelectionChangeCommitted);
            // 
            // grpHora
            // 
            this.grpHora.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(234)))));
            this.grpHora.Controls.Add(this.dtmHora);
            this.grpHora.Controls.Add(this.aclRellotge);
            resources.ApplyResources(this.grpHora, "grpHora");
            this.grpHora.Name = "grpHora";
            this.grpHora.TabStop = false;
            // 
            // dtmHora
            // 
            this.dtmHora.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            resources.ApplyResources(this.dtmHora, "dtmHora");
            this.dtmHora.Name = "dtmHora";
            this.dtmHora.ShowUpDown = true;
            this.dtmHora.ValueChanged += new System.EventHandler(this.dtmHora_ValueChanged);
            // 
            // aclRellotge
            // 
            this.aclRellotge.DateTime = new System.DateTime(2009, 1, 26, 12, 28, 38, 135);
            this.aclRellotge.Draw1MinuteTicks = true;
            this.aclRellotge.Draw5MinuteTicks = true;
            this.aclRellotge.HourHandColor = System.Drawing.Color.DeepPink;
            resources.ApplyResources(this.aclRellotge, "aclRellotge");
            this.aclRellotge.MinuteHandColor = System.Drawing.Color.LimeGreen;
            this.aclRellotge.Name = "aclRellotge";
            this.aclRellotge.SecondHandColor = System.Drawing.Color.CornflowerBlue;
            this.aclRellotge.TicksColor = System.Drawing.Color.Black;
            // 
            // chkHoraPC
            // 
            resources.ApplyResources(this.chkHoraPC, "chkHoraPC");
            this.chkHoraPC.Name = "chkHoraPC";
            this.chkHoraPC.UseVisualStyleBackColor = true;
            // 
            // FrmHora
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ControlBox = false;
            this.Controls.Add(this.chkHoraPC);
            this.Controls.Add(this.grpHora);
            this.Controls.Add(this.grpFecha);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmHora";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.grpFecha.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudAny)).EndInit();
            this.grpHora.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// These fields stay null until InitializeComponent runs, so the constructor must call it
        /// before any other member uses them.
        /// </summary>
        private Pabo.Calendar.MonthCalendar monDias;
        private System.Windows.Forms.GroupBox grpFecha;
        private System.Windows.Forms.ComboBox cboMes;
        private System.Windows.Forms.GroupBox grpHora;
        private System.Windows.Forms.NumericUpDown nudAny;
        private System.Windows.Forms.DateTimePicker dtmHora;
        private AnalogClockControl.AnalogClock aclRellotge;
        private System.Windows.Forms.CheckBox chkHoraPC;
    }
}
