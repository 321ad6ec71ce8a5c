namespace BrivaDor
{
    partial class FrmSortides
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
            this.grpSortides = new System.Windows.Forms.GroupBox();
            this.grdSortides = new System.Windows.Forms.DataGridView();
            this.colSalida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFuncio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConfig = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpConfig = new System.Windows.Forms.GroupBox();
            this.lblSalida = new System.Windows.Forms.Label();
            this.nudSalida = new System.Windows.Forms.NumericUpDown();
            this.lblFuncio = new System.Windows.Forms.Label();
            this.cboFuncio = new System.Windows.Forms.ComboBox();
            this.butAfegir = new System.Windows.Forms.Button();
            this.butEliminar = new System.Windows.Forms.Button();
            this.grpFuncion = new System.Windows.Forms.GroupBox();
            this.lblPeso = new System.Windows.Forms.Label();
            this.nudPeso = new System.Windows.Forms.NumericUpDown();
            this.lblContracte = new System.Windows.Forms.Label();
            this.cboContracte = new System.Windows.Forms.ComboBox();
            this.lblTarifa = new System.Windows.Forms.Label();
            this.cboTarifa = new System.Windows.Forms.ComboBox();
            this.grpInfo = new System.Windows.Forms.GroupBox();
            this.lblSob = new System.Windows.Forms.Label();
            this.nudInfo1 = new System.Windows.Forms.NumericUpDown();
            this.lblSub = new System.Windows.Forms.Label();
            this.nudInfo2 = new System.Windows.Forms.NumericUpDown();
            this.lblValseg = new System.Windows.Forms.Label();
            this.nudInfo3 = new System.Windows.Forms.NumericUpDown();
            this.lblCorriente = new System.Windows.Forms.Label();
            this.nudInfo4 = new System.Windows.Forms.NumericUpDown();
            this.lblSegVal = new System.Windows.Forms.Label();
            this.nudInfo5 = new System.Windows.Forms.NumericUpDown();
            this.grpConfigAstro = new System.Windows.Forms.GroupBox();
            this.lblTipo = new System.Windows.Forms.Label();
            this.cboManiobra = new System.Windows.Forms.ComboBox();
            this.lblTipoDia = new System.Windows.Forms.Label();
            this.cboTipoDia = new System.Windows.Forms.ComboBox();
            this.lblModo = new System.Windows.Forms.Label();
            this.cboModo = new System.Windows.Forms.ComboBox();
            this.lblDesp = new System.Windows.Forms.Label();
            this.nudDesp = new System.Windows.Forms.NumericUpDown();
            this.pnlSigne = new System.Windows.Forms.Panel();
            this.rdoPositivo = new System.Windows.Forms.RadioButton();
            this.rdoNegativo = new System.Windows.Forms.RadioButton();
            this.lblHora = new System.Windows.Forms.Label();
            this.dtmHora = new System.Windows.Forms.DateTimePicker();
            this.butAfegirMan = new System.Windows.Forms.Button();
            this.butEliminarMan = new System.Windows.Forms.Button();
            this.lblMan = new System.Windows.Forms.Label();
            this.grdManiobras = new System.Windows.Forms.DataGridView();
            this.colTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDesp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpDias = new System.Windows.Forms.GroupBox();
            this.lblDia = new System.Windows.Forms.Label();
            this.dtmEsp = new System.Windows.Forms.DateTimePicker();
            this.butAfegirDia = new System.Windows.Forms.Button();
            this.butEliminarDia = new System.Windows.Forms.Button();
            this.grdEspeciales = new System.Windows.Forms.DataGridView();
            this.colEsp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpSortides.SuspendLayout();
            this.grpConfig.SuspendLayout();
            this.grpFuncion.SuspendLayout();
            this.grpInfo.SuspendLayout();
            this.grpConfigAstro.SuspendLayout();
            this.pnlSigne.SuspendLayout();
            this.grpDias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSortides)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSalida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPeso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInfo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInfo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInfo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInfo5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDesp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdManiobras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEspeciales)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSortides
            // 
            this.grpSortides.BackColor = System.Drawing.Color.AliceBlue;
            this.grpSortides.Controls.Add(this.grdSortides);
            this.grpSortides.Location = new System.Drawing.Point(12, 12);
            this.grpSortides.Name = "grpSortides";
            this.grpSortides.Size = new System.Drawing.Size(736, 140);
            this.grpSortides.TabIndex = 0;
            this.grpSortides.TabStop = false;
            // 
            // grdSortides
            // 
            this.grdSortides.AllowUserToAddRows = false;
            this.grdSortides.AllowUserToDeleteRows = false;
            this.grdSortides.AllowUserToResizeRows = false;
            this.grdSortides.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.grdSortides.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSortides.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSalida,
            this.colFuncio,
            this.colConfig});
            this.grdSortides.Location = new System.Drawing.Point(12, 20);
            this.grdSortides.MultiSelect = false;
            this.grdSortides.Name = "grdSortides";
            this.grdSortides.ReadOnly = true;
            this.grdSortides.RowHeadersVisible = false;
            this.grdSortides.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSortides.Size = new System.Drawing.Size(712, 110);
            this.grdSortides.TabIndex = 0;
            this.grdSortides.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSortides_CellClick);
            // 
            // colSalida
            // 
            this.colSalida.Name = "colSalida";
            this.colSalida.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSalida.Width = 80;
            // 
            // colFuncio
            // 
            this.colFuncio.Name = "colFuncio";
            this.colFuncio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFuncio.Width = 300;
            // 
            // colConfig
            // 
            this.colConfig.Name = "colConfig";
            this.colConfig.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colConfig.Width = 310;
            // 
            // grpConfig
            // 
            this.grpConfig.BackColor = System.Drawing.Color.AliceBlue;
            this.grpConfig.Controls.Add(this.lblSalida);
            this.grpConfig.Controls.Add(this.nudSalida);
            this.grpConfig.Controls.Add(this.lblFuncio);
            this.grpConfig.Controls.Add(this.cboFuncio);
            this.grpConfig.Controls.Add(this.butAfegir);
            this.grpConfig.Controls.Add(this.butEliminar);
            this.grpConfig.Location = new System.Drawing.Point(12, 158);
            this.grpConfig.Name = "grpConfig";
            this.grpConfig.Size = new System.Drawing.Size(360, 118);
            this.grpConfig.TabIndex = 1;
            this.grpConfig.TabStop = false;
            // 
            // lblSalida
            // 
            this.lblSalida.AutoSize = true;
            this.lblSalida.Location = new System.Drawing.Point(12, 24);
            this.lblSalida.Name = "lblSalida";
            this.lblSalida.Size = new System.Drawing.Size(100, 13);
            this.lblSalida.TabIndex = 0;
            // 
            // nudSalida
            // 
            this.nudSalida.Location = new System.Drawing.Point(150, 20);
            this.nudSalida.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudSalida.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSalida.Name = "nudSalida";
            this.nudSalida.Size = new System.Drawing.Size(70, 20);
            this.nudSalida.TabIndex = 1;
            this.nudSalida.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblFuncio
            // 
            this.lblFuncio.AutoSize = true;
            this.lblFuncio.Location = new System.Drawing.Point(12, 52);
            this.lblFuncio.Name = "lblFuncio";
            this.lblFuncio.Size = new System.Drawing.Size(100, 13);
            this.lblFuncio.TabIndex = 2;
            // 
            // cboFuncio
            // 
            this.cboFuncio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFuncio.Location = new System.Drawing.Point(150, 48);
            this.cboFuncio.Name = "cboFuncio";
            this.cboFuncio.Size = new System.Drawing.Size(200, 21);
            this.cboFuncio.TabIndex = 3;
            this.cboFuncio.SelectedIndexChanged += new System.EventHandler(this.cboFuncio_SelectedIndexChanged);
            // 
            // butAfegir
            // 
            this.butAfegir.BackColor = System.Drawing.Color.SeaShell;
            this.butAfegir.Location = new System.Drawing.Point(150, 80);
            this.butAfegir.Name = "butAfegir";
            this.butAfegir.Size = new System.Drawing.Size(95, 26);
            this.butAfegir.TabIndex = 4;
            this.butAfegir.UseVisualStyleBackColor = false;
            this.butAfegir.Click += new System.EventHandler(this.butAfegir_Click);
            // 
            // butEliminar
            // 
            this.butEliminar.BackColor = System.Drawing.Color.SeaShell;
            this.butEliminar.Location = new System.Drawing.Point(255, 80);
            this.butEliminar.Name = "butEliminar";
            this.butEliminar.Size = new System.Drawing.Size(95, 26);
            this.butEliminar.TabIndex = 5;
            this.butEliminar.UseVisualStyleBackColor = false;
            this.butEliminar.Click += new System.EventHandler(this.butEliminar_Click);
            // 
            // grpFuncion
            // 
            this.grpFuncion.BackColor = System.Drawing.Color.AliceBlue;
            this.grpFuncion.Controls.Add(this.lblPeso);
            this.grpFuncion.Controls.Add(this.nudPeso);
            this.grpFuncion.Controls.Add(this.lblContracte);
            this.grpFuncion.Controls.Add(this.cboContracte);
            this.grpFuncion.Controls.Add(this.lblTarifa);
            this.grpFuncion.Controls.Add(this.cboTarifa);
            this.grpFuncion.Location = new System.Drawing.Point(12, 282);
            this.grpFuncion.Name = "grpFuncion";
            this.grpFuncion.Size = new System.Drawing.Size(360, 110);
            this.grpFuncion.TabIndex = 2;
            this.grpFuncion.TabStop = false;
            // 
            // lblPeso
            // 
            this.lblPeso.AutoSize = true;
            this.lblPeso.Location = new System.Drawing.Point(12, 24);
            this.lblPeso.Name = "lblPeso";
            this.lblPeso.Size = new System.Drawing.Size(100, 13);
            this.lblPeso.TabIndex = 0;
            // 
            // nudPeso
            // 
            this.nudPeso.Location = new System.Drawing.Point(200, 20);
            this.nudPeso.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudPeso.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPeso.Name = "nudPeso";
            this.nudPeso.Size = new System.Drawing.Size(80, 20);
            this.nudPeso.TabIndex = 1;
            this.nudPeso.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblContracte
            // 
            this.lblContracte.AutoSize = true;
            this.lblContracte.Location = new System.Drawing.Point(12, 52);
            this.lblContracte.Name = "lblContracte";
            this.lblContracte.Size = new System.Drawing.Size(100, 13);
            this.lblContracte.TabIndex = 2;
            // 
            // cboContracte
            // 
            this.cboContracte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboContracte.Location = new System.Drawing.Point(200, 48);
            this.cboContracte.Name = "cboContracte";
            this.cboContracte.Size = new System.Drawing.Size(140, 21);
            this.cboContracte.TabIndex = 3;
            // 
            // lblTarifa
            // 
            this.lblTarifa.AutoSize = true;
            this.lblTarifa.Location = new System.Drawing.Point(12, 80);
            this.lblTarifa.Name = "lblTarifa";
            this.lblTarifa.Size = new System.Drawing.Size(100, 13);
            this.lblTarifa.TabIndex = 4;
            // 
            // cboTarifa
            // 
            this.cboTarifa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTarifa.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "9"});
            this.cboTarifa.Location = new System.Drawing.Point(200, 76);
            this.cboTarifa.Name = "cboTarifa";
            this.cboTarifa.Size = new System.Drawing.Size(60, 21);
            this.cboTarifa.TabIndex = 5;
            // 
            // grpInfo
            // 
            this.grpInfo.BackColor = System.Drawing.Color.AliceBlue;
            this.grpInfo.Controls.Add(this.lblSob);
            this.grpInfo.Controls.Add(this.nudInfo1);
            this.grpInfo.Controls.Add(this.lblSub);
            this.grpInfo.Controls.Add(this.nudInfo2);
            this.grpInfo.Controls.Add(this.lblValseg);
            this.grpInfo.Controls.Add(this.nudInfo3);
            this.grpInfo.Controls.Add(this.lblCorriente);
            this.grpInfo.Controls.Add(this.nudInfo4);
            this.grpInfo.Controls.Add(this.lblSegVal);
            this.grpInfo.Controls.Add(this.nudInfo5);
            this.grpInfo.Location = new System.Drawing.Point(12, 398);
            this.grpInfo.Name = "grpInfo";
            this.grpInfo.Size = new System.Drawing.Size(360, 170);
            this.grpInfo.TabIndex = 3;
            this.grpInfo.TabStop = false;
            // 
            // lblSob
            // 
            this.lblSob.AutoSize = true;
            this.lblSob.Location = new System.Drawing.Point(12, 24);
            this.lblSob.Name = "lblSob";
            this.lblSob.Size = new System.Drawing.Size(100, 13);
            this.lblSob.TabIndex = 0;
            // 
            // nudInfo1
            // 
            this.nudInfo1.Location = new System.Drawing.Point(240, 20);
            this.nudInfo1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudInfo1.Name = "nudInfo1";
            this.nudInfo1.Size = new System.Drawing.Size(100, 20);
            this.nudInfo1.TabIndex = 1;
            // 
            // lblSub
            // 
            this.lblSub.AutoSize = true;
            this.lblSub.Location = new System.Drawing.Point(12, 52);
            this.lblSub.Name = "lblSub";
            this.lblSub.Size = new System.Drawing.Size(100, 13);
            this.lblSub.TabIndex = 2;
            // 
            // nudInfo2
            // 
            this.nudInfo2.Location = new System.Drawing.Point(240, 48);
            this.nudInfo2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudInfo2.Name = "nudInfo2";
            this.nudInfo2.Size = new System.Drawing.Size(100, 20);
            this.nudInfo2.TabIndex = 3;
            // 
            // lblValseg
            // 
            this.lblValseg.AutoSize = true;
            this.lblValseg.Location = new System.Drawing.Point(12, 80);
            this.lblValseg.Name = "lblValseg";
            this.lblValseg.Size = new System.Drawing.Size(100, 13);
            this.lblValseg.TabIndex = 4;
            // 
            // nudInfo3
            // 
            this.nudInfo3.Location = new System.Drawing.Point(240, 76);
            this.nudInfo3.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudInfo3.Name = "nudInfo3";
            this.nudInfo3.Size = new System.Drawing.Size(100, 20);
            this.nudInfo3.TabIndex = 5;
            // 
            // lblCorriente
            // 
            this.lblCorriente.AutoSize = true;
            this.lblCorriente.Location = new System.Drawing.Point(12, 108);
            this.lblCorriente.Name = "lblCorriente";
            this.lblCorriente.Size = new System.Drawing.Size(100, 13);
            this.lblCorriente.TabIndex = 6;
            // 
            // nudInfo4
            // 
            this.nudInfo4.Location = new System.Drawing.Point(240, 104);
            this.nudInfo4.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudInfo4.Name = "nudInfo4";
            this.nudInfo4.Size = new System.Drawing.Size(100, 20);
            this.nudInfo4.TabIndex = 7;
            // 
            // lblSegVal
            // 
            this.lblSegVal.AutoSize = true;
            this.lblSegVal.Location = new System.Drawing.Point(12, 136);
            this.lblSegVal.Name = "lblSegVal";
            this.lblSegVal.Size = new System.Drawing.Size(100, 13);
            this.lblSegVal.TabIndex = 8;
            // 
            // nudInfo5
            // 
            this.nudInfo5.Location = new System.Drawing.Point(240, 132);
            this.nudInfo5.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudInfo5.Name = "nudInfo5";
            this.nudInfo5.Size = new System.Drawing.Size(100, 20);
            this.nudInfo5.TabIndex = 9;
            // 
            // grpConfigAstro
            // 
            this.grpConfigAstro.BackColor = System.Drawing.Color.AliceBlue;
            this.grpConfigAstro.Controls.Add(this.lblTipo);
            this.grpConfigAstro.Controls.Add(this.cboManiobra);
            this.grpConfigAstro.Controls.Add(this.lblTipoDia);
            this.grpConfigAstro.Controls.Add(this.cboTipoDia);
            this.grpConfigAstro.Controls.Add(this.lblModo);
            this.grpConfigAstro.Controls.Add(this.cboModo);
            this.grpConfigAstro.Controls.Add(this.lblDesp);
            this.grpConfigAstro.Controls.Add(this.nudDesp);
            this.grpConfigAstro.Controls.Add(this.pnlSigne);
            this.grpConfigAstro.Controls.Add(this.lblHora);
            this.grpConfigAstro.Controls.Add(this.dtmHora);
            this.grpConfigAstro.Controls.Add(this.butAfegirMan);
            this.grpConfigAstro.Controls.Add(this.butEliminarMan);
            this.grpConfigAstro.Controls.Add(this.lblMan);
            this.grpConfigAstro.Controls.Add(this.grdManiobras);
            this.grpConfigAstro.Location = new System.Drawing.Point(380, 158);
            this.grpConfigAstro.Name = "grpConfigAstro";
            this.grpConfigAstro.Size = new System.Drawing.Size(368, 300);
            this.grpConfigAstro.TabIndex = 4;
            this.grpConfigAstro.TabStop = false;
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(12, 24);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(100, 13);
            this.lblTipo.TabIndex = 0;
            // 
            // cboManiobra
            // 
            this.cboManiobra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboManiobra.Location = new System.Drawing.Point(130, 20);
            this.cboManiobra.Name = "cboManiobra";
            this.cboManiobra.Size = new System.Drawing.Size(150, 21);
            this.cboManiobra.TabIndex = 1;
            // 
            // lblTipoDia
            // 
            this.lblTipoDia.AutoSize = true;
            this.lblTipoDia.Location = new System.Drawing.Point(12, 50);
            this.lblTipoDia.Name = "lblTipoDia";
            this.lblTipoDia.Size = new System.Drawing.Size(100, 13);
            this.lblTipoDia.TabIndex = 2;
            // 
            // cboTipoDia
            // 
            this.cboTipoDia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoDia.Location = new System.Drawing.Point(130, 46);
            this.cboTipoDia.Name = "cboTipoDia";
            this.cboTipoDia.Size = new System.Drawing.Size(220, 21);
            this.cboTipoDia.TabIndex = 3;
            // 
            // lblModo
            // 
            this.lblModo.AutoSize = true;
            this.lblModo.Location = new System.Drawing.Point(12, 76);
            this.lblModo.Name = "lblModo";
            this.lblModo.Size = new System.Drawing.Size(100, 13);
            this.lblModo.TabIndex = 4;
            // 
            // cboModo
            // 
            this.cboModo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModo.Location = new System.Drawing.Point(130, 72);
            this.cboModo.Name = "cboModo";
            this.cboModo.Size = new System.Drawing.Size(150, 21);
            this.cboModo.TabIndex = 5;
            this.cboModo.SelectedIndexChanged += new System.EventHandler(this.cboModo_SelectedIndexChanged);
            // 
            // lblDesp
            // 
            this.lblDesp.AutoSize = true;
            this.lblDesp.Location = new System.Drawing.Point(12, 102);
            this.lblDesp.Name = "lblDesp";
            this.lblDesp.Size = new System.Drawing.Size(100, 13);
            this.lblDesp.TabIndex = 6;
            // 
            // nudDesp
            // 
            this.nudDesp.Location = new System.Drawing.Point(130, 98);
            this.nudDesp.Maximum = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            this.nudDesp.Name = "nudDesp";
            this.nudDesp.Size = new System.Drawing.Size(60, 20);
            this.nudDesp.TabIndex = 7;
            // 
            // pnlSigne
            // 
            this.pnlSigne.Controls.Add(this.rdoPositivo);
            this.pnlSigne.Controls.Add(this.rdoNegativo);
            this.pnlSigne.Location = new System.Drawing.Point(200, 96);
            this.pnlSigne.Name = "pnlSigne";
            this.pnlSigne.Size = new System.Drawing.Size(160, 24);
            this.pnlSigne.TabIndex = 8;
            // 
            // rdoPositivo
            // 
            this.rdoPositivo.AutoSize = true;
            this.rdoPositivo.Checked = true;
            this.rdoPositivo.Location = new System.Drawing.Point(0, 3);
            this.rdoPositivo.Name = "rdoPositivo";
            this.rdoPositivo.Size = new System.Drawing.Size(60, 17);
            this.rdoPositivo.TabIndex = 0;
            this.rdoPositivo.TabStop = true;
            this.rdoPositivo.UseVisualStyleBackColor = true;
            // 
            // rdoNegativo
            // 
            this.rdoNegativo.AutoSize = true;
            this.rdoNegativo.Location = new System.Drawing.Point(75, 3);
            this.rdoNegativo.Name = "rdoNegativo";
            this.rdoNegativo.Size = new System.Drawing.Size(60, 17);
            this.rdoNegativo.TabIndex = 1;
            this.rdoNegativo.UseVisualStyleBackColor = true;
            // 
            // lblHora
            // 
            this.lblHora.AutoSize = true;
            this.lblHora.Location = new System.Drawing.Point(12, 128);
            this.lblHora.Name = "lblHora";
            this.lblHora.Size = new System.Drawing.Size(100, 13);
            this.lblHora.TabIndex = 9;
            // 
            // dtmHora
            // 
            this.dtmHora.CalendarTitleBackColor = System.Drawing.Color.LightSkyBlue;
            this.dtmHora.CustomFormat = "HH:mm";
            this.dtmHora.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtmHora.Location = new System.Drawing.Point(130, 124);
            this.dtmHora.Name = "dtmHora";
            this.dtmHora.ShowUpDown = true;
            this.dtmHora.Size = new System.Drawing.Size(80, 20);
            this.dtmHora.TabIndex = 10;
            // 
            // butAfegirMan
            // 
            this.butAfegirMan.BackColor = System.Drawing.Color.SeaShell;
            this.butAfegirMan.Location = new System.Drawing.Point(130, 152);
            this.butAfegirMan.Name = "butAfegirMan";
            this.butAfegirMan.Size = new System.Drawing.Size(95, 26);
            this.butAfegirMan.TabIndex = 11;
            this.butAfegirMan.UseVisualStyleBackColor = false;
            this.butAfegirMan.Click += new System.EventHandler(this.butAfegirMan_Click);
            // 
            // butEliminarMan
            // 
            this.butEliminarMan.BackColor = System.Drawing.Color.SeaShell;
            this.butEliminarMan.Location = new System.Drawing.Point(235, 152);
            this.butEliminarMan.Name = "butEliminarMan";
            this.butEliminarMan.Size = new System.Drawing.Size(95, 26);
            this.butEliminarMan.TabIndex = 12;
            this.butEliminarMan.UseVisualStyleBackColor = false;
            this.butEliminarMan.Click += new System.EventHandler(this.butEliminarMan_Click);
            // 
            // lblMan
            // 
            this.lblMan.AutoSize = true;
            this.lblMan.Location = new System.Drawing.Point(12, 186);
            this.lblMan.Name = "lblMan";
            this.lblMan.Size = new System.Drawing.Size(100, 13);
            this.lblMan.TabIndex = 13;
            // 
            // grdManiobras
            // 
            this.grdManiobras.AllowUserToAddRows = false;
            this.grdManiobras.AllowUserToDeleteRows = false;
            this.grdManiobras.AllowUserToResizeRows = false;
            this.grdManiobras.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.grdManiobras.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdManiobras.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTipo,
            this.colDia,
            this.colModo,
            this.colDesp,
            this.colHora});
            this.grdManiobras.Location = new System.Drawing.Point(12, 204);
            this.grdManiobras.MultiSelect = false;
            this.grdManiobras.Name = "grdManiobras";
            this.grdManiobras.ReadOnly = true;
            this.grdManiobras.RowHeadersVisible = false;
            this.grdManiobras.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdManiobras.Size = new System.Drawing.Size(344, 86);
            this.grdManiobras.TabIndex = 14;
            // 
            // colTipo
            // 
            this.colTipo.Name = "colTipo";
            this.colTipo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTipo.Width = 60;
            // 
            // colDia
            // 
            this.colDia.Name = "colDia";
            this.colDia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDia.Width = 80;
            // 
            // colModo
            // 
            this.colModo.Name = "colModo";
            this.colModo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModo.Width = 70;
            // 
            // colDesp
            // 
            this.colDesp.Name = "colDesp";
            this.colDesp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDesp.Width = 60;
            // 
            // colHora
            // 
            this.colHora.Name = "colHora";
            this.colHora.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHora.Width = 60;
            // 
            // grpDias
            // 
            this.grpDias.BackColor = System.Drawing.Color.AliceBlue;
            this.grpDias.Controls.Add(this.lblDia);
            this.grpDias.Controls.Add(this.dtmEsp);
            this.grpDias.Controls.Add(this.butAfegirDia);
            this.grpDias.Controls.Add(this.butEliminarDia);
            this.grpDias.Controls.Add(this.grdEspeciales);
            this.grpDias.Location = new System.Drawing.Point(380, 464);
            this.grpDias.Name = "grpDias";
            this.grpDias.Size = new System.Drawing.Size(368, 144);
            this.grpDias.TabIndex = 5;
            this.grpDias.TabStop = false;
            // 
            // lblDia
            // 
            this.lblDia.AutoSize = true;
            this.lblDia.Location = new System.Drawing.Point(12, 24);
            this.lblDia.Name = "lblDia";
            this.lblDia.Size = new System.Drawing.Size(100, 13);
            this.lblDia.TabIndex = 0;
            // 
            // dtmEsp
            // 
            this.dtmEsp.CalendarTitleBackColor = System.Drawing.Color.LightSkyBlue;
            this.dtmEsp.CustomFormat = "dd/MM";
            this.dtmEsp.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtmEsp.Location = new System.Drawing.Point(130, 20);
            this.dtmEsp.Name = "dtmEsp";
            this.dtmEsp.Size = new System.Drawing.Size(70, 20);
            this.dtmEsp.TabIndex = 1;
            // 
            // butAfegirDia
            // 
            this.butAfegirDia.BackColor = System.Drawing.Color.SeaShell;
            this.butAfegirDia.Location = new System.Drawing.Point(210, 18);
            this.butAfegirDia.Name = "butAfegirDia";
            this.butAfegirDia.Size = new System.Drawing.Size(70, 26);
            this.butAfegirDia.TabIndex = 2;
            this.butAfegirDia.UseVisualStyleBackColor = false;
            this.butAfegirDia.Click += new System.EventHandler(this.butAfegirDia_Click);
            // 
            // butEliminarDia
            // 
            this.butEliminarDia.BackColor = System.Drawing.Color.SeaShell;
            this.butEliminarDia.Location = new System.Drawing.Point(286, 18);
            this.butEliminarDia.Name = "butEliminarDia";
            this.butEliminarDia.Size = new System.Drawing.Size(70, 26);
            this.butEliminarDia.TabIndex = 3;
            this.butEliminarDia.UseVisualStyleBackColor = false;
            this.butEliminarDia.Click += new System.EventHandler(this.butEliminarDia_Click);
            // 
            // grdEspeciales
            // 
            this.grdEspeciales.AllowUserToAddRows = false;
            this.grdEspeciales.AllowUserToDeleteRows = false;
            this.grdEspeciales.AllowUserToResizeRows = false;
            this.grdEspeciales.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.grdEspeciales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdEspeciales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEsp});
            this.grdEspeciales.Location = new System.Drawing.Point(12, 50);
            this.grdEspeciales.MultiSelect = false;
            this.grdEspeciales.Name = "grdEspeciales";
            this.grdEspeciales.ReadOnly = true;
            this.grdEspeciales.RowHeadersVisible = false;
            this.grdEspeciales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdEspeciales.Size = new System.Drawing.Size(344, 84);
            this.grdEspeciales.TabIndex = 4;
            // 
            // colEsp
            // 
            this.colEsp.DefaultCellStyle.Format = "dd/MM";
            this.colEsp.Name = "colEsp";
            this.colEsp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEsp.Width = 120;
            // 
            // FrmSortides
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(760, 620);
            this.ControlBox = false;
            this.Controls.Add(this.grpDias);
            this.Controls.Add(this.grpConfigAstro);
            this.Controls.Add(this.grpInfo);
            this.Controls.Add(this.grpFuncion);
            this.Controls.Add(this.grpConfig);
            this.Controls.Add(this.grpSortides);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSortides";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.grdSortides)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSalida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPeso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInfo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInfo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInfo4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInfo5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDesp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdManiobras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEspeciales)).EndInit();
            this.grpSortides.ResumeLayout(false);
            this.grpSortides.PerformLayout();
            this.grpConfig.ResumeLayout(false);
            this.grpConfig.PerformLayout();
            this.grpFuncion.ResumeLayout(false);
            this.grpFuncion.PerformLayout();
            this.grpInfo.ResumeLayout(false);
            this.grpInfo.PerformLayout();
            this.grpConfigAstro.ResumeLayout(false);
            this.grpConfigAstro.PerformLayout();
            this.pnlSigne.ResumeLayout(false);
            this.pnlSigne.PerformLayout();
            this.grpDias.ResumeLayout(false);
            this.grpDias.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpSortides;
        private System.Windows.Forms.DataGridView grdSortides;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSalida;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFuncio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConfig;
        private System.Windows.Forms.GroupBox grpConfig;
        private System.Windows.Forms.Label lblSalida;
        private System.Windows.Forms.NumericUpDown nudSalida;
        private System.Windows.Forms.Label lblFuncio;
        private System.Windows.Forms.ComboBox cboFuncio;
        private System.Windows.Forms.Button butAfegir;
        private System.Windows.Forms.Button butEliminar;
        private System.Windows.Forms.GroupBox grpFuncion;
        private System.Windows.Forms.Label lblPeso;
        private System.Windows.Forms.NumericUpDown nudPeso;
        private System.Windows.Forms.Label lblContracte;
        private System.Windows.Forms.ComboBox cboContracte;
        private System.Windows.Forms.Label lblTarifa;
        private System.Windows.Forms.ComboBox cboTarifa;
        private System.Windows.Forms.GroupBox grpInfo;
        private System.Windows.Forms.Label lblSob;
        private System.Windows.Forms.NumericUpDown nudInfo1;
        private System.Windows.Forms.Label lblSub;
        private System.Windows.Forms.NumericUpDown nudInfo2;
        private System.Windows.Forms.Label lblValseg;
        private System.Windows.Forms.NumericUpDown nudInfo3;
        private System.Windows.Forms.Label lblCorriente;
        private System.Windows.Forms.NumericUpDown nudInfo4;
        private System.Windows.Forms.Label lblSegVal;
        private System.Windows.Forms.NumericUpDown nudInfo5;
        private System.Windows.Forms.GroupBox grpConfigAstro;
        private System.Windows.Forms.Label lblTipo;
        private System.Windows.Forms.ComboBox cboManiobra;
        private System.Windows.Forms.Label lblTipoDia;
        private System.Windows.Forms.ComboBox cboTipoDia;
        private System.Windows.Forms.Label lblModo;
        private System.Windows.Forms.ComboBox cboModo;
        private System.Windows.Forms.Label lblDesp;
        private System.Windows.Forms.NumericUpDown nudDesp;
        private System.Windows.Forms.Panel pnlSigne;
        private System.Windows.Forms.RadioButton rdoPositivo;
        private System.Windows.Forms.RadioButton rdoNegativo;
        private System.Windows.Forms.Label lblHora;
        private System.Windows.Forms.DateTimePicker dtmHora;
        private System.Windows.Forms.Button butAfegirMan;
        private System.Windows.Forms.Button butEliminarMan;
        private System.Windows.Forms.Label lblMan;
        private System.Windows.Forms.DataGridView grdManiobras;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDesp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHora;
        private System.Windows.Forms.GroupBox grpDias;
        private System.Windows.Forms.Label lblDia;
        private System.Windows.Forms.DateTimePicker dtmEsp;
        private System.Windows.Forms.Button butAfegirDia;
        private System.Windows.Forms.Button butEliminarDia;
        private System.Windows.Forms.DataGridView grdEspeciales;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEsp;
    }
}
