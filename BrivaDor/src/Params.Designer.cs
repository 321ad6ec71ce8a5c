namespace BrivaDor
{
    partial class Params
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
            this.lblCiaElec = new System.Windows.Forms.Label();
            this.txtCiaElec = new System.Windows.Forms.TextBox();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.lblTarif = new System.Windows.Forms.Label();
            this.txtTarif = new System.Windows.Forms.TextBox();
            this.lblHourly = new System.Windows.Forms.Label();
            this.txtHourly = new System.Windows.Forms.TextBox();
            this.butAceptar = new System.Windows.Forms.Button();
            this.butCancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblCiaElec
            // 
            this.lblCiaElec.Location = new System.Drawing.Point(12, 16);
            this.lblCiaElec.Name = "lblCiaElec";
            this.lblCiaElec.Size = new System.Drawing.Size(150, 20);
            this.lblCiaElec.TabIndex = 0;
            this.lblCiaElec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCiaElec
            // 
            this.txtCiaElec.Location = new System.Drawing.Point(170, 16);
            this.txtCiaElec.Name = "txtCiaElec";
            this.txtCiaElec.Size = new System.Drawing.Size(250, 20);
            this.txtCiaElec.TabIndex = 1;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Location = new System.Drawing.Point(12, 50);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(150, 20);
            this.lblCustomer.TabIndex = 2;
            this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(170, 50);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Size = new System.Drawing.Size(250, 20);
            this.txtCustomer.TabIndex = 3;
            // 
            // lblTarif
            // 
            this.lblTarif.Location = new System.Drawing.Point(12, 84);
            this.lblTarif.Name = "lblTarif";
            this.lblTarif.Size = new System.Drawing.Size(150, 20);
            this.lblTarif.TabIndex = 4;
            this.lblTarif.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTarif
            // 
            this.txtTarif.Location = new System.Drawing.Point(170, 84);
            this.txtTarif.Name = "txtTarif";
            this.txtTarif.Size = new System.Drawing.Size(250, 20);
            this.txtTarif.TabIndex = 5;
            // 
            // lblHourly
            // 
            this.lblHourly.Location = new System.Drawing.Point(12, 118);
            this.lblHourly.Name = "lblHourly";
            this.lblHourly.Size = new System.Drawing.Size(150, 20);
            this.lblHourly.TabIndex = 6;
            this.lblHourly.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHourly
            // 
            this.txtHourly.Location = new System.Drawing.Point(170, 118);
            this.txtHourly.Name = "txtHourly";
            this.txtHourly.Size = new System.Drawing.Size(250, 20);
            this.txtHourly.TabIndex = 7;
            // 
            // butAceptar
            // 
            this.butAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butAceptar.FlatAppearance.BorderColor = System.Drawing.Color.IndianRed;
            this.butAceptar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PeachPuff;
            this.butAceptar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butAceptar.Location = new System.Drawing.Point(120, 156);
            this.butAceptar.Name = "butAceptar";
            this.butAceptar.Size = new System.Drawing.Size(90, 28);
            this.butAceptar.TabIndex = 8;
            this.butAceptar.UseVisualStyleBackColor = true;
            this.butAceptar.Click += new System.EventHandler(this.butAceptar_Click);
            // 
            // butCancelar
            // 
            this.butCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancelar.FlatAppearance.BorderColor = System.Drawing.Color.IndianRed;
            this.butCancelar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PeachPuff;
            this.butCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butCancelar.Location = new System.Drawing.Point(230, 156);
            this.butCancelar.Name = "butCancelar";
            this.butCancelar.Size = new System.Drawing.Size(90, 28);
            this.butCancelar.TabIndex = 9;
            this.butCancelar.UseVisualStyleBackColor = true;
            this.butCancelar.Click += new System.EventHandler(this.butCancelar_Click);
            // 
            // Params
            // 
            this.AcceptButton = this.butAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Snow;
            this.CancelButton = this.butCancelar;
            this.ClientSize = new System.Drawing.Size(440, 196);
            this.Controls.Add(this.butCancelar);
            this.Controls.Add(this.butAceptar);
            this.Controls.Add(this.txtHourly);
            this.Controls.Add(this.lblHourly);
            this.Controls.Add(this.txtTarif);
            this.Controls.Add(this.lblTarif);
            this.Controls.Add(this.txtCustomer);
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.txtCiaElec);
            this.Controls.Add(this.lblCiaElec);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Params";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCiaElec;
        private System.Windows.Forms.TextBox txtCiaElec;
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.TextBox txtCustomer;
        private System.Windows.Forms.Label lblTarif;
        private System.Windows.Forms.TextBox txtTarif;
        private System.Windows.Forms.Label lblHourly;
        private System.Windows.Forms.TextBox txtHourly;
        private System.Windows.Forms.Button butAceptar;
        private System.Windows.Forms.Button butCancelar;
    }
}
