namespace BrivaDor
{
    partial class FrmPrincipal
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrincipal));
            this.sspPrincipal = new System.Windows.Forms.StatusStrip();
            this.tssplblModem = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssplblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolMenuPrincipal = new System.Windows.Forms.ToolStrip();
            this.tsbNou = new System.Windows.Forms.ToolStripButton();
            this.tsbObrir = new System.Windows.Forms.ToolStripButton();
            this.tsbGuardar = new System.Windows.Forms.ToolStripButton();
            this.tsbImprimir = new System.Windows.Forms.ToolStripButton();
            this.tsbPc = new System.Windows.Forms.ToolStripButton();
            this.tsbUsers = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbConnect = new System.Windows.Forms.ToolStripButton();
            this.tsbRecibir = new System.Windows.Forms.ToolStripButton();
            this.tsbEnviar = new System.Windows.Forms.ToolStripButton();
            this.tsbCancel = new System.Windows.Forms.ToolStripButton();
            this.treeConfig = new System.Windows.Forms.TreeView();
            this.txtTramas = new System.Windows.Forms.TextBox();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.ofdFitxer = new System.Windows.Forms.OpenFileDialog();
            this.sfdFitxer = new System.Windows.Forms.SaveFileDialog();
            this.tmrColgar = new System.Windows.Forms.Timer(this.components);
            this.tmrTemps = new System.Windows.Forms.Timer(this.components);
            this.sspPrincipal.SuspendLayout();
            this.toolMenuPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // sspPrincipal
            // 
            this.sspPrincipal.BackColor = System.Drawing.Color.Lavender;
            resources.ApplyResources(this.sspPrincipal, "sspPrincipal");
            this.sspPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssplblModem,
            this.tssplblStatus});
            this.sspPrincipal.Name = "sspPrincipal";
            this.sspPrincipal.SizingGrip = false;
            // 
            // tssplblModem
            // 
            resources.ApplyResources(this.tssplblModem, "tssplblModem");
            this.tssplblModem.Name = "tssplblModem";
            this.tssplblModem.Spring = true;
            // 
            // tssplblStatus
            // 
            this.tssplblStatus.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.None | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left)));
            this.tssplblStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tssplblStatus, "tssplblStatus");
            this.tssplblStatus.Name = "tssplblStatus";
            // 
            // toolMenuPrincipal
            // 
            this.toolMenuPrincipal.BackColor = System.Drawing.Color.Lavender;
            resources.ApplyResources(this.toolMenuPrincipal, "toolMenuPrincipal");
            this.toolMenuPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNou,
            this.tsbObrir,
            this.tsbGuardar,
            this.tsbImprimir,
            this.tsbPc,
            this.tsbUsers,
            this.toolStripSeparator1,
            this.tsbConnect,
            this.tsbRecibir,
            this.tsbEnviar,
            this.tsbCancel});
            this.toolMenuPrincipal.Name = "toolMenuPrincipal";
            // 
            // tsbNou
            // 
            this.tsbNou.Image = global::BrivaDor.Properties.Resources._new;
            resources.ApplyResources(this.tsbNou, "tsbNou");
            this.tsbNou.Name = "tsbNou";
            this.tsbNou.Click += new System.EventHandler(this.tsbNou_Click);
            // 
            // tsbObrir
            // 
            this.tsbObrir.Image = global::BrivaDor.Properties.Resources.open;
            resources.ApplyResources(this.tsbObrir, "tsbObrir");
            this.tsbObrir.Name = "tsbObrir";
            this.tsbObrir.Click += new System.EventHandler(this.toolObrir_Click);
            // 
            // tsbGuardar
            // 
            this.tsbGuardar.Image = global::BrivaDor.Properties.Resources.save;
            resources.ApplyResources(this.tsbGuardar, "tsbGuardar");
            this.tsbGuardar.Name = "tsbGuardar";
            this.tsbGuardar.Click += new System.EventHandler(this.toolGuardar_Click);
            // 
            // tsbImprimir
            // 
            this.tsbImprimir.Image = global::BrivaDor.Properties.Resources.printer;
            resources.ApplyResources(this.tsbImprimir, "tsbImprimir");
            this.tsbImprimir.Name = "tsbImprimir";
            this.tsbImprimir.Click += new System.EventHandler(this.tsbImprimir_Click);
            // 
            // tsbPc
            // 
            this.tsbPc.Image = global::BrivaDor.Properties.Resources.config;
            resources.ApplyResources(this.tsbPc, "tsbPc");
            this.tsbPc.Name = "tsbPc";
            this.tsbPc.Click += new System.EventHandler(this.toolPc_Click);
            // 
            // tsbUsers
            // 
            this.tsbUsers.Image = global::BrivaDor.Properties.Resources.user;
            resources.ApplyResources(this.tsbUsers, "tsbUsers");
            this.tsbUsers.Name = "tsbUsers";
            this.tsbUsers.Click += new System.EventHandler(this.tsbUsers_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // tsbConnect
            // 
            this.tsbConnect.Image = global::BrivaDor.Properties.Resources.call_start;
            resources.ApplyResources(this.tsbConnect, "tsbConnect");
            this.tsbConnect.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.tsbConnect.Name = "tsbConnect";
            this.tsbConnect.Click += new System.EventHandler(this.toolConnect_Click);
            // 
            // tsbRecibir
            // 
            resources.ApplyResources(this.tsbRecibir, "tsbRecibir");
            this.tsbRecibir.Image = global::BrivaDor.Properties.Resources.go_down;
            this.tsbRecibir.Name = "tsbRecibir";
            this.tsbRecibir.Click += new System.EventHandler(this.tsbRecibir_Click);
            // 
            // tsbEnviar
            // 
            resources.ApplyResources(this.tsbEnviar, "tsbEnviar");
            this.tsbEnviar.Image = global::BrivaDor.Properties.Resources.go_up;
            this.tsbEnviar.Name = "tsbEnviar";
            this.tsbEnviar.Click += new System.EventHandler(this.tsbEnviar_Click);
            // 
            // tsbCancel
            // 
            resources.ApplyResources(this.tsbCancel, "tsbCancel");
            this.tsbCancel.Image = global::BrivaDor.Properties.Resources.process_stop;
            this.tsbCancel.Name = "tsbCancel";
            this.tsbCancel.Click += new System.EventHandler(this.tsbCancel_Click);
            // 
            // treeConfig
            // 
            this.treeConfig.BackColor = System.Drawing.Color.Snow;
            resources.ApplyResources(this.treeConfig, "treeConfig");
            this.treeConfig.HideSelection = false;
            this.treeConfig.Name = "treeConfig";
            this.treeConfig.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeConfig.Nodes"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeConfig.Nodes1"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeConfig.Nodes2")))});
            this.treeConfig.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeConfig_NodeMouseClick);
            // 
            // txtTramas
            // 
            this.txtTramas.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.txtTramas, "txtTramas");
            this.txtTramas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.txtTramas.Name = "txtTramas";
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.LightGray;
            this.splitter1.Cursor = System.Windows.Forms.Cursors.HSplit;
            resources.ApplyResources(this.splitter1, "splitter1");
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            // 
            // ofdFitxer
            // 
            this.ofdFitxer.AddExtension = false;
            this.ofdFitxer.DefaultExt = "xml";
            resources.ApplyResources(this.ofdFitxer, "ofdFitxer");
            // 
            // sfdFitxer
            // 
            this.sfdFitxer.DefaultExt = "xml";
            resources.ApplyResources(this.sfdFitxer, "sfdFitxer");
            
            // 
            // tmrColgar
            // 
            this.tmrColgar.Tick += new System.EventHandler(this.tmrColgar_Tick);
            // 
            // tmrTemps
            // 
            this.tmrTemps.Interval = 1000;
            this.tmrTemps.Tick += new System.EventHandler(this.tmrTemps_Tick);
            // 
            // FrmPrincipal
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Snow;
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.txtTramas);
            this.Controls.Add(this.treeConfig);
            this.Controls.Add(this.toolMenuPrincipal);
            this.Controls.Add(this.sspPrincipal);
            this.IsMdiContainer = true;
            this.Name = "FrmPrincipal";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmPrincipal_FormClosed);
            this.sspPrincipal.ResumeLayout(false);
            this.sspPrincipal.PerformLayout();
            this.toolMenuPrincipal.ResumeLayout(false);
            this.toolMenuPrincipal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip sspPrincipal;
        private System.Windows.Forms.ToolStrip toolMenuPrincipal;
        private System.Windows.Forms.ToolStripButton tsbNou;
        private System.Windows.Forms.ToolStripButton tsbObrir;
        private System.Windows.Forms.ToolStripButton tsbGuardar;
        private System.Windows.Forms.ToolStripButton tsbPc;
        private System.Windows.Forms.TreeView treeConfig;
        private System.Windows.Forms.TextBox txtTramas;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.ToolStripButton tsbConnect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbRecibir;
        private System.Windows.Forms.ToolStripButton tsbEnviar;
        private System.Windows.Forms.OpenFileDialog ofdFitxer;
        private System.Windows.Forms.SaveFileDialog sfdFitxer;
        private System.Windows.Forms.ToolStripButton tsbUsers;
        private System.Windows.Forms.ToolStripStatusLabel tssplblStatus;
        private System.Windows.Forms.ToolStripStatusLabel tssplblModem;
        private System.Windows.Forms.Timer tmrColgar;
        private System.Windows.Forms.ToolStripButton tsbCancel;
        private System.Windows.Forms.ToolStripButton tsbImprimir;
        private System.Windows.Forms.Timer tmrTemps;
    }
}
