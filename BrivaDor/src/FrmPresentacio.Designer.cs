namespace BrivaDor
{
    partial class FrmPresentacio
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPresentacio));
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblSoftware = new System.Windows.Forms.Label();
            this.pnlRegistre = new System.Windows.Forms.Panel();
            this.txtCode2 = new System.Windows.Forms.TextBox();
            this.txtRegCod4 = new System.Windows.Forms.TextBox();
            this.txtRegCod3 = new System.Windows.Forms.TextBox();
            this.txtRegCod2 = new System.Windows.Forms.TextBox();
            this.txtRegCod1 = new System.Windows.Forms.TextBox();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.lblRegister = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.pnlUser = new System.Windows.Forms.Panel();
            this.txtPass = new System.Windows.Forms.TextBox();
            this.txtUsuari = new System.Windows.Forms.TextBox();
            this.lblPass = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.btCancelar = new System.Windows.Forms.Button();
            this.btAceptar = new System.Windows.Forms.Button();
            this.tmrTemps = new System.Windows.Forms.Timer(this.components);
            this.pnlRegistre.SuspendLayout();
            this.pnlUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblVersion
            // 
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.ForeColor = System.Drawing.Color.White;
            this.lblVersion.Name = "lblVersion";
            // 
            // lblSoftware
            // 
            resources.ApplyResources(this.lblSoftware, "lblSoftware");
            this.lblSoftware.BackColor = System.Drawing.Color.Transparent;
            this.lblSoftware.ForeColor = System.Drawing.Color.White;
            this.lblSoftware.Name = "lblSoftware";
            // 
            // pnlRegistre
            // 
            this.pnlRegistre.BackColor = System.Drawing.Color.FromArgb(153, 32, 53);
            this.pnlRegistre.Controls.Add(this.txtCode2);
            this.pnlRegistre.Controls.Add(this.txtRegCod4);
            this.pnlRegistre.Controls.Add(this.txtRegCod3);
            this.pnlRegistre.Controls.Add(this.txtRegCod2);
            this.pnlRegistre.Controls.Add(this.txtRegCod1);
            this.pnlRegistre.Controls.Add(this.txtCode);
            this.pnlRegistre.Controls.Add(this.lblRegister);
            this.pnlRegistre.Controls.Add(this.lblCode);
            resources.ApplyResources(this.pnlRegistre, "pnlRegistre");
            this.pnlRegistre.Name = "pnlRegistre";
            // 
            // txtCode2
            // 
            resources.ApplyResources(this.txtCode2, "txtCode2");
            this.txtCode2.Name = "txtCode2";
            this.txtCode2.ReadOnly = true;
            // 
            // txtRegCod4
            // 
            this.txtRegCod4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.txtRegCod4, "txtRegCod4");
            this.txtRegCod4.Name = "txtRegCod4";
            // 
            // txtRegCod3
            // 
            this.txtRegCod3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.txtRegCod3, "txtRegCod3");
            this.txtRegCod3.Name = "txtRegCod3";
            // 
            // txtRegCod2
            // 
            this.txtRegCod2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.txtRegCod2, "txtRegCod2");
            this.txtRegCod2.Name = "txtRegCod2";
            // 
            // txtRegCod1
            // 
            this.txtRegCod1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.txtRegCod1, "txtRegCod1");
            this.txtRegCod1.Name = "txtRegCod1";
            // 
            // txtCode
            // 
            resources.ApplyResources(this.txtCode, "txtCode");
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            // 
            // lblRegister
            // 
            resources.ApplyResources(this.lblRegister, "lblRegister");
            this.lblRegister.ForeColor = System.Drawing.Color.White;
            this.lblRegister.Name = "lblRegister";
            // 
            // lblCode
            // 
            resources.ApplyResources(this.lblCode, "lblCode");
            this.lblCode.ForeColor = System.Drawing.Color.White;
            this.lblCode.Name = "lblCode";
            // 
            // pnlUser
            // 
            this.pnlUser.BackColor = System.Drawing.Color.FromArgb(153, 32, 53);
            this.pnlUser.Controls.Add(this.txtPass);
            this.pnlUser.Controls.Add(this.txtUsuari);
            this.pnlUser.Controls.Add(this.lblPass);
            this.pnlUser.Controls.Add(this.lblUser);
            resources.ApplyResources(this.pnlUser, "pnlUser");
            this.pnlUser.Name = "pnlUser";
            // 
            // txtPass
            // 
            resources.ApplyResources(this.txtPass, "txtPass");
            this.txtPass.Name = "txtPass";
            // 
            // txtUsuari
            // 
            resources.ApplyResources(this.txtUsuari, "txtUsuari");
            this.txtUsuari.Name = "txtUsuari";
            // 
            // lblPass
            // 
            resources.ApplyResources(this.lblPass, "lblPass");
            this.lblPass.ForeColor = System.Drawing.Color.White;
            this.lblPass.Name = "lblPass";
            // 
            // lblUser
            // 
            resources.ApplyResources(this.lblUser, "lblUser");
            this.lblUser.ForeColor = System.Drawing.Color.White;
            this.lblUser.Name = "lblUser";
            // 
            // btCancelar
            // 
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.FlatAppearance.BorderColor = System.Drawing.Color.IndianRed;
            this.btCancelar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PeachPuff;
            this.btCancelar.Image = BrivaDor.Properties.Resources.gtk_cancel;
            resources.ApplyResources(this.btCancelar, "btCancelar");
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // btAceptar
            // 
            this.btAceptar.BackColor = System.Drawing.Color.Transparent;
            this.btAceptar.FlatAppearance.BorderColor = System.Drawing.Color.IndianRed;
            this.btAceptar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PeachPuff;
            this.btAceptar.Image = BrivaDor.Properties.Resources.gtk_apply;
            resources.ApplyResources(this.btAceptar, "btAceptar");
            this.btAceptar.Name = "btAceptar";
            this.btAceptar.UseVisualStyleBackColor = false;
            this.btAceptar.Click += new System.EventHandler(this.btAceptar_Click);
            // 
            // tmrTemps
            // 
            this.tmrTemps.Interval = 1000;
            this.tmrTemps.Tick += new System.EventHandler(this.tmrTemps_Tick);
            // 
            // FrmPresentacio
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(153, 32, 53);
            this.BackgroundImage = BrivaDor.Properties.Resources.pantallaInicio;
            this.ControlBox = false;
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btAceptar);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblSoftware);
            this.Controls.Add(this.pnlRegistre);
            this.Controls.Add(this.pnlUser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPresentacio";
            this.pnlRegistre.ResumeLayout(false);
            this.pnlRegistre.PerformLayout();
            this.pnlUser.ResumeLayout(false);
            this.pnlUser.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblSoftware;
        private System.Windows.Forms.Panel pnlRegistre;
        private System.Windows.Forms.TextBox txtRegCod1;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label lblRegister;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Panel pnlUser;
        private System.Windows.Forms.TextBox txtPass;
        private System.Windows.Forms.TextBox txtUsuari;
        private System.Windows.Forms.Label lblPass;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btAceptar;
        private System.Windows.Forms.Timer tmrTemps;
        private System.Windows.Forms.TextBox txtRegCod4;
        private System.Windows.Forms.TextBox txtRegCod3;
        private System.Windows.Forms.TextBox txtRegCod2;
        private System.Windows.Forms.TextBox txtCode2;
    }
}
