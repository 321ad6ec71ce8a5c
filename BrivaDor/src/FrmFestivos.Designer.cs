namespace BrivaDor
{
    partial class FrmFestivos
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFestivos));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpConfiguracio = new System.Windows.Forms.GroupBox();
            this.butEsborrar = new System.Windows.Forms.Button();
            this.butEditar = new System.Windows.Forms.Button();
            this.grpDiaFes = new System.Windows.Forms.GroupBox();
            this.chkComodinAny = new System.Windows.Forms.CheckBox();
            this.chkComodinMes = new System.Windows.Forms.CheckBox();
            this.chkComodinDia = new System.Windows.Forms.CheckBox();
            this.chkComodinSemana = new System.Windows.Forms.CheckBox();
            this.lblDia = new System.Windows.Forms.Label();
            this.dtmFestiu = new System.Windows.Forms.DateTimePicker();
            this.butAfegir = new System.Windows.Forms.Button();
            this.grdFestius = new System.Windows.Forms.DataGridView();
            this.colData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDia = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colMes = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colAny = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSemana = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.grpContrato = new System.Windows.Forms.GroupBox();
            this.cboContrato = new System.Windows.Forms.ComboBox();
            this.dateItem1 = new Pabo.Calendar.DateItem();
            this.dateItem2 = new Pabo.Calendar.DateItem();
            this.dateItem3 = new Pabo.Calendar.DateItem();
            this.sfdFitxer = new System.Windows.Forms.SaveFileDialog();
            this.ofdFitxer = new System.Windows.Forms.OpenFileDialog();
            this.toolMenuPrincipal = new System.Windows.Forms.ToolStrip();
            this.tsbObrir = new System.Windows.Forms.ToolStripButton();
            this.tsbGuardar = new System.Windows.Forms.ToolStripButton();
            this.grpConfiguracio.SuspendLayout();
            this.grpDiaFes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFestius)).BeginInit();
            this.grpContrato.SuspendLayout();
            this.toolMenuPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpConfiguracio
            // 
            this.grpConfiguracio.BackColor = System.Drawing.Color.AliceBlue;
            this.grpConfiguracio.Controls.Add(this.butEsborrar);
            this.grpConfiguracio.Controls.Add(this.butEditar);
            this.grpConfiguracio.Controls.Add(this.grpDiaFes);
            this.grpConfiguracio.Controls.Add(this.butAfegir);
            this.grpConfiguracio.Controls.Add(this.grdFestius);
            resources.ApplyResources(this.grpConfiguracio, "grpConfiguracio");
            this.grpConfiguracio.Name = "grpConfiguracio";
            this.grpConfiguracio.TabStop = false;
            // 
            // butEsborrar
            // 
            this.butEsborrar.BackColor = System.Drawing.Color.SeaShell;
            this.butEsborrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butEsborrar.FlatAppearance.BorderColor = System.Drawing.Color.IndianRed;
            this.butEsborrar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PeachPuff;
            this.butEsborrar.Image = global::BrivaDor.Properties.Resources.delete;
            resources.ApplyResources(this.butEsborrar, "butEsborrar");
            this.butEsborrar.Name = "butEsborrar";
            this.butEsborrar.UseVisualStyleBackColor = false;
            this.butEsborrar.Click += new System.EventHandler(this.butEsborrar_Click);
            // 
            // butEditar
            // 
            this.butEditar.BackColor = System.Drawing.Color.SeaShell;
            this.butEditar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butEditar.FlatAppearance.BorderColor = System.Drawing.Color.IndianRed;
            this.butEditar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PeachPuff;
            this.butEditar.Image = global::BrivaDor.Properties.Resources.eliminar;
            resources.ApplyResources(this.butEditar, "butEditar");
            this.butEditar.Name = "butEditar";
            this.butEditar.UseVisualStyleBackColor = false;
            this.butEditar.Click += new System.EventHandler(this.butEditar_Click);
            // 
            // grpDiaFes
            // 
            this.grpDiaFes.Controls.Add(this.chkComodinAny);
            this.grpDiaFes.Controls.Add(this.chkComodinMes);
            this.grpDiaFes.Controls.Add(this.chkComodinDia);
            this.grpDiaFes.Controls.Add(this.chkComodinSemana);
            this.grpDiaFes.Controls.Add(this.lblDia);
            this.grpDiaFes.Controls.Add(this.dtmFestiu);
            resources.ApplyResources(this.grpDiaFes, "grpDiaFes");
            this.grpDiaFes.Name = "grpDiaFes";
            this.grpDiaFes.TabStop = false;
            // 
            // chkComodinAny
            // 
            resources.ApplyResources(this.chkComodinAny, "chkComodinAny");
            this.chkComodinAny.Name = "chkComodinAny";
            this.chkComodinAny.UseVisualStyleBackColor = true;
            // 
            // chkComodinMes
            // 
            resources.ApplyResources(this.chkComodinMes, "chkComodinMes");
            this.chkComodinMes.Name = "chkComodinMes";
            this.chkComodinMes.UseVisualStyleBackColor = true;
            // 
            // chkComodinDia
            // 
            resources.ApplyResources(this.chkComodinDia, "chkComodinDia");
            this.chkComodinDia.Name = "chkComodinDia";
            this.chkComodinDia.UseVisualStyleBackColor = true;
            // 
            // chkComodinSemana
            // 
            resources.ApplyResources(this.chkComodinSemana, "chkComodinSemana");
            this.chkComodinSemana.Checked = true;
            this.chkComodinSemana.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkComodinSemana.Name = "chkComodinSemana";
            this.chkComodinSemana.UseVisualStyleBackColor = true;
            // 
            // lblDia
            // 
            resources.ApplyResources(this.lblDia, "lblDia");
            this.lblDia.Name = "lblDia";
            // 
            // dtmFestiu
            // 
            this.dtmFestiu.CalendarTitleBackColor = System.Drawing.Color.LightSkyBlue;
            resources.ApplyResources(this.dtmFestiu, "dtmFestiu");
            this.dtmFestiu.Name = "dtmFestiu";
            this.dtmFestiu.CloseUp += new System.EventHandler(this.dtmFestiu_CloseUp);
            // 
            // butAfegir
            // 
            this.butAfegir.BackColor = System.Drawing.Color.SeaShell;
            this.butAfegir.FlatAppearance.BorderColor = System.Drawing.Color.IndianRed;
            this.butAfegir.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PeachPuff;
            this.butAfegir.Image = global::BrivaDor.Properties.Resources.afegir;
            resources.ApplyResources(this.butAfegir, "butAfegir");
            this.butAfegir.Name = "butAfegir";
            this.butAfegir.UseVisualStyleBackColor = false;
            this.butAfegir.Click += new System.EventHandler(this.butAfegir_Click);
            // 
            // grdFestius
            // 
            this.grdFestius.AllowUserToAddRows = false;
            this.grdFestius.AllowUserToDeleteRows = false;
            this.grdFestius.AllowUserToResizeColumns = false;
            this.grdFestius.AllowUserToResizeRows = false;
            this.grdFestius.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.grdFestius.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdFestius.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdFestius.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.grdFestius, "grdFestius");
            this.grdFestius.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdFestius.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colData,
            this.colDia,
            this.colMes,
            this.colAny,
            this.colSemana});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(32)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdFestius.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdFestius.EnableHeadersVisualStyles = false;
            this.grdFestius.GridColor = System.Drawing.Color.Azure;
            this.grdFestius.MultiSelect = false;
            this.grdFestius.Name = "grdFestius";
            this.grdFestius.ReadOnly = true;
            this.grdFestius.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdFestius.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdFestius.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.grdFestius.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdFestius.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdFestius.DoubleClick += new System.EventHandler(this.butEditar_Click);
            // 
            // colData
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colData.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.colData, "colData");
            this.colData.Name = "colData";
            this.colData.ReadOnly = true;
            this.colData.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colData.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDia
            // 
            resources.ApplyResources(this.colDia, "colDia");
            this.colDia.Name = "colDia";
            this.colDia.ReadOnly = true;
            this.colDia.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colMes
            // 
            resources.ApplyResources(this.colMes, "colMes");
            this.colMes.Name = "colMes";
            this.colMes.ReadOnly = true;
            this.colMes.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colAny
            // 
            resources.ApplyResources(this.colAny, "colAny");
            this.colAny.Name = "colAny";
            this.colAny.ReadOnly = true;
            this.colAny.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colAny.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colSemana
            // 
            resources.ApplyResources(this.colSemana, "colSemana");
            this.colSemana.Name = "colSemana";
            this.colSemana.ReadOnly = true;
            this.colSemana.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSemana.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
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
            // dateItem1
            // 
            this.dateItem1.BackColor1 = System.Drawing.Color.Red;
            this.dateItem1.BackColor2 = System.Drawing.Color.Red;
            this.dateItem1.BackgroundImage = null;
            this.dateItem1.BoldedDate = false;
            this.dateItem1.Date = new System.DateTime(2008, 9, 19, 0, 0, 0, 0);
            this.dateItem1.DateColor = System.Drawing.Color.Red;
            this.dateItem1.Enabled = true;
            this.dateItem1.GradientMode = Pabo.Calendar.mcGradientMode.None;
            this.dateItem1.Image = null;
            this.dateItem1.ImageListIndex = -1;
            this.dateItem1.Pattern = Pabo.Calendar.mcDayInfoRecurrence.None;
            this.dateItem1.Range = new System.DateTime(2008, 9, 19, 0, 0, 0, 0);
            this.dateItem1.Tag = null;
            this.dateItem1.Text = "";
            this.dateItem1.TextColor = System.Drawing.Color.Empty;
            this.dateItem1.Weekend = false;
            // 
            // dateItem2
            // 
            this.dateItem2.BackColor1 = System.Drawing.Color.Lime;
            this.dateItem2.BackColor2 = System.Drawing.Color.Lime;
            this.dateItem2.BackgroundImage = null;
            this.dateItem2.BoldedDate = false;
            this.dateItem2.Date = new System.DateTime(2008, 9, 20, 0, 0, 0, 0);
            this.dateItem2.DateColor = System.Drawing.Color.Lime;
            this.dateItem2.Enabled = true;
            this.dateItem2.GradientMode = Pabo.Calendar.mcGradientMode.None;
            this.dateItem2.Image = null;
            this.dateItem2.ImageListIndex = -1;
            this.dateItem2.Pattern = Pabo.Calendar.mcDayInfoRecurrence.None;
            this.dateItem2.Range = new System.DateTime(2008, 9, 20, 0, 0, 0, 0);
            this.dateItem2.Tag = null;
            this.dateItem2.Text = "";
            this.dateItem2.TextColor = System.Drawing.Color.Empty;
            this.dateItem2.Weekend = false;
            // 
            // dateItem3
            // 
            this.dateItem3.BackColor1 = System.Drawing.Color.Blue;
            this.dateItem3.BackColor2 = System.Drawing.Color.Blue;
            this.dateItem3.BackgroundImage = null;
            this.dateItem3.BoldedDate = false;
            this.dateItem3.Date = new System.DateTime(2008, 9, 18, 0, 0, 0, 0);
            this.dateItem3.DateColor = System.Drawing.Color.Blue;
            this.dateItem3.Enabled = true;
            this.dateItem3.GradientMode = Pabo.Calendar.mcGradientMode.None;
            this.dateItem3.Image = null;
            this.dateItem3.ImageListIndex = -1;
            this.dateItem3.Pattern = Pabo.Calendar.mcDayInfoRecurrence.None;
            this.dateItem3.Range = new System.DateTime(2008, 9, 18, 0, 0, 0, 0);
            this.dateItem3.Tag = null;
            this.dateItem3.Text = "";
            this.dateItem3.TextColor = System.Drawing.Color.Empty;
            this.dateItem3.Weekend = false;
            // 
            // sfdFitxer
            // 
            this.sfdFitxer.DefaultExt = "xml";
            resources.ApplyResources(this.sfdFitxer, "sfdFitxer");
            // 
            // ofdFitxer
            // 
            this.ofdFitxer.AddExtension = false;
            this.ofdFitxer.DefaultExt = "xml";
            resources.ApplyResources(this.ofdFitxer, "ofdFitxer");
            // 
            // toolMenuPrincipal
            // 
            this.toolMenuPrincipal.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.toolMenuPrincipal, "toolMenuPrincipal");
            this.toolMenuPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbObrir,
            this.tsbGuardar});
            this.toolMenuPrincipal.Name = "toolMenuPrincipal";
            // 
            // tsbObrir
            // 
            resources.ApplyResources(this.tsbObrir, "tsbObrir");
            this.tsbObrir.Image = global::BrivaDor.Properties.Resources.open;
            this.tsbObrir.Name = "tsbObrir";
            this.tsbObrir.Click += new System.EventHandler(this.tsbObrir_Click);
            // 
            // tsbGuardar
            // 
            this.tsbGuardar.Image = global::BrivaDor.Properties.Resources.save;
            resources.ApplyResources(this.tsbGuardar, "tsbGuardar");
            this.tsbGuardar.Name = "tsbGuardar";
            this.tsbGuardar.Click += new System.EventHandler(this.tsbGuardar_Click);
            // 
            // FrmFestivos
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ControlBox = false;
            this.Controls.Add(this.toolMenuPrincipal);
            this.Controls.Add(this.grpConfiguracio);
            this.Controls.Add(this.grpContrato);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFestivos";
            this.ShowIcon = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmFestivos_FormClosing);
            this.grpConfiguracio.ResumeLayout(false);
            this.grpDiaFes.ResumeLayout(false);
            this.grpDiaFes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFestius)).EndInit();
            this.grpContrato.ResumeLayout(false);
            this.toolMenuPrincipal.ResumeLayout(false);
            this.toolMenuPrincipal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpConfiguracio;
        private System.Windows.Forms.Button butEsborrar;
        private System.Windows.Forms.Button butEditar;
        private System.Windows.Forms.GroupBox grpDiaFes;
        private System.Windows.Forms.CheckBox chkComodinAny;
        private System.Windows.Forms.CheckBox chkComodinMes;
        private System.Windows.Forms.CheckBox chkComodinDia;
        private System.Windows.Forms.CheckBox chkComodinSemana;
        private System.Windows.Forms.Label lblDia;
        private System.Windows.Forms.DateTimePicker dtmFestiu;
        private System.Windows.Forms.Button butAfegir;
        private System.Windows.Forms.DataGridView grdFestius;
        private System.Windows.Forms.GroupBox grpContrato;
        private Pabo.Calendar.DateItem dateItem1;
        private Pabo.Calendar.DateItem dateItem2;
        private Pabo.Calendar.DateItem dateItem3;
        private System.Windows.Forms.ComboBox cboContrato;
        public int numContracte;
        private System.Windows.Forms.SaveFileDialog sfdFitxer;
        private System.Windows.Forms.OpenFileDialog ofdFitxer;
        private System.Windows.Forms.ToolStrip toolMenuPrincipal;
        private System.Windows.Forms.ToolStripButton tsbObrir;
        private System.Windows.Forms.ToolStripButton tsbGuardar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colData;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colDia;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colMes;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colAny;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSemana;
    }
}
