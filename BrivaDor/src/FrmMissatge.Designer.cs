namespace BrivaDor
{
    partial class FrmMissatge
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
            this.lblMissatge = new System.Windows.Forms.Label();
            this.butAceptar = new System.Windows.Forms.Button();
            this.butSi = new System.Windows.Forms.Button();
            this.butNo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMissatge
            // 
            this.lblMissatge.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMissatge.Location = new System.Drawing.Point(12, 12);
            this.lblMissatge.Name = "lblMissatge";
            this.lblMissatge.Size = new System.Drawing.Size(366, 86);
            this.lblMissatge.TabIndex = 0;
            this.lblMissatge.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // butAceptar
            // 
            this.butAceptar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.butAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butAceptar.FlatAppearance.BorderColor = System.Drawing.Color.IndianRed;
            this.butAceptar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PeachPuff;
            this.butAceptar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butAceptar.Location = new System.Drawing.Point(155, 108);
            this.butAceptar.Name = "butAceptar";
            this.butAceptar.Size = new System.Drawing.Size(80, 28);
            this.butAceptar.TabIndex = 1;
            this.butAceptar.UseVisualStyleBackColor = true;
            // 
            // butSi
            // 
            this.butSi.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.butSi.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.butSi.FlatAppearance.BorderColor = System.Drawing.Color.IndianRed;
            this.butSi.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PeachPuff;
            this.butSi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butSi.Location = new System.Drawing.Point(105, 108);
            this.butSi.Name = "butSi";
            this.butSi.Size = new System.Drawing.Size(80, 28);
            this.butSi.TabIndex = 2;
            this.butSi.UseVisualStyleBackColor = true;
            this.butSi.Click += new System.EventHandler(this.butSi_Click);
            // 
            // butNo
            // 
            this.butNo.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.butNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.butNo.FlatAppearance.BorderColor = System.Drawing.Color.IndianRed;
            this.butNo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PeachPuff;
            this.butNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butNo.Location = new System.Drawing.Point(205, 108);
            this.butNo.Name = "butNo";
            this.butNo.Size = new System.Drawing.Size(80, 28);
            this.butNo.TabIndex = 3;
            this.butNo.UseVisualStyleBackColor = true;
            this.butNo.Click += new System.EventHandler(this.butNo_Click);
            // 
            // FrmMissatge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Snow;
            this.ClientSize = new System.Drawing.Size(390, 148);
            this.Controls.Add(this.butNo);
            this.Controls.Add(this.butSi);
            this.Controls.Add(this.butAceptar);
            this.Controls.Add(this.lblMissatge);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMissatge";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblMissatge;
        private System.Windows.Forms.Button butAceptar;
        private System.Windows.Forms.Button butSi;
        private System.Windows.Forms.Button butNo;
    }
}
