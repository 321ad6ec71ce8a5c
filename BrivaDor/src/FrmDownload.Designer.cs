namespace BrivaDor
{
    partial class FrmDownload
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
            this.grpDescargas = new System.Windows.Forms.GroupBox();
            this.rdoTarifCurso = new System.Windows.Forms.RadioButton();
            this.rdoTarifMemoria = new System.Windows.Forms.RadioButton();
            this.rdoEventos = new System.Windows.Forms.RadioButton();
            this.rdoCurva = new System.Windows.Forms.RadioButton();
            this.rdoIncCerradas = new System.Windows.Forms.RadioButton();
            this.rdoIncCurso = new System.Windows.Forms.RadioButton();
            this.grpTarificacion = new System.Windows.Forms.GroupBox();
            this.lblContrato = new System.Windows.Forms.Label();
            this.cboContrato = new System.Windows.Forms.ComboBox();
            this.grpEventos = new System.Windows.Forms.GroupBox();
            this.lblEventos = new System.Windows.Forms.Label();
            this.cboEventos = new System.Windows.Forms.ComboBox();
            this.grpIncidencias = new System.Windows.Forms.GroupBox();
            this.lblIncidencia = new System.Windows.Forms.Label();
            this.cboIncidencia = new System.Windows.Forms.ComboBox();
            this.grpCurva = new System.Windows.Forms.GroupBox();
            this.pnlCurva = new System.Windows.Forms.Panel();
            this.rdoCurva1 = new System.Windows.Forms.RadioButton();
            this.rdoCurva2 = new System.Windows.Forms.RadioButton();
            this.rdoCMedidas = new System.Windows.Forms.RadioButton();
            this.pnlQuadrants = new System.Windows.Forms.Panel();
            this.rdo4qcr = new System.Windows.Forms.RadioButton();
            this.rdo4qsr = new System.Windows.Forms.RadioButton();
            this.rdo2q = new System.Windows.Forms.RadioButton();
            this.pnlLectura = new System.Windows.Forms.Panel();
            this.rdoAbsolutos = new System.Windows.Forms.RadioButton();
            this.rdoIncrementales = new System.Windows.Forms.RadioButton();
            this.grpInicio = new System.Windows.Forms.GroupBox();
            this.dtmInici = new System.Windows.Forms.DateTimePicker();
            this.grpFin = new System.Windows.Forms.GroupBox();
            this.dtmFin = new System.Windows.Forms.DateTimePicker();
            this.grpArchivo = new System.Windows.Forms.GroupBox();
            this.lblNomFitxer = new System.Windows.Forms.Label();
            this.txtFitxer = new System.Windows.Forms.TextBox();
            this.butFitxer = new System.Windows.Forms.Button();
            this.chkDescripcion = new System.Windows.Forms.CheckBox();
            this.sfdFitxer = new System.Windows.Forms.SaveFileDialog();
            this.grpDescargas.SuspendLayout();
            this.grpTarificacion.SuspendLayout();
            this.grpEventos.SuspendLayout();
            this.grpIncidencias.SuspendLayout();
            this.grpCurva.SuspendLayout();
            this.pnlCurva.SuspendLayout();
            this.pnlQuadrants.SuspendLayout();
            this.pnlLectura.SuspendLayout();
            this.grpInicio.SuspendLayout();
            this.grpFin.SuspendLayout();
            this.grpArchivo.SuspendLayout();

            this.SuspendLayout();
            // 
            // grpDescargas
            // 
            this.grpDescargas.BackColor = System.Drawing.Color.AliceBlue;
            this.grpDescargas.Controls.Add(this.rdoTarifCurso);
            this.grpDescargas.Controls.Add(this.rdoTarifMemoria);
            this.grpDescargas.Controls.Add(this.rdoEventos);
            this.grpDescargas.Controls.Add(this.rdoCurva);
            this.grpDescargas.Controls.Add(this.rdoIncCerradas);
            this.grpDescargas.Controls.Add(this.rdoIncCurso);
            this.grpDescargas.Location = new System.Drawing.Point(12, 12);
            this.grpDescargas.Name = "grpDescargas";
            this.grpDescargas.Size = new System.Drawing.Size(200, 200);
            this.grpDescargas.TabIndex = 0;
            this.grpDescargas.TabStop = false;
            // 
            // rdoTarifCurso
            // 
            this.rdoTarifCurso.AutoSize = true;
            this.rdoTarifCurso.Checked = true;
            this.rdoTarifCurso.Location = new System.Drawing.Point(12, 22);
            this.rdoTarifCurso.Name = "rdoTarifCurso";
            this.rdoTarifCurso.Size = new System.Drawing.Size(60, 17);
            this.rdoTarifCurso.TabIndex = 0;
            this.rdoTarifCurso.TabStop = true;
            this.rdoTarifCurso.UseVisualStyleBackColor = true;
            this.rdoTarifCurso.CheckedChanged += new System.EventHandler(this.rdoDescarga_CheckedChanged);
            // 
            // rdoTarifMemoria
            // 
            this.rdoTarifMemoria.AutoSize = true;
            this.rdoTarifMemoria.Location = new System.Drawing.Point(12, 50);
            this.rdoTarifMemoria.Name = "rdoTarifMemoria";
            this.rdoTarifMemoria.Size = new System.Drawing.Size(60, 17);
            this.rdoTarifMemoria.TabIndex = 1;
            this.rdoTarifMemoria.UseVisualStyleBackColor = true;
            this.rdoTarifMemoria.CheckedChanged += new System.EventHandler(this.rdoDescarga_CheckedChanged);
            // 
            // rdoEventos
            // 
            this.rdoEventos.AutoSize = true;
            this.rdoEventos.Location = new System.Drawing.Point(12, 78);
            this.rdoEventos.Name = "rdoEventos";
            this.rdoEventos.Size = new System.Drawing.Size(60, 17);
            this.rdoEventos.TabIndex = 2;
            this.rdoEventos.UseVisualStyleBackColor = true;
            this.rdoEventos.CheckedChanged += new System.EventHandler(this.rdoDescarga_CheckedChanged);
            // 
            // rdoCurva
            // 
            this.rdoCurva.AutoSize = true;
            this.rdoCurva.Location = new System.Drawing.Point(12, 106);
            this.rdoCurva.Name = "rdoCurva";
            this.rdoCurva.Size = new System.Drawing.Size(60, 17);
            this.rdoCurva.TabIndex = 3;
            this.rdoCurva.UseVisualStyleBackColor = true;
            this.rdoCurva.CheckedChanged += new System.EventHandler(this.rdoDescarga_CheckedChanged);
            // 
            // rdoIncCerradas
            // 
            this.rdoIncCerradas.AutoSize = true;
            this.rdoIncCerradas.Location = new System.Drawing.Point(12, 134);
            this.rdoIncCerradas.Name = "rdoIncCerradas";
            this.rdoIncCerradas.Size = new System.Drawing.Size(60, 17);
            this.rdoIncCerradas.TabIndex = 4;
            this.rdoIncCerradas.UseVisualStyleBackColor = true;
            this.rdoIncCerradas.CheckedChanged += new System.EventHandler(this.rdoDescarga_CheckedChanged);
            // 
            // rdoIncCurso
            // 
            this.rdoIncCurso.AutoSize = true;
            this.rdoIncCurso.Location = new System.Drawing.Point(12, 162);
            this.rdoIncCurso.Name = "rdoIncCurso";
            this.rdoIncCurso.Size = new System.Drawing.Size(60, 17);
            this.rdoIncCurso.TabIndex = 5;
            this.rdoIncCurso.UseVisualStyleBackColor = true;
            this.rdoIncCurso.CheckedChanged += new System.EventHandler(this.rdoDescarga_CheckedChanged);
            // 
            // grpTarificacion
            // 
            this.grpTarificacion.BackColor = System.Drawing.Color.AliceBlue;
            this.grpTarificacion.Controls.Add(this.lblContrato);
            this.grpTarificacion.Controls.Add(this.cboContrato);
            this.grpTarificacion.Location = new System.Drawing.Point(220, 12);
            this.grpTarificacion.Name = "grpTarificacion";
            this.grpTarificacion.Size = new System.Drawing.Size(388, 56);
            this.grpTarificacion.TabIndex = 1;
            this.grpTarificacion.TabStop = false;
            // 
            // lblContrato
            // 
            this.lblContrato.AutoSize = true;
            this.lblContrato.Location = new System.Drawing.Point(12, 26);
            this.lblContrato.Name = "lblContrato";
            this.lblContrato.Size = new System.Drawing.Size(100, 13);
            this.lblContrato.TabIndex = 0;
            // 
            // cboContrato
            // 
            this.cboContrato.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboContrato.Location = new System.Drawing.Point(150, 22);
            this.cboContrato.Name = "cboContrato";
            this.cboContrato.Size = new System.Drawing.Size(150, 21);
            this.cboContrato.TabIndex = 1;
            // 
            // grpEventos
            // 
            this.grpEventos.BackColor = System.Drawing.Color.AliceBlue;
            this.grpEventos.Controls.Add(this.lblEventos);
            this.grpEventos.Controls.Add(this.cboEventos);
            this.grpEventos.Location = new System.Drawing.Point(220, 74);
            this.grpEventos.Name = "grpEventos";
            this.grpEventos.Size = new System.Drawing.Size(388, 56);
            this.grpEventos.TabIndex = 2;
            this.grpEventos.TabStop = false;
            // 
            // lblEventos
            // 
            this.lblEventos.AutoSize = true;
            this.lblEventos.Location = new System.Drawing.Point(12, 26);
            this.lblEventos.Name = "lblEventos";
            this.lblEventos.Size = new System.Drawing.Size(100, 13);
            this.lblEventos.TabIndex = 0;
            // 
            // cboEventos
            // 
            this.cboEventos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEventos.Location = new System.Drawing.Point(150, 22);
            this.cboEventos.Name = "cboEventos";
            this.cboEventos.Size = new System.Drawing.Size(225, 21);
            this.cboEventos.TabIndex = 1;
            // 
            // grpIncidencias
            // 
            this.grpIncidencias.BackColor = System.Drawing.Color.AliceBlue;
            this.grpIncidencias.Controls.Add(this.lblIncidencia);
            this.grpIncidencias.Controls.Add(this.cboIncidencia);
            this.grpIncidencias.Location = new System.Drawing.Point(220, 136);
            this.grpIncidencias.Name = "grpIncidencias";
            this.grpIncidencias.Size = new System.Drawing.Size(388, 56);
            this.grpIncidencias.TabIndex = 3;
            this.grpIncidencias.TabStop = false;
            // 
            // lblIncidencia
            // 
            this.lblIncidencia.AutoSize = true;
            this.lblIncidencia.Location = new System.Drawing.Point(12, 26);
            this.lblIncidencia.Name = "lblIncidencia";
            this.lblIncidencia.Size = new System.Drawing.Size(100, 13);
            this.lblIncidencia.TabIndex = 0;
            // 
            // cboIncidencia
            // 
            this.cboIncidencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIncidencia.Location = new System.Drawing.Point(150, 22);
            this.cboIncidencia.Name = "cboIncidencia";
            this.cboIncidencia.Size = new System.Drawing.Size(225, 21);
            this.cboIncidencia.TabIndex = 1;
            // 
            // grpCurva
            // 
            this.grpCurva.BackColor = System.Drawing.Color.AliceBlue;
            this.grpCurva.Controls.Add(this.pnlCurva);
            this.grpCurva.Controls.Add(this.pnlQuadrants);
            this.grpCurva.Controls.Add(this.pnlLectura);
            this.grpCurva.Location = new System.Drawing.Point(12, 218);
            this.grpCurva.Name = "grpCurva";
            this.grpCurva.Size = new System.Drawing.Size(596, 90);
            this.grpCurva.TabIndex = 4;
            this.grpCurva.TabStop = false;
            // 
            // pnlCurva
            // 
            this.pnlCurva.Controls.Add(this.rdoCurva1);
            this.pnlCurva.Controls.Add(this.rdoCurva2);
            this.pnlCurva.Controls.Add(this.rdoCMedidas);
            this.pnlCurva.Location = new System.Drawing.Point(12, 18);
            this.pnlCurva.Name = "pnlCurva";
            this.pnlCurva.Size = new System.Drawing.Size(180, 66);
            this.pnlCurva.TabIndex = 0;
            // 
            // rdoCurva1
            // 
            this.rdoCurva1.AutoSize = true;
            this.rdoCurva1.Checked = true;
            this.rdoCurva1.Location = new System.Drawing.Point(0, 0);
            this.rdoCurva1.Name = "rdoCurva1";
            this.rdoCurva1.Size = new System.Drawing.Size(60, 17);
            this.rdoCurva1.TabIndex = 0;
            this.rdoCurva1.TabStop = true;
            this.rdoCurva1.UseVisualStyleBackColor = true;
            // 
            // rdoCurva2
            // 
            this.rdoCurva2.AutoSize = true;
            this.rdoCurva2.Location = new System.Drawing.Point(0, 22);
            this.rdoCurva2.Name = "rdoCurva2";
            this.rdoCurva2.Size = new System.Drawing.Size(60, 17);
            this.rdoCurva2.TabIndex = 1;
            this.rdoCurva2.UseVisualStyleBackColor = true;
            // 
            // rdoCMedidas
            // 
            this.rdoCMedidas.AutoSize = true;
            this.rdoCMedidas.Location = new System.Drawing.Point(0, 44);
            this.rdoCMedidas.Name = "rdoCMedidas";
            this.rdoCMedidas.Size = new System.Drawing.Size(60, 17);
            this.rdoCMedidas.TabIndex = 2;
            this.rdoCMedidas.UseVisualStyleBackColor = true;
            // 
            // pnlQuadrants
            // 
            this.pnlQuadrants.Controls.Add(this.rdo4qcr);
            this.pnlQuadrants.Controls.Add(this.rdo4qsr);
            this.pnlQuadrants.Controls.Add(this.rdo2q);
            this.pnlQuadrants.Location = new System.Drawing.Point(200, 18);
            this.pnlQuadrants.Name = "pnlQuadrants";
            this.pnlQuadrants.Size = new System.Drawing.Size(200, 66);
            this.pnlQuadrants.TabIndex = 1;
            // 
            // rdo4qcr
            // 
            this.rdo4qcr.AutoSize = true;
            this.rdo4qcr.Checked = true;
            this.rdo4qcr.Location = new System.Drawing.Point(0, 0);
            this.rdo4qcr.Name = "rdo4qcr";
            this.rdo4qcr.Size = new System.Drawing.Size(60, 17);
            this.rdo4qcr.TabIndex = 0;
            this.rdo4qcr.TabStop = true;
            this.rdo4qcr.UseVisualStyleBackColor = true;
            // 
            // rdo4qsr
            // 
            this.rdo4qsr.AutoSize = true;
            this.rdo4qsr.Location = new System.Drawing.Point(0, 22);
            this.rdo4qsr.Name = "rdo4qsr";
            this.rdo4qsr.Size = new System.Drawing.Size(60, 17);
            this.rdo4qsr.TabIndex = 1;
            this.rdo4qsr.UseVisualStyleBackColor = true;
            // 
            // rdo2q
            // 
            this.rdo2q.AutoSize = true;
            this.rdo2q.Location = new System.Drawing.Point(0, 44);
            this.rdo2q.Name = "rdo2q";
            this.rdo2q.Size = new System.Drawing.Size(60, 17);
            this.rdo2q.TabIndex = 2;
            this.rdo2q.UseVisualStyleBackColor = true;
            // 
            // pnlLectura
            // 
            this.pnlLectura.Controls.Add(this.rdoAbsolutos);
            this.pnlLectura.Controls.Add(this.rdoIncrementales);
            this.pnlLectura.Location = new System.Drawing.Point(410, 18);
            this.pnlLectura.Name = "pnlLectura";
            this.pnlLectura.Size = new System.Drawing.Size(180, 66);
            this.pnlLectura.TabIndex = 2;
            // 
            // rdoAbsolutos
            // 
            this.rdoAbsolutos.AutoSize = true;
            this.rdoAbsolutos.Checked = true;
            this.rdoAbsolutos.Location = new System.Drawing.Point(0, 0);
            this.rdoAbsolutos.Name = "rdoAbsolutos";
            this.rdoAbsolutos.Size = new System.Drawing.Size(60, 17);
            this.rdoAbsolutos.TabIndex = 0;
            this.rdoAbsolutos.TabStop = true;
            this.rdoAbsolutos.UseVisualStyleBackColor = true;
            // 
            // rdoIncrementales
            // 
            this.rdoIncrementales.AutoSize = true;
            this.rdoIncrementales.Location = new System.Drawing.Point(0, 22);
            this.rdoIncrementales.Name = "rdoIncrementales";
            this.rdoIncrementales.Size = new System.Drawing.Size(60, 17);
            this.rdoIncrementales.TabIndex = 1;
            this.rdoIncrementales.UseVisualStyleBackColor = true;
            // 
            // grpInicio
            // 
            this.grpInicio.BackColor = System.Drawing.Color.AliceBlue;
            this.grpInicio.Controls.Add(this.dtmInici);
            this.grpInicio.Location = new System.Drawing.Point(12, 314);
            this.grpInicio.Name = "grpInicio";
            this.grpInicio.Size = new System.Drawing.Size(294, 56);
            this.grpInicio.TabIndex = 5;
            this.grpInicio.TabStop = false;
            // 
            // dtmInici
            // 
            this.dtmInici.CalendarTitleBackColor = System.Drawing.Color.LightSkyBlue;
            this.dtmInici.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtmInici.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtmInici.Location = new System.Drawing.Point(12, 22);
            this.dtmInici.Name = "dtmInici";
            this.dtmInici.Size = new System.Drawing.Size(200, 20);
            this.dtmInici.TabIndex = 0;
            // 
            // grpFin
            // 
            this.grpFin.BackColor = System.Drawing.Color.AliceBlue;
            this.grpFin.Controls.Add(this.dtmFin);
            this.grpFin.Location = new System.Drawing.Point(314, 314);
            this.grpFin.Name = "grpFin";
            this.grpFin.Size = new System.Drawing.Size(294, 56);
            this.grpFin.TabIndex = 6;
            this.grpFin.TabStop = false;
            // 
            // dtmFin
            // 
            this.dtmFin.CalendarTitleBackColor = System.Drawing.Color.LightSkyBlue;
            this.dtmFin.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtmFin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtmFin.Location = new System.Drawing.Point(12, 22);
            this.dtmFin.Name = "dtmFin";
            this.dtmFin.Size = new System.Drawing.Size(200, 20);
            this.dtmFin.TabIndex = 0;
            // 
            // grpArchivo
            // 
            this.grpArchivo.BackColor = System.Drawing.Color.AliceBlue;
            this.grpArchivo.Controls.Add(this.lblNomFitxer);
            this.grpArchivo.Controls.Add(this.txtFitxer);
            this.grpArchivo.Controls.Add(this.butFitxer);
            this.grpArchivo.Controls.Add(this.chkDescripcion);
            this.grpArchivo.Location = new System.Drawing.Point(12, 376);
            this.grpArchivo.Name = "grpArchivo";
            this.grpArchivo.Size = new System.Drawing.Size(596, 84);
            this.grpArchivo.TabIndex = 7;
            this.grpArchivo.TabStop = false;
            // 
            // lblNomFitxer
            // 
            this.lblNomFitxer.AutoSize = true;
            this.lblNomFitxer.Location = new System.Drawing.Point(12, 26);
            this.lblNomFitxer.Name = "lblNomFitxer";
            this.lblNomFitxer.Size = new System.Drawing.Size(100, 13);
            this.lblNomFitxer.TabIndex = 0;
            // 
            // txtFitxer
            // 
            this.txtFitxer.Location = new System.Drawing.Point(150, 22);
            this.txtFitxer.Name = "txtFitxer";
            this.txtFitxer.Size = new System.Drawing.Size(380, 20);
            this.txtFitxer.TabIndex = 1;
            // 
            // butFitxer
            // 
            this.butFitxer.BackColor = System.Drawing.Color.SeaShell;
            this.butFitxer.Location = new System.Drawing.Point(536, 20);
            this.butFitxer.Name = "butFitxer";
            this.butFitxer.Size = new System.Drawing.Size(48, 26);
            this.butFitxer.TabIndex = 2;
            this.butFitxer.UseVisualStyleBackColor = false;
            this.butFitxer.Click += new System.EventHandler(this.butFitxer_Click);
            this.butFitxer.Text = "...";
            // 
            // chkDescripcion
            // 
            this.chkDescripcion.AutoSize = true;
            this.chkDescripcion.Location = new System.Drawing.Point(150, 52);
            this.chkDescripcion.Name = "chkDescripcion";
            this.chkDescripcion.Size = new System.Drawing.Size(100, 17);
            this.chkDescripcion.TabIndex = 3;
            this.chkDescripcion.UseVisualStyleBackColor = true;
            // 
            // sfdFitxer
            // 
            this.sfdFitxer.DefaultExt = "txt";
            this.sfdFitxer.Filter = "TXT|*.txt";
            // 
            // FrmDownload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(620, 472);
            this.ControlBox = false;
            this.Controls.Add(this.grpArchivo);
            this.Controls.Add(this.grpFin);
            this.Controls.Add(this.grpInicio);
            this.Controls.Add(this.grpCurva);
            this.Controls.Add(this.grpIncidencias);
            this.Controls.Add(this.grpEventos);
            this.Controls.Add(this.grpTarificacion);
            this.Controls.Add(this.grpDescargas);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDownload";
            this.ShowIcon = false;

            this.grpDescargas.ResumeLayout(false);
            this.grpDescargas.PerformLayout();
            this.grpTarificacion.ResumeLayout(false);
            this.grpTarificacion.PerformLayout();
            this.grpEventos.ResumeLayout(false);
            this.grpEventos.PerformLayout();
            this.grpIncidencias.ResumeLayout(false);
            this.grpIncidencias.PerformLayout();
            this.grpCurva.ResumeLayout(false);
            this.grpCurva.PerformLayout();
            this.pnlCurva.ResumeLayout(false);
            this.pnlCurva.PerformLayout();
            this.pnlQuadrants.ResumeLayout(false);
            this.pnlQuadrants.PerformLayout();
            this.pnlLectura.ResumeLayout(false);
            this.pnlLectura.PerformLayout();
            this.grpInicio.ResumeLayout(false);
            this.grpInicio.PerformLayout();
            this.grpFin.ResumeLayout(false);
            this.grpFin.PerformLayout();
            this.grpArchivo.ResumeLayout(false);
            this.grpArchivo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpDescargas;
        private System.Windows.Forms.RadioButton rdoTarifCurso;
        private System.Windows.Forms.RadioButton rdoTarifMemoria;
        private System.Windows.Forms.RadioButton rdoEventos;
        private System.Windows.Forms.RadioButton rdoCurva;
        private System.Windows.Forms.RadioButton rdoIncCerradas;
        private System.Windows.Forms.RadioButton rdoIncCurso;
        private System.Windows.Forms.GroupBox grpTarificacion;
        private System.Windows.Forms.Label lblContrato;
        private System.Windows.Forms.ComboBox cboContrato;
        private System.Windows.Forms.GroupBox grpEventos;
        private System.Windows.Forms.Label lblEventos;
        private System.Windows.Forms.ComboBox cboEventos;
        private System.Windows.Forms.GroupBox grpIncidencias;
        private System.Windows.Forms.Label lblIncidencia;
        private System.Windows.Forms.ComboBox cboIncidencia;
        private System.Windows.Forms.GroupBox grpCurva;
        private System.Windows.Forms.Panel pnlCurva;
        private System.Windows.Forms.RadioButton rdoCurva1;
        private System.Windows.Forms.RadioButton rdoCurva2;
        private System.Windows.Forms.RadioButton rdoCMedidas;
        private System.Windows.Forms.Panel pnlQuadrants;
        private System.Windows.Forms.RadioButton rdo4qcr;
        private System.Windows.Forms.RadioButton rdo4qsr;
        private System.Windows.Forms.RadioButton rdo2q;
        private System.Windows.Forms.Panel pnlLectura;
        private System.Windows.Forms.RadioButton rdoAbsolutos;
        private System.Windows.Forms.RadioButton rdoIncrementales;
        private System.Windows.Forms.GroupBox grpInicio;
        private System.Windows.Forms.DateTimePicker dtmInici;
        private System.Windows.Forms.GroupBox grpFin;
        private System.Windows.Forms.DateTimePicker dtmFin;
        private System.Windows.Forms.GroupBox grpArchivo;
        private System.Windows.Forms.Label lblNomFitxer;
        private System.Windows.Forms.TextBox txtFitxer;
        private System.Windows.Forms.Button butFitxer;
        private System.Windows.Forms.CheckBox chkDescripcion;
        private System.Windows.Forms.SaveFileDialog sfdFitxer;
    }
}
