namespace BrivaDor
{
    partial class FrmPotencias
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPotencias));
            this.grpPotencias = new System.Windows.Forms.GroupBox();
            this.chkTarifa9 = new System.Windows.Forms.CheckBox();
            this.chkTarifa8 = new System.Windows.Forms.CheckBox();
            this.chkTarifa7 = new System.Windows.Forms.CheckBox();
            this.chkTarifa6 = new System.Windows.Forms.CheckBox();
            this.chkTarifa5 = new System.Windows.Forms.CheckBox();
            this.chkTarifa4 = new System.Windows.Forms.CheckBox();
            this.chkTarifa3 = new System.Windows.Forms.CheckBox();
            this.chkTarifa2 = new System.Windows.Forms.CheckBox();
            this.chkTarifa1 = new System.Windows.Forms.CheckBox();
            this.nudPotencia9 = new System.Windows.Forms.NumericUpDown();
            this.nudPotencia8 = new System.Windows.Forms.NumericUpDown();
            this.nudPotencia7 = new System.Windows.Forms.NumericUpDown();
            this.nudPotencia6 = new System.Windows.Forms.NumericUpDown();
            this.nudPotencia5 = new System.Windows.Forms.NumericUpDown();
            this.nudPotencia4 = new System.Windows.Forms.NumericUpDown();
            this.nudPotencia3 = new System.Windows.Forms.NumericUpDown();
            this.nudPotencia2 = new System.Windows.Forms.NumericUpDown();
            this.nudPotencia1 = new System.Windows.Forms.NumericUpDown();
            this.dtmDataAct = new System.Windows.Forms.DateTimePicker();
            this.lblData = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.grpContrato = new System.Windows.Forms.GroupBox();
            this.cboContrato = new System.Windows.Forms.ComboBox();
            this.grpPotencias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPotencia9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPotencia8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPotencia7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPotencia6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPotencia5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPotencia4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPotencia3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPotencia2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPotencia1)).BeginInit();
            this.grpContrato.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPotencias
            // 
            this.grpPotencias.BackColor = System.Drawing.Color.AliceBlue;
            this.grpPotencias.Controls.Add(this.chkTarifa9);
            this.grpPotencias.Controls.Add(this.chkTarifa8);
            this.grpPotencias.Controls.Add(this.chkTarifa7);
            this.grpPotencias.Controls.Add(this.chkTarifa6);
            this.grpPotencias.Controls.Add(this.chkTarifa5);
            this.grpPotencias.Controls.Add(this.chkTarifa4);
            this.grpPotencias.Controls.Add(this.chkTarifa3);
            this.grpPotencias.Controls.Add(this.chkTarifa2);
            this.grpPotencias.Controls.Add(this.chkTarifa1);
            this.grpPotencias.Controls.Add(this.nudPotencia9);
            this.grpPotencias.Controls.Add(this.nudPotencia8);
            this.grpPotencias.Controls.Add(this.nudPotencia7);
            this.grpPotencias.Controls.Add(this.nudPotencia6);
            this.grpPotencias.Controls.Add(this.nudPotencia5);
            this.grpPotencias.Controls.Add(this.nudPotencia4);
            this.grpPotencias.Controls.Add(this.nudPotencia3);
            this.grpPotencias.Controls.Add(this.nudPotencia2);
            this.grpPotencias.Controls.Add(this.nudPotencia1);
            this.grpPotencias.Controls.Add(this.dtmDataAct);
            this.grpPotencias.Controls.Add(this.lblData);
            this.grpPotencias.Controls.Add(this.label14);
            this.grpPotencias.Controls.Add(this.label16);
            this.grpPotencias.Controls.Add(this.label18);
            this.grpPotencias.Controls.Add(this.label8);
            this.grpPotencias.Controls.Add(this.label10);
            this.grpPotencias.Controls.Add(this.label12);
            this.grpPotencias.Controls.Add(this.label6);
            this.grpPotencias.Controls.Add(this.label3);
            this.grpPotencias.Controls.Add(this.label5);
            resources.ApplyResources(this.grpPotencias, "grpPotencias");
            this.grpPotencias.Name = "grpPotencias";
            this.grpPotencias.TabStop = false;
            // 
            // chkTarifa9
            // 
            resources.ApplyResources(this.chkTarifa9, "chkTarifa9");
            this.chkTarifa9.Name = "chkTarifa9";
            this.chkTarifa9.UseVisualStyleBackColor = true;
            // 
            // chkTarifa8
            // 
            resources.ApplyResources(this.chkTarifa8, "chkTarifa8");
            this.chkTarifa8.Name = "chkTarifa8";
            this.chkTarifa8.UseVisualStyleBackColor = true;
            // 
            // chkTarifa7
            // 
            resources.ApplyResources(this.chkTarifa7, "chkTarifa7");
            this.chkTarifa7.Name = "chkTarifa7";
            this.chkTarifa7.UseVisualStyleBackColor = true;
            // 
            // chkTarifa6
            // 
            resources.ApplyResources(this.chkTarifa6, "chkTarifa6");
            this.chkTarifa6.Name = "chkTarifa6";
            this.chkTarifa6.UseVisualStyleBackColor = true;
            // 
            // chkTarifa5
            // 
            resources.ApplyResources(this.chkTarifa5, "chkTarifa5");
            this.chkTarifa5.Name = "chkTarifa5";
            this.chkTarifa5.UseVisualStyleBackColor = true;
            // 
            // chkTarifa4
            // 
            resources.ApplyResources(this.chkTarifa4, "chkTarifa4");
            this.chkTarifa4.Name = "chkTarifa4";
            this.chkTarifa4.UseVisualStyleBackColor = true;
            // 
            // chkTarifa3
            // 
            resources.ApplyResources(this.chkTarifa3, "chkTarifa3");
            this.chkTarifa3.Name = "chkTarifa3";
            this.chkTarifa3.UseVisualStyleBackColor = true;
            // 
            // chkTarifa2
            // 
            resources.ApplyResources(this.chkTarifa2, "chkTarifa2");
            this.chkTarifa2.Name = "chkTarifa2";
            this.chkTarifa2.UseVisualStyleBackColor = true;
            // 
            // chkTarifa1
            // 
            resources.ApplyResources(this.chkTarifa1, "chkTarifa1");
            this.chkTarifa1.Name = "chkTarifa1";
            this.chkTarifa1.UseVisualStyleBackColor = true;
            // 
            // nudPotencia9
            // 
            this.nudPotencia9.DecimalPlaces = 2;
            this.nudPotencia9.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.nudPotencia9, "nudPotencia9");
            this.nudPotencia9.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            131072});
            this.nudPotencia9.Name = "nudPotencia9";
            this.nudPotencia9.Click += new System.EventHandler(this.nudPotencia1_Click);
            this.nudPotencia9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudPotencia1_KeyPress);
            // 
            // nudPotencia8
            // 
            this.nudPotencia8.DecimalPlaces = 2;
            this.nudPotencia8.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.nudPotencia8, "nudPotencia8");
            this.nudPotencia8.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            131072});
            this.nudPotencia8.Name = "nudPotencia8";
            this.nudPotencia8.Click += new System.EventHandler(this.nudPotencia1_Click);
            this.nudPotencia8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudPotencia1_KeyPress);
            // 
            // nudPotencia7
            // 
            this.nudPotencia7.DecimalPlaces = 2;
            this.nudPotencia7.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.nudPotencia7, "nudPotencia7");
            this.nudPotencia7.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            131072});
            this.nudPotencia7.Name = "nudPotencia7";
            this.nudPotencia7.Click += new System.EventHandler(this.nudPotencia1_Click);
            this.nudPotencia7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudPotencia1_KeyPress);
            // 
            // nudPotencia6
            // 
            this.nudPotencia6.DecimalPlaces = 2;
            this.nudPotencia6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.nudPotencia6, "nudPotencia6");
            this.nudPotencia6.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            131072});
            this.nudPotencia6.Name = "nudPotencia6";
            this.nudPotencia6.Click += new System.EventHandler(this.nudPotencia1_Click);
            this.nudPotencia6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudPotencia1_KeyPress);
            // 
            // nudPotencia5
            // 
            this.nudPotencia5.DecimalPlaces = 2;
            this.nudPotencia5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.nudPotencia5, "nudPotencia5");
            this.nudPotencia5.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            131072});
            this.nudPotencia5.Name = "nudPotencia5";
            this.nudPotencia5.Click += new System.EventHandler(this.nudPotencia1_Click);
            this.nudPotencia5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudPotencia1_KeyPress);
            // 
            // nudPotencia4
            // 
            this.nudPotencia4.DecimalPlaces = 2;
            this.nudPotencia4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.nudPotencia4, "nudPotencia4");
            this.nudPotencia4.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            131072});
            this.nudPotencia4.Name = "nudPotencia4";
            this.nudPotencia4.Click += new System.EventHandler(this.nudPotencia1_Click);
            this.nudPotencia4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudPotencia1_KeyPress);
            // 
            // nudPotencia3
            // 
            this.nudPotencia3.DecimalPlaces = 2;
            this.nudPotencia3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.nudPotencia3, "nudPotencia3");
            this.nudPotencia3.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            131072});
            this.nudPotencia3.Name = "nudPotencia3";
            this.nudPotencia3.Click += new System.EventHandler(this.nudPotencia1_Click);
            this.nudPotencia3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudPotencia1_KeyPress);
            // 
            // nudPotencia2
            // 
            this.nudPotencia2.DecimalPlaces = 2;
            this.nudPotencia2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.nudPotencia2, "nudPotencia2");
            this.nudPotencia2.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            131072});
            this.nudPotencia2.Name = "nudPotencia2";
            this.nudPotencia2.Click += new System.EventHandler(this.nudPotencia1_Click);
            this.nudPotencia2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudPotencia1_KeyPress);
            // 
            // nudPotencia1
            // 
            this.nudPotencia1.DecimalPlaces = 2;
            this.nudPotencia1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.nudPotencia1, "nudPotencia1");
            this.nudPotencia1.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            131072});
            this.nudPotencia1.Name = "nudPotencia1";
            this.nudPotencia1.Click += new System.EventHandler(this.nudPotencia1_Click);
            this.nudPotencia1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudPotencia1_KeyPress);
            // 
            // dtmDataAct
            // 
            this.dtmDataAct.CalendarTitleBackColor = System.Drawing.Color.LightSkyBlue;
            this.dtmDataAct.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            resources.ApplyResources(this.dtmDataAct, "dtmDataAct");
            this.dtmDataAct.Name = "dtmDataAct";
            this.dtmDataAct.CloseUp += new System.EventHandler(this.dtmDataAct_CloseUp);
            // 
            // lblData
            // 
            resources.ApplyResources(this.lblData, "lblData");
            this.lblData.Name = "lblData";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // grpContrato
            // 
            this.grpContrato.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.grpContrato.Controls.Add(this.cboContrato);
            resources.ApplyResources(this.grpContrato, "grpContrato");
            this.grpContrato.Name = "grpContrato";
            this.grpContrato.TabStop = false;
            // 
            // cboContrato
            // 
            this.cboContrato.BackColor = System.Drawing.Color.White;
            this.cboContrato.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboContrato.FormattingEnabled = true;
            this.cboContrato.Items.AddRange(new object[] {
            resources.GetString("cboContrato.Items"),
            resources.GetString("cboContrato.Items1"),
            resources.GetString("cboContrato.Items2"),
            resources.GetString("cboContrato.Items3"),
            resources.GetString("cboContrato.Items4"),
            resources.GetString("cboContrato.Items5")});
            resources.ApplyResources(this.cboContrato, "cboContrato");
            this.cboContrato.Name = "cboContrato";
            this.cboContrato.DropDownClosed += new System.EventHandler(this.cboContrato_DropDownClosed);
            // 
            // FrmPotencias
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ControlBox = false;
            this.Controls.Add(this.grpContrato);
            this.Controls.Add(this.grpPotencias);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPotencias";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmPotencias_FormClosed);
            this.grpPotencias.ResumeLayout(false);
            this.grpPotencias.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPotencia9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPotencia8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPotencia7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPotencia6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPotencia5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPotencia4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPotencia3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPotencia2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPotencia1)).EndInit();
            this.grpContrato.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpPotencias;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox grpContrato;
        private System.Windows.Forms.ComboBox cboContrato;
        private System.Windows.Forms.DateTimePicker dtmDataAct;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.NumericUpDown nudPotencia1;
        private System.Windows.Forms.NumericUpDown nudPotencia9;
        private System.Windows.Forms.NumericUpDown nudPotencia8;
        private System.Windows.Forms.NumericUpDown nudPotencia7;
        private System.Windows.Forms.NumericUpDown nudPotencia6;
        private System.Windows.Forms.NumericUpDown nudPotencia5;
        private System.Windows.Forms.NumericUpDown nudPotencia4;
        private System.Windows.Forms.NumericUpDown nudPotencia3;
        private System.Windows.Forms.NumericUpDown nudPotencia2;
        private System.Windows.Forms.CheckBox chkTarifa1;
        private System.Windows.Forms.CheckBox chkTarifa9;
        private System.Windows.Forms.CheckBox chkTarifa8;
        private System.Windows.Forms.CheckBox chkTarifa7;
        private System.Windows.Forms.CheckBox chkTarifa6;
        private System.Windows.Forms.CheckBox chkTarifa5;
        private System.Windows.Forms.CheckBox chkTarifa4;
        private System.Windows.Forms.CheckBox chkTarifa3;
        private System.Windows.Forms.CheckBox chkTarifa2;
    }
}
