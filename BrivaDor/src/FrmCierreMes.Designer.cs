namespace BrivaDor
{
    partial class FrmCierreMes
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCierreMes));
            this.grpContrato = new System.Windows.Forms.GroupBox();
            this.cboContrato = new System.Windows.Forms.ComboBox();
            this.grpCierres = new System.Windows.Forms.GroupBox();
            this.cboDia = new System.Windows.Forms.ComboBox();
            this.rdoCierre1 = new System.Windows.Forms.RadioButton();
            this.rdoCierre2 = new System.Windows.Forms.RadioButton();
            this.rdoCierre3 = new System.Windows.Forms.RadioButton();
            this.grpContrato.SuspendLayout();
            this.grpCierres.SuspendLayout();
            this.SuspendLayout();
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
            resources.ApplyResources(this.cboContrato, "cboContrato");
            this.cboContrato.Name = "cboContrato";
            this.cboContrato.DropDownClosed += new System.EventHandler(this.cboContrato_DropDownClosed);
            // 
            // grpCierres
            // 
            this.grpCierres.BackColor = System.Drawing.Color.AliceBlue;
            this.grpCierres.Controls.Add(this.cboDia);
            this.grpCierres.Controls.Add(this.rdoCierre1);
            this.grpCierres.Controls.Add(this.rdoCierre2);
            this.grpCierres.Controls.Add(this.rdoCierre3);
            resources.ApplyResources(this.grpCierres, "grpCierres");
            this.grpCierres.Name = "grpCierres";
            this.grpCierres.TabStop = false;
            // 
            // cboDia
            // 
            this.cboDia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDia.FormattingEnabled = true;
            this.cboDia.Items.AddRange(new object[] {
            resources.GetString("cboDia.Items"),
            resources.GetString("cboDia.Items1"),
            resources.GetString("cboDia.Items2"),
            resources.GetString("cboDia.Items3"),
            resources.GetString("cboDia.Items4"),
            resources.GetString("cboDia.Items5"),
            resources.GetString("cboDia.Items6"),
            resources.GetString("cboDia.Items7"),
            resources.GetString("cboDia.Items8"),
            resources.GetString("cboDia.Items9"),
            resources.GetString("cboDia.Items10"),
            resources.GetString("cboDia.Items11"),
            resources.GetString("cboDia.Items12"),
            resources.GetString("cboDia.Items13"),
            resources.GetString("cboDia.Items14"),
            resources.GetString("cboDia.Items15"),
            resources.GetString("cboDia.Items16"),
            resources.GetString("cboDia.Items17"),
            resources.GetString("cboDia.Items18"),
            resources.GetString("cboDia.Items19"),
            resources.GetString("cboDia.Items20"),
            resources.GetString("cboDia.Items21"),
            resources.GetString("cboDia.Items22"),
            resources.GetString("cboDia.Items23"),
            resources.GetString("cboDia.Items24"),
            resources.GetString("cboDia.Items25"),
            resources.GetString("cboDia.Items26"),
            resources.GetString("cboDia.Items27")});
            resources.ApplyResources(this.cboDia, "cboDia");
            this.cboDia.Name = "cboDia";
            this.cboDia.TextChanged += new System.EventHandler(this.cboDia_TextChanged);
            // 
            // rdoCierre1
            // 
            resources.ApplyResources(this.rdoCierre1, "rdoCierre1");
            this.rdoCierre1.Checked = true;
            this.rdoCierre1.Name = "rdoCierre1";
            this.rdoCierre1.TabStop = true;
            this.rdoCierre1.UseVisualStyleBackColor = true;
            this.rdoCierre1.CheckedChanged += new System.EventHandler(this.rdoCierre1_CheckedChanged);
            // 
            // rdoCierre2
            // 
            resources.ApplyResources(this.rdoCierre2, "rdoCierre2");
            this.rdoCierre2.Name = "rdoCierre2";
            this.rdoCierre2.TabStop = true;
            this.rdoCierre2.UseVisualStyleBackColor = true;
            this.rdoCierre2.CheckedChanged += new System.EventHandler(this.rdoCierre2_CheckedChanged);
            // 
            // rdoCierre3
            // 
            resources.ApplyResources(this.rdoCierre3, "rdoCierre3");
            this.rdoCierre3.Name = "rdoCierre3";
            this.rdoCierre3.UseVisualStyleBackColor = true;
            this.rdoCierre3.CheckedChanged += new System.EventHandler(this.rdoCierre3_CheckedChanged);
            // 
            // FrmCierreMes
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ControlBox = false;
            this.Controls.Add(this.grpContrato);
            this.Controls.Add(this.grpCierres);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCierreMes";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmCierreMes_FormClosed);
            this.grpContrato.ResumeLayout(false);
            this.grpCierres.ResumeLayout(false);
            this.grpCierres.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpContrato;
        private System.Windows.Forms.GroupBox grpCierres;
        private System.Windows.Forms.ComboBox cboContrato;
        private System.Windows.Forms.ComboBox cboDia;
        private System.Windows.Forms.RadioButton rdoCierre1;
        private System.Windows.Forms.RadioButton rdoCierre2;
        private System.Windows.Forms.RadioButton rdoCierre3;
    }
}
