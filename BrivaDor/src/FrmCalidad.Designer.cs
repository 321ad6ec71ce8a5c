namespace BrivaDor
{
    partial class FrmCalidad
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCalidad));
            this.grpCalidad = new System.Windows.Forms.GroupBox();
            this.nudDuracion2 = new System.Windows.Forms.NumericUpDown();
            this.nudDuracion1 = new System.Windows.Forms.NumericUpDown();
            this.nudUmbral = new System.Windows.Forms.NumericUpDown();
            this.nudCInferior = new System.Windows.Forms.NumericUpDown();
            this.nudCSuperior = new System.Windows.Forms.NumericUpDown();
            this.nudTension = new System.Windows.Forms.NumericUpDown();
            this.lblEti6 = new System.Windows.Forms.Label();
            this.lblEti5 = new System.Windows.Forms.Label();
            this.lblEti4 = new System.Windows.Forms.Label();
            this.lblEti3 = new System.Windows.Forms.Label();
            this.lblEti2 = new System.Windows.Forms.Label();
            this.lblEt1 = new System.Windows.Forms.Label();
            this.lblDuracion2 = new System.Windows.Forms.Label();
            this.lblDuracion1 = new System.Windows.Forms.Label();
            this.lblUmbral = new System.Windows.Forms.Label();
            this.lblConsignaInf = new System.Windows.Forms.Label();
            this.lblConsignaSup = new System.Windows.Forms.Label();
            this.lblTensionNominal = new System.Windows.Forms.Label();
            this.grpCalidad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDuracion2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDuracion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUmbral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCInferior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSuperior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTension)).BeginInit();
            this.SuspendLayout();
            // 
            // grpCalidad
            // 
            this.grpCalidad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(234)))));
            this.grpCalidad.Controls.Add(this.nudDuracion2);
            this.grpCalidad.Controls.Add(this.nudDuracion1);
            this.grpCalidad.Controls.Add(this.nudUmbral);
            this.grpCalidad.Controls.Add(this.nudCInferior);
            this.grpCalidad.Controls.Add(this.nudCSuperior);
            this.grpCalidad.Controls.Add(this.nudTension);
            this.grpCalidad.Controls.Add(this.lblEti6);
            this.grpCalidad.Controls.Add(this.lblEti5);
            this.grpCalidad.Controls.Add(this.lblEti4);
            this.grpCalidad.Controls.Add(this.lblEti3);
            this.grpCalidad.Controls.Add(this.lblEti2);
            this.grpCalidad.Controls.Add(this.lblEt1);
            this.grpCalidad.Controls.Add(this.lblDuracion2);
            this.grpCalidad.Controls.Add(this.lblDuracion1);
            this.grpCalidad.Controls.Add(this.lblUmbral);
            this.grpCalidad.Controls.Add(this.lblConsignaInf);
            this.grpCalidad.Controls.Add(this.lblConsignaSup);
            this.grpCalidad.Controls.Add(this.lblTensionNominal);
            resources.ApplyResources(this.grpCalidad, "grpCalidad");
            this.grpCalidad.Name = "grpCalidad";
            this.grpCalidad.TabStop = false;
            // 
            // nudDuracion2
            // 
            resources.ApplyResources(this.nudDuracion2, "nudDuracion2");
            this.nudDuracion2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudDuracion2.Name = "nudDuracion2";
            this.nudDuracion2.Click += new System.EventHandler(this.nudDuracion2_Click);
            this.nudDuracion2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudDuracion2_KeyPress);
            // 
            // nudDuracion1
            // 
            resources.ApplyResources(this.nudDuracion1, "nudDuracion1");
            this.nudDuracion1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudDuracion1.Name = "nudDuracion1";
            this.nudDuracion1.Click += new System.EventHandler(this.nudDuracion1_Click);
            this.nudDuracion1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudDuracion1_KeyPress);
            // 
            // nudUmbral
            // 
            resources.ApplyResources(this.nudUmbral, "nudUmbral");
            this.nudUmbral.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudUmbral.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudUmbral.Name = "nudUmbral";
            this.nudUmbral.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudUmbral.Click += new System.EventHandler(this.nudUmbral_Click);
            this.nudUmbral.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudUmbral_KeyPress);
            // 
            // nudCInferior
            // 
            resources.ApplyResources(this.nudCInferior, "nudCInferior");
            this.nudCInferior.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudCInferior.Name = "nudCInferior";
            this.nudCInferior.Click += new System.EventHandler(this.nudCInferior_Click);
            this.nudCInferior.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudCInferior_KeyPress);
            // 
            // nudCSuperior
            // 
            resources.ApplyResources(this.nudCSuperior, "nudCSuperior");
            this.nudCSuperior.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudCSuperior.Name = "nudCSuperior";
            this.nudCSuperior.Click += new System.EventHandler(this.nudCSuperior_Click);
            this.nudCSuperior.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudCSuperior_KeyPress);
            // 
            // nudTension
            // 
            resources.ApplyResources(this.nudTension, "nudTension");
            this.nudTension.Maximum = new decimal(new int[] {
            16777215,
            0,
            0,
            0});
            this.nudTension.Name = "nudTension";
            this.nudTension.Click += new System.EventHandler(this.nudTension_Click);
            this.nudTension.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudTension_KeyPress);
            // 
            // lblEti6
            // 
            resources.ApplyResources(this.lblEti6, "lblEti6");
            this.lblEti6.Name = "lblEti6";
            // 
            // lblEti5
            // 
            resources.ApplyResources(this.lblEti5, "lblEti5");
            this.lblEti5.Name = "lblEti5";
            // 
            // lblEti4
            // 
            resources.ApplyResources(this.lblEti4, "lblEti4");
            this.lblEti4.Name = "lblEti4";
            // 
            // lblEti3
            // 
            resources.ApplyResources(this.lblEti3, "lblEti3");
            this.lblEti3.Name = "lblEti3";
            // 
            // lblEti2
            // 
            resources.ApplyResources(this.lblEti2, "lblEti2");
            this.lblEti2.Name = "lblEti2";
            // 
            // lblEt1
            // 
            resources.ApplyResources(this.lblEt1, "lblEt1");
            this.lblEt1.Name = "lblEt1";
            // 
            // lblDuracion2
            // 
            resources.ApplyResources(this.lblDuracion2, "lblDuracion2");
            this.lblDuracion2.Name = "lblDuracion2";
            // 
            // lblDuracion1
            // 
            resources.ApplyResources(this.lblDuracion1, "lblDuracion1");
            this.lblDuracion1.Name = "lblDuracion1";
            // 
            // lblUmbral
            // 
            resources.ApplyResources(this.lblUmbral, "lblUmbral");
            this.lblUmbral.Name = "lblUmbral";
            // 
            // lblConsignaInf
            // 
            resources.ApplyResources(this.lblConsignaInf, "lblConsignaInf");
            this.lblConsignaInf.Name = "lblConsignaInf";
            // 
            // lblConsignaSup
            // 
            resources.ApplyResources(this.lblConsignaSup, "lblConsignaSup");
            this.lblConsignaSup.Name = "lblConsignaSup";
            // 
            // lblTensionNominal
            // 
            resources.ApplyResources(this.lblTensionNominal, "lblTensionNominal");
            this.lblTensionNominal.Name = "lblTensionNominal";
            // 
            // FrmCalidad
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ControlBox = false;
            this.Controls.Add(this.grpCalidad);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCalidad";
            this.ShowIcon = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmCalidad_FormClosed);
            this.grpCalidad.ResumeLayout(false);
            this.grpCalidad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDuracion2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDuracion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUmbral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCInferior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCSuperior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTension)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpCalidad;
        private System.Windows.Forms.Label lblConsignaInf;
        private System.Windows.Forms.Label lblConsignaSup;
        private System.Windows.Forms.Label lblTensionNominal;
        private System.Windows.Forms.Label lblDuracion2;
        private System.Windows.Forms.Label lblDuracion1;
        private System.Windows.Forms.Label lblUmbral;
        private System.Windows.Forms.Label lblEti4;
        private System.Windows.Forms.Label lblEti3;
        private System.Windows.Forms.Label lblEti2;
        private System.Windows.Forms.Label lblEt1;
        private System.Windows.Forms.Label lblEti6;
        private System.Windows.Forms.Label lblEti5;
        private System.Windows.Forms.NumericUpDown nudUmbral;
        private System.Windows.Forms.NumericUpDown nudCInferior;
        private System.Windows.Forms.NumericUpDown nudCSuperior;
        private System.Windows.Forms.NumericUpDown nudTension;
        private System.Windows.Forms.NumericUpDown nudDuracion2;
        private System.Windows.Forms.NumericUpDown nudDuracion1;
    }
}
