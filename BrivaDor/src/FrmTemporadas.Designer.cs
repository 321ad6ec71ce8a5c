namespace BrivaDor
{
    partial class FrmTemporadas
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
            this.toolMenuPrincipal = new System.Windows.Forms.ToolStrip();
            this.tsbObrir = new System.Windows.Forms.ToolStripButton();
            this.tsbGuardar = new System.Windows.Forms.ToolStripButton();
            this.tsbPc = new System.Windows.Forms.ToolStripButton();
            this.grpContrato = new System.Windows.Forms.GroupBox();
            this.cboContrato = new System.Windows.Forms.ComboBox();
            this.lblEner = new System.Windows.Forms.Label();
            this.cboSentitEner = new System.Windows.Forms.ComboBox();
            this.lblTemp = new System.Windows.Forms.Label();
            this.cboTipoTemp = new System.Windows.Forms.ComboBox();
            this.lblData = new System.Windows.Forms.Label();
            this.dtmDia = new System.Windows.Forms.DateTimePicker();
            this.grpTemporadas = new System.Windows.Forms.GroupBox();
            this.grdTemporadas = new System.Windows.Forms.DataGridView();
            this.colInici = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLab = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblInici = new System.Windows.Forms.Label();
            this.dtmInici = new System.Windows.Forms.DateTimePicker();
            this.lblLab = new System.Windows.Forms.Label();
            this.cboLab = new System.Windows.Forms.ComboBox();
            this.lblFes = new System.Windows.Forms.Label();
            this.cboFes = new System.Windows.Forms.ComboBox();
            this.butAfegir = new System.Windows.Forms.Button();
            this.butEditar = new System.Windows.Forms.Button();
            this.butEsborrar = new System.Windows.Forms.Button();
            this.butObrir = new System.Windows.Forms.Button();
            this.butGuardar = new System.Windows.Forms.Button();
            this.grpPeriodos = new System.Windows.Forms.GroupBox();
            this.optPt1 = new System.Windows.Forms.RadioButton();
            this.optPt2 = new System.Windows.Forms.RadioButton();
            this.optPt3 = new System.Windows.Forms.RadioButton();
            this.optPt4 = new System.Windows.Forms.RadioButton();
            this.optPt5 = new System.Windows.Forms.RadioButton();
            this.optPt6 = new System.Windows.Forms.RadioButton();
            this.optPt7 = new System.Windows.Forms.RadioButton();
            this.optPt8 = new System.Windows.Forms.RadioButton();
            this.optPt9 = new System.Windows.Forms.RadioButton();
            this.grpPerfiles = new System.Windows.Forms.GroupBox();
            this.lblNumP = new System.Windows.Forms.Label();
            this.cboPerfil = new System.Windows.Forms.ComboBox();
            this.lblHora = new System.Windows.Forms.Label();
            this.grdP1 = new System.Windows.Forms.DataGridView();
            this.grdP2 = new System.Windows.Forms.DataGridView();
            this.grdP3 = new System.Windows.Forms.DataGridView();
            this.grdP4 = new System.Windows.Forms.DataGridView();
            this.grdP5 = new System.Windows.Forms.DataGridView();
            this.grdP6 = new System.Windows.Forms.DataGridView();
            this.grdP7 = new System.Windows.Forms.DataGridView();
            this.grdP8 = new System.Windows.Forms.DataGridView();
            this.grdP9 = new System.Windows.Forms.DataGridView();
            this.grdP10 = new System.Windows.Forms.DataGridView();
            this.sfdFitxer = new System.Windows.Forms.SaveFileDialog();
            this.ofdFitxer = new System.Windows.Forms.OpenFileDialog();
            this.toolMenuPrincipal.SuspendLayout();
            this.grpContrato.SuspendLayout();
            this.grpTemporadas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTemporadas)).BeginInit();
            this.grpPeriodos.SuspendLayout();
            this.grpPerfiles.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolMenuPrincipal
            // 
            this.toolMenuPrincipal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.toolMenuPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbObrir,
            this.tsbGuardar,
            this.tsbPc});
            this.toolMenuPrincipal.Location = new System.Drawing.Point(0, 0);
            this.toolMenuPrincipal.Name = "toolMenuPrincipal";
            this.toolMenuPrincipal.Size = new System.Drawing.Size(760, 25);
            this.toolMenuPrincipal.TabIndex = 0;
            // 
            // tsbObrir
            // 
            this.tsbObrir.Image = global::BrivaDor.Properties.Resources.open;
            this.tsbObrir.Name = "tsbObrir";
            this.tsbObrir.Size = new System.Drawing.Size(60, 22);
            this.tsbObrir.Click += new System.EventHandler(this.tsbObrir_Click);
            // 
            // tsbGuardar
            // 
            this.tsbGuardar.Image = global::BrivaDor.Properties.Resources.save;
            this.tsbGuardar.Name = "tsbGuardar";
            this.tsbGuardar.Size = new System.Drawing.Size(70, 22);
            this.tsbGuardar.Click += new System.EventHandler(this.tsbGuardar_Click);
            // 
            // tsbPc
            // 
            this.tsbPc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbPc.Name = "tsbPc";
            this.tsbPc.Size = new System.Drawing.Size(70, 22);
            this.tsbPc.Click += new System.EventHandler(this.tsbPc_Click);
            // 
            // grpContrato
            // 
            this.grpContrato.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.grpContrato.Controls.Add(this.cboContrato);
            this.grpContrato.Controls.Add(this.lblEner);
            this.grpContrato.Controls.Add(this.cboSentitEner);
            this.grpContrato.Controls.Add(this.lblTemp);
            this.grpContrato.Controls.Add(this.cboTipoTemp);
            this.grpContrato.Controls.Add(this.lblData);
            this.grpContrato.Controls.Add(this.dtmDia);
            this.grpContrato.Location = new System.Drawing.Point(12, 32);
            this.grpContrato.Name = "grpContrato";
            this.grpContrato.Size = new System.Drawing.Size(736, 74);
            this.grpContrato.TabIndex = 1;
            this.grpContrato.TabStop = false;
            // 
            // cboContrato
            // 
            this.cboContrato.BackColor = System.Drawing.Color.White;
            this.cboContrato.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboContrato.Location = new System.Drawing.Point(12, 38);
            this.cboContrato.Name = "cboContrato";
            this.cboContrato.Size = new System.Drawing.Size(120, 21);
            this.cboContrato.TabIndex = 0;
            this.cboContrato.DropDownClosed += new System.EventHandler(this.cboContrato_DropDownClosed);
            // 
            // lblEner
            // 
            this.lblEner.AutoSize = true;
            this.lblEner.Location = new System.Drawing.Point(150, 20);
            this.lblEner.Name = "lblEner";
            this.lblEner.Size = new System.Drawing.Size(100, 13);
            this.lblEner.TabIndex = 1;
            // 
            // cboSentitEner
            // 
            this.cboSentitEner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSentitEner.Location = new System.Drawing.Point(150, 38);
            this.cboSentitEner.Name = "cboSentitEner";
            this.cboSentitEner.Size = new System.Drawing.Size(170, 21);
            this.cboSentitEner.TabIndex = 2;
            this.cboSentitEner.SelectedIndexChanged += new System.EventHandler(this.cboSentitEner_SelectedIndexChanged);
            this.cboSentitEner.DropDownClosed += new System.EventHandler(this.cboSentitEner_DropDownClosed);
            // 
            // lblTemp
            // 
            this.lblTemp.AutoSize = true;
            this.lblTemp.Location = new System.Drawing.Point(338, 20);
            this.lblTemp.Name = "lblTemp";
            this.lblTemp.Size = new System.Drawing.Size(100, 13);
            this.lblTemp.TabIndex = 3;
            // 
            // cboTipoTemp
            // 
            this.cboTipoTemp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoTemp.Location = new System.Drawing.Point(338, 38);
            this.cboTipoTemp.Name = "cboTipoTemp";
            this.cboTipoTemp.Size = new System.Drawing.Size(190, 21);
            this.cboTipoTemp.TabIndex = 4;
            this.cboTipoTemp.SelectionChangeCommitted += new System.EventHandler(this.cboTipoTemp_SelectionChangeCommitted);
            this.cboTipoTemp.DropDownClosed += new System.EventHandler(this.cboTipoTemp_DropDownClosed);
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Location = new System.Drawing.Point(546, 20);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(100, 13);
            this.lblData.TabIndex = 5;
            // 
            // dtmDia
            // 
            this.dtmDia.CalendarTitleBackColor = System.Drawing.Color.LightSkyBlue;
            this.dtmDia.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtmDia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtmDia.Location = new System.Drawing.Point(546, 38);
            this.dtmDia.Name = "dtmDia";
            this.dtmDia.Size = new System.Drawing.Size(176, 20);
            this.dtmDia.TabIndex = 6;
            this.dtmDia.CloseUp += new System.EventHandler(this.dtmDia_CloseUp);
            // 
            // grpTemporadas
            // 
            this.grpTemporadas.BackColor = System.Drawing.Color.AliceBlue;
            this.grpTemporadas.Controls.Add(this.grdTemporadas);
            this.grpTemporadas.Controls.Add(this.lblInici);
            this.grpTemporadas.Controls.Add(this.dtmInici);
            this.grpTemporadas.Controls.Add(this.lblLab);
            this.grpTemporadas.Controls.Add(this.cboLab);
            this.grpTemporadas.Controls.Add(this.lblFes);
            this.grpTemporadas.Controls.Add(this.cboFes);
            this.grpTemporadas.Controls.Add(this.butAfegir);
            this.grpTemporadas.Controls.Add(this.butEditar);
            this.grpTemporadas.Controls.Add(this.butEsborrar);
            this.grpTemporadas.Controls.Add(this.butObrir);
            this.grpTemporadas.Controls.Add(this.butGuardar);
            this.grpTemporadas.Location = new System.Drawing.Point(12, 112);
            this.grpTemporadas.Name = "grpTemporadas";
            this.grpTemporadas.Size = new System.Drawing.Size(290, 420);
            this.grpTemporadas.TabIndex = 2;
            this.grpTemporadas.TabStop = false;
            // 
            // grdTemporadas
            // 
            this.grdTemporadas.AllowUserToAddRows = false;
            this.grdTemporadas.AllowUserToDeleteRows = false;
            this.grdTemporadas.AllowUserToResizeRows = false;
            this.grdTemporadas.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.grdTemporadas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdTemporadas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colInici,
            this.colLab,
            this.colFes});
            this.grdTemporadas.Location = new System.Drawing.Point(12, 20);
            this.grdTemporadas.MultiSelect = false;
            this.grdTemporadas.Name = "grdTemporadas";
            this.grdTemporadas.ReadOnly = true;
            this.grdTemporadas.RowHeadersVisible = false;
            this.grdTemporadas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTemporadas.Size = new System.Drawing.Size(266, 230);
            this.grdTemporadas.TabIndex = 0;
            this.grdTemporadas.DoubleClick += new System.EventHandler(this.butEditar_Click);
            // 
            // colInici
            // 
            this.colInici.DefaultCellStyle.Format = "dd/MM/yyyy";
            this.colInici.Name = "colInici";
            this.colInici.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colInici.Width = 100;
            // 
            // colLab
            // 
            this.colLab.Name = "colLab";
            this.colLab.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLab.Width = 80;
            // 
            // colFes
            // 
            this.colFes.Name = "colFes";
            this.colFes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFes.Width = 80;
            // 
            // lblInici
            // 
            this.lblInici.AutoSize = true;
            this.lblInici.Location = new System.Drawing.Point(12, 262);
            this.lblInici.Name = "lblInici";
            this.lblInici.Size = new System.Drawing.Size(100, 13);
            this.lblInici.TabIndex = 1;
            // 
            // dtmInici
            // 
            this.dtmInici.CalendarTitleBackColor = System.Drawing.Color.LightSkyBlue;
            this.dtmInici.CustomFormat = "dd/MM/yyyy";
            this.dtmInici.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtmInici.Location = new System.Drawing.Point(150, 258);
            this.dtmInici.Name = "dtmInici";
            this.dtmInici.Size = new System.Drawing.Size(128, 20);
            this.dtmInici.TabIndex = 2;
            // 
            // lblLab
            // 
            this.lblLab.AutoSize = true;
            this.lblLab.Location = new System.Drawing.Point(12, 290);
            this.lblLab.Name = "lblLab";
            this.lblLab.Size = new System.Drawing.Size(100, 13);
            this.lblLab.TabIndex = 3;
            // 
            // cboLab
            // 
            this.cboLab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLab.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "10"});
            this.cboLab.Location = new System.Drawing.Point(150, 286);
            this.cboLab.Name = "cboLab";
            this.cboLab.Size = new System.Drawing.Size(60, 21);
            this.cboLab.TabIndex = 4;
            // 
            // lblFes
            // 
            this.lblFes.AutoSize = true;
            this.lblFes.Location = new System.Drawing.Point(12, 318);
            this.lblFes.Name = "lblFes";
            this.lblFes.Size = new System.Drawing.Size(100, 13);
            this.lblFes.TabIndex = 5;
            // 
            // cboFes
            // 
            this.cboFes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFes.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "10"});
            this.cboFes.Location = new System.Drawing.Point(150, 314);
            this.cboFes.Name = "cboFes";
            this.cboFes.Size = new System.Drawing.Size(60, 21);
            this.cboFes.TabIndex = 6;
            // 
            // butAfegir
            // 
            this.butAfegir.BackColor = System.Drawing.Color.SeaShell;
            this.butAfegir.Location = new System.Drawing.Point(12, 346);
            this.butAfegir.Name = "butAfegir";
            this.butAfegir.Size = new System.Drawing.Size(84, 26);
            this.butAfegir.TabIndex = 7;
            this.butAfegir.UseVisualStyleBackColor = false;
            this.butAfegir.Click += new System.EventHandler(this.butAfegir_Click);
            // 
            // butEditar
            // 
            this.butEditar.BackColor = System.Drawing.Color.SeaShell;
            this.butEditar.Location = new System.Drawing.Point(103, 346);
            this.butEditar.Name = "butEditar";
            this.butEditar.Size = new System.Drawing.Size(84, 26);
            this.butEditar.TabIndex = 8;
            this.butEditar.UseVisualStyleBackColor = false;
            this.butEditar.Click += new System.EventHandler(this.butEditar_Click);
            // 
            // butEsborrar
            // 
            this.butEsborrar.BackColor = System.Drawing.Color.SeaShell;
            this.butEsborrar.Location = new System.Drawing.Point(194, 346);
            this.butEsborrar.Name = "butEsborrar";
            this.butEsborrar.Size = new System.Drawing.Size(84, 26);
            this.butEsborrar.TabIndex = 9;
            this.butEsborrar.UseVisualStyleBackColor = false;
            this.butEsborrar.Click += new System.EventHandler(this.butEsborrar_Click);
            // 
            // butObrir
            // 
            this.butObrir.BackColor = System.Drawing.Color.SeaShell;
            this.butObrir.Location = new System.Drawing.Point(12, 382);
            this.butObrir.Name = "butObrir";
            this.butObrir.Size = new System.Drawing.Size(130, 26);
            this.butObrir.TabIndex = 10;
            this.butObrir.UseVisualStyleBackColor = false;
            this.butObrir.Click += new System.EventHandler(this.butObrir_Click);
            // 
            // butGuardar
            // 
            this.butGuardar.BackColor = System.Drawing.Color.SeaShell;
            this.butGuardar.Location = new System.Drawing.Point(148, 382);
            this.butGuardar.Name = "butGuardar";
            this.butGuardar.Size = new System.Drawing.Size(130, 26);
            this.butGuardar.TabIndex = 11;
            this.butGuardar.UseVisualStyleBackColor = false;
            this.butGuardar.Click += new System.EventHandler(this.butGuardar_Click);
            // 
            // grpPeriodos
            // 
            this.grpPeriodos.BackColor = System.Drawing.Color.AliceBlue;
            this.grpPeriodos.Controls.Add(this.optPt1);
            this.grpPeriodos.Controls.Add(this.optPt2);
            this.grpPeriodos.Controls.Add(this.optPt3);
            this.grpPeriodos.Controls.Add(this.optPt4);
            this.grpPeriodos.Controls.Add(this.optPt5);
            this.grpPeriodos.Controls.Add(this.optPt6);
            this.grpPeriodos.Controls.Add(this.optPt7);
            this.grpPeriodos.Controls.Add(this.optPt8);
            this.grpPeriodos.Controls.Add(this.optPt9);
            this.grpPeriodos.Location = new System.Drawing.Point(310, 112);
            this.grpPeriodos.Name = "grpPeriodos";
            this.grpPeriodos.Size = new System.Drawing.Size(438, 60);
            this.grpPeriodos.TabIndex = 3;
            this.grpPeriodos.TabStop = false;
            IniciaPeriode(this.optPt1, 1, System.Drawing.Color.DarkOrange);
            IniciaPeriode(this.optPt2, 2, System.Drawing.Color.Red);
            IniciaPeriode(this.optPt3, 3, System.Drawing.Color.Yellow);
            IniciaPeriode(this.optPt4, 4, System.Drawing.Color.LimeGreen);
            IniciaPeriode(this.optPt5, 5, System.Drawing.Color.DeepSkyBlue);
            IniciaPeriode(this.optPt6, 6, System.Drawing.Color.MediumPurple);
            IniciaPeriode(this.optPt7, 7, System.Drawing.Color.Fuchsia);
            IniciaPeriode(this.optPt8, 8, System.Drawing.Color.DarkKhaki);
            IniciaPeriode(this.optPt9, 9, System.Drawing.Color.CornflowerBlue);
            this.optPt1.Click += new System.EventHandler(this.optPt1_Click);
            this.optPt2.Click += new System.EventHandler(this.optPt2_Click);
            this.optPt3.Click += new System.EventHandler(this.optPt3_Click);
            this.optPt4.Click += new System.EventHandler(this.optPt4_Click);
            this.optPt5.Click += new System.EventHandler(this.optPt5_Click);
            this.optPt6.Click += new System.EventHandler(this.optPt6_Click);
            this.optPt7.Click += new System.EventHandler(this.optPt7_Click);
            this.optPt8.Click += new System.EventHandler(this.optPt8_Click_1);
            this.optPt9.Click += new System.EventHandler(this.optPt9_Click);
            this.optPt1.CheckedChanged += new System.EventHandler(this.optPt1_CheckedChanged);
            this.optPt2.CheckedChanged += new System.EventHandler(this.optPt2_CheckedChanged);
            this.optPt3.CheckedChanged += new System.EventHandler(this.optPt3_CheckedChanged);
            this.optPt4.CheckedChanged += new System.EventHandler(this.optPt4_CheckedChanged);
            this.optPt5.CheckedChanged += new System.EventHandler(this.optPt5_CheckedChanged);
            this.optPt6.CheckedChanged += new System.EventHandler(this.optPt6_CheckedChanged);
            this.optPt7.CheckedChanged += new System.EventHandler(this.optPt7_CheckedChanged);
            this.optPt8.CheckedChanged += new System.EventHandler(this.optPt8_CheckedChanged);
            this.optPt9.CheckedChanged += new System.EventHandler(this.optPt9_CheckedChanged);
            // 
            // grpPerfiles
            // 
            this.grpPerfiles.BackColor = System.Drawing.Color.AliceBlue;
            this.grpPerfiles.Controls.Add(this.lblNumP);
            this.grpPerfiles.Controls.Add(this.cboPerfil);
            this.grpPerfiles.Controls.Add(this.lblHora);
            this.grpPerfiles.Location = new System.Drawing.Point(310, 178);
            this.grpPerfiles.Name = "grpPerfiles";
            this.grpPerfiles.Size = new System.Drawing.Size(438, 354);
            this.grpPerfiles.TabIndex = 4;
            this.grpPerfiles.TabStop = false;
            // 
            // lblNumP
            // 
            this.lblNumP.AutoSize = true;
            this.lblNumP.Location = new System.Drawing.Point(12, 24);
            this.lblNumP.Name = "lblNumP";
            this.lblNumP.Size = new System.Drawing.Size(100, 13);
            this.lblNumP.TabIndex = 0;
            // 
            // cboPerfil
            // 
            this.cboPerfil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPerfil.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "10"});
            this.cboPerfil.Location = new System.Drawing.Point(180, 20);
            this.cboPerfil.Name = "cboPerfil";
            this.cboPerfil.Size = new System.Drawing.Size(60, 21);
            this.cboPerfil.TabIndex = 1;
            this.cboPerfil.DropDownClosed += new System.EventHandler(this.cboPerfil_DropDownClosed);
            // 
            // lblHora
            // 
            this.lblHora.AutoSize = true;
            this.lblHora.Location = new System.Drawing.Point(12, 56);
            this.lblHora.Name = "lblHora";
            this.lblHora.Size = new System.Drawing.Size(40, 13);
            this.lblHora.TabIndex = 2;
            // 
            // grdP1 .. grdP10: one row of 24 hours each; grdP1 carries the hour headers
            // 
            IniciaPerfil(this.grdP1, 1, 52);
            IniciaPerfil(this.grdP2, 2, 98);
            IniciaPerfil(this.grdP3, 3, 123);
            IniciaPerfil(this.grdP4, 4, 148);
            IniciaPerfil(this.grdP5, 5, 173);
            IniciaPerfil(this.grdP6, 6, 198);
            IniciaPerfil(this.grdP7, 7, 223);
            IniciaPerfil(this.grdP8, 8, 248);
            IniciaPerfil(this.grdP9, 9, 273);
            IniciaPerfil(this.grdP10, 10, 298);
            this.grdP1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdP1_MouseClick);
            this.grdP2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdP2_MouseClick);
            this.grdP3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdP3_MouseClick);
            this.grdP4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdP4_MouseClick);
            this.grdP5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdP5_MouseClick);
            this.grdP6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdP6_MouseClick);
            this.grdP7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdP7_MouseClick);
            this.grdP8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdP8_MouseClick);
            this.grdP9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdP9_MouseClick);
            this.grdP10.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdP10_MouseClick);
            this.grdP1.Enter += new System.EventHandler(this.grdP1_Enter);
            this.grdP2.Enter += new System.EventHandler(this.grdP2_Enter);
            this.grdP3.Enter += new System.EventHandler(this.grdP3_Enter);
            this.grdP4.Enter += new System.EventHandler(this.grdP4_Enter);
            this.grdP5.Enter += new System.EventHandler(this.grdP5_Enter);
            this.grdP6.Enter += new System.EventHandler(this.grdP6_Enter);
            this.grdP7.Enter += new System.EventHandler(this.grdP7_Enter);
            this.grdP8.Enter += new System.EventHandler(this.grdP8_Enter);
            this.grdP9.Enter += new System.EventHandler(this.grdP9_Enter);
            this.grdP10.Enter += new System.EventHandler(this.grdP10_Enter);
            this.grdP1.Leave += new System.EventHandler(this.grdP1_Leave);
            this.grdP2.Leave += new System.EventHandler(this.grdP2_Leave);
            this.grdP3.Leave += new System.EventHandler(this.grdP3_Leave);
            this.grdP4.Leave += new System.EventHandler(this.grdP4_Leave);
            this.grdP5.Leave += new System.EventHandler(this.grdP5_Leave);
            this.grdP6.Leave += new System.EventHandler(this.grdP6_Leave);
            this.grdP7.Leave += new System.EventHandler(this.grdP7_Leave);
            this.grdP8.Leave += new System.EventHandler(this.grdP8_Leave);
            this.grdP9.Leave += new System.EventHandler(this.grdP9_Leave);
            this.grdP10.Leave += new System.EventHandler(this.grdP10_Leave);
            // 
            // sfdFitxer
            // 
            this.sfdFitxer.DefaultExt = "xml";
            this.sfdFitxer.Filter = "XML|*.xml";
            // 
            // ofdFitxer
            // 
            this.ofdFitxer.AddExtension = false;
            this.ofdFitxer.DefaultExt = "xml";
            this.ofdFitxer.Filter = "XML|*.xml";
            // 
            // FrmTemporadas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(760, 544);
            this.ControlBox = false;
            this.Controls.Add(this.grpPerfiles);
            this.Controls.Add(this.grpPeriodos);
            this.Controls.Add(this.grpTemporadas);
            this.Controls.Add(this.grpContrato);
            this.Controls.Add(this.toolMenuPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTemporadas";
            this.ShowIcon = false;
            this.toolMenuPrincipal.ResumeLayout(false);
            this.toolMenuPrincipal.PerformLayout();
            this.grpContrato.ResumeLayout(false);
            this.grpContrato.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTemporadas)).EndInit();
            this.grpTemporadas.ResumeLayout(false);
            this.grpTemporadas.PerformLayout();
            this.grpPeriodos.ResumeLayout(false);
            this.grpPerfiles.ResumeLayout(false);
            this.grpPerfiles.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Period button: pushed-button look in the period's colour, one every 46 px.
        /// </summary>
        private void IniciaPeriode(System.Windows.Forms.RadioButton opt, int periode, System.Drawing.Color color)
        {
            opt.Appearance = System.Windows.Forms.Appearance.Button;
            opt.BackColor = color;
            opt.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            opt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            opt.Location = new System.Drawing.Point(12 + (periode - 1) * 46, 20);
            opt.Name = "optPt" + periode;
            opt.Size = new System.Drawing.Size(40, 30);
            opt.TabIndex = periode - 1;
            opt.Text = periode.ToString();
            opt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            opt.UseVisualStyleBackColor = false;
        }

        /// <summary>
        /// Profile grid: one row of 24 one-hour cells, the profile number in the row header.
        /// Only the first grid shows the hour numbers as column headers.
        /// </summary>
        private void IniciaPerfil(System.Windows.Forms.DataGridView grd, int perfil, int y)
        {
            ((System.ComponentModel.ISupportInitialize)(grd)).BeginInit();
            grd.AllowUserToAddRows = false;
            grd.AllowUserToDeleteRows = false;
            grd.AllowUserToResizeColumns = false;
            grd.AllowUserToResizeRows = false;
            grd.BackgroundColor = System.Drawing.Color.AliceBlue;
            grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grd.ColumnHeadersHeight = 20;
            grd.ColumnHeadersVisible = (perfil == 1);
            for (int c = 0; c < 24; c++)
            {
                System.Windows.Forms.DataGridViewTextBoxColumn col = new System.Windows.Forms.DataGridViewTextBoxColumn();
                col.HeaderText = c.ToString();
                col.Name = "colH" + c;
                col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                col.Width = 16;
                grd.Columns.Add(col);
            }
            grd.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            grd.Location = new System.Drawing.Point(12, y);
            grd.MultiSelect = false;
            grd.Name = "grdP" + perfil;
            grd.ReadOnly = true;
            grd.RowHeadersWidth = 30;
            grd.RowTemplate.Height = 20;
            grd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            grd.Size = new System.Drawing.Size(30 + 24 * 16 + 3, (perfil == 1 ? 20 : 0) + 23);
            grd.TabIndex = 2 + perfil;
            grd.Rows.Add();
            grd.Rows[0].HeaderCell.Value = perfil.ToString();
            this.grpPerfiles.Controls.Add(grd);
            ((System.ComponentModel.ISupportInitialize)(grd)).EndInit();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolMenuPrincipal;
        private System.Windows.Forms.ToolStripButton tsbObrir;
        private System.Windows.Forms.ToolStripButton tsbGuardar;
        private System.Windows.Forms.ToolStripButton tsbPc;
        private System.Windows.Forms.GroupBox grpContrato;
        private System.Windows.Forms.ComboBox cboContrato;
        private System.Windows.Forms.Label lblEner;
        private System.Windows.Forms.ComboBox cboSentitEner;
        private System.Windows.Forms.Label lblTemp;
        private System.Windows.Forms.ComboBox cboTipoTemp;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.DateTimePicker dtmDia;
        private System.Windows.Forms.GroupBox grpTemporadas;
        private System.Windows.Forms.DataGridView grdTemporadas;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInici;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLab;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFes;
        private System.Windows.Forms.Label lblInici;
        private System.Windows.Forms.DateTimePicker dtmInici;
        private System.Windows.Forms.Label lblLab;
        private System.Windows.Forms.ComboBox cboLab;
        private System.Windows.Forms.Label lblFes;
        private System.Windows.Forms.ComboBox cboFes;
        private System.Windows.Forms.Button butAfegir;
        private System.Windows.Forms.Button butEditar;
        private System.Windows.Forms.Button butEsborrar;
        private System.Windows.Forms.Button butObrir;
        private System.Windows.Forms.Button butGuardar;
        private System.Windows.Forms.GroupBox grpPeriodos;
        private System.Windows.Forms.RadioButton optPt1;
        private System.Windows.Forms.RadioButton optPt2;
        private System.Windows.Forms.RadioButton optPt3;
        private System.Windows.Forms.RadioButton optPt4;
        private System.Windows.Forms.RadioButton optPt5;
        private System.Windows.Forms.RadioButton optPt6;
        private System.Windows.Forms.RadioButton optPt7;
        private System.Windows.Forms.RadioButton optPt8;
        private System.Windows.Forms.RadioButton optPt9;
        private System.Windows.Forms.GroupBox grpPerfiles;
        private System.Windows.Forms.Label lblNumP;
        private System.Windows.Forms.ComboBox cboPerfil;
        private System.Windows.Forms.Label lblHora;
        private System.Windows.Forms.DataGridView grdP1;
        private System.Windows.Forms.DataGridView grdP2;
        private System.Windows.Forms.DataGridView grdP3;
        private System.Windows.Forms.DataGridView grdP4;
        private System.Windows.Forms.DataGridView grdP5;
        private System.Windows.Forms.DataGridView grdP6;
        private System.Windows.Forms.DataGridView grdP7;
        private System.Windows.Forms.DataGridView grdP8;
        private System.Windows.Forms.DataGridView grdP9;
        private System.Windows.Forms.DataGridView grdP10;
        private System.Windows.Forms.SaveFileDialog sfdFitxer;
        private System.Windows.Forms.OpenFileDialog ofdFitxer;
    }
}
