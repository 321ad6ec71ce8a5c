using System;

namespace BrivaDor {
    public partial class FrmCurva:System.Windows.Forms.Form {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCurva));
            this.grpCurva1 = new System.Windows.Forms.GroupBox();
            this.nudMin1 = new System.Windows.Forms.NumericUpDown();
            this.lblMin1 = new System.Windows.Forms.Label();
            this.rdoDeshabilita1 = new System.Windows.Forms.RadioButton();
            this.rdoPeriodo1 = new System.Windows.Forms.RadioButton();
            this.grpCurva2 = new System.Windows.Forms.GroupBox();
            this.nudMin2 = new System.Windows.Forms.NumericUpDown();
            this.lblMin2 = new System.Windows.Forms.Label();
            this.rdoDeshabilita2 = new System.Windows.Forms.RadioButton();
            this.rdoPeriodo2 = new System.Windows.Forms.RadioButton();
            this.grpCurva1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMin1)).BeginInit();
            this.grpCurva2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMin2)).BeginInit();
            this.SuspendLayout();
            // 
            // grpCurva1
            // 
            this.grpCurva1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(234)))));
            this.grpCurva1.Controls.Add(this.nudMin1);
            this.grpCurva1.Controls.Add(this.lblMin1);
            this.grpCurva1.Controls.Add(this.rdoDeshabilita1);
            this.grpCurva1.Controls.Add(this.rdoPeriodo1);
            resources.ApplyResources(this.grpCurva1, "grpCurva1");
            this.grpCurva1.Name = "grpCurva1";
            this.grpCurva1.TabStop = false;
            // 
            // nudMin1
            // 
            resources.ApplyResources(this.nudMin1, "nudMin1");
            this.nudMin1.Maximum = new decimal(new int[] {
            253,
            0,
            0,
            0});
            this.nudMin1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMin1.Name = "nudMin1";
            this.nudMin1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMin1.Click += new System.EventHandler(this.nudMin1_Click);
            this.nudMin1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudMin1_KeyPress);
            // 
            // lblMin1
            // 
            resources.ApplyResources(this.lblMin1, "lblMin1");
            this.lblMin1.Name = "lblMin1";
            // 
            // rdoDeshabilita1
            // 
            resources.ApplyResources(this.rdoDeshabilita1, "rdoDeshabilita1");
            this.rdoDeshabilita1.Name = "rdoDeshabilita1";
            this.rdoDeshabilita1.UseVisualStyleBackColor = true;
            this.rdoDeshabilita1.CheckedChanged += new System.EventHandler(this.rdoDeshabilita1_CheckedChanged);
            // 
            // rdoPeriodo1
            // 
            resources.ApplyResources(this.rdoPeriodo1, "rdoPeriodo1");
            this.rdoPeriodo1.Checked = true;
            this.rdoPeriodo1.Name = "rdoPeriodo1";
            this.rdoPeriodo1.TabStop = true;
            this.rdoPeriodo1.UseVisualStyleBackColor = true;
            this.rdoPeriodo1.CheckedChanged += new System.EventHandler(this.rdoPeriodo1_CheckedChanged);
            // 
            // grpCurva2
            // 
            this.grpCurva2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(234)))));
            this.grpCurva2.Controls.Add(this.nudMin2);
            this.grpCurva2.Controls.Add(this.lblMin2);
            this.grpCurva2.Controls.Add(this.rdoDeshabilita2);
            this.grpCurva2.Controls.Add(this.rdoPeriodo2);
            resources.ApplyResources(this.grpCurva2, "grpCurva2");
            this.grpCurva2.Name = "grpCurva2";
            this.grpCurva2.TabStop = false;
            // 
            // nudMin2
            // 
            resources.ApplyResources(this.nudMin2, "nudMin2");
            this.nudMin2.Maximum = new decimal(new int[] {
            253,
            0,
            0,
            0});
            this.nudMin2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMin2.Name = "nudMin2";
            this.nudMin2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMin2.Click += new System.EventHandler(this.nudMin2_Click);
            this.nudMin2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudMin2_KeyPress);
            // 
            // lblMin2
            // 
            resources.ApplyResources(this.lblMin2, "lblMin2");
            this.lblMin2.Name = "lblMin2";
            // 
            // rdoDeshabilita2
            // 
            resources.ApplyResources(this.rdoDeshabilita2, "rdoDeshabilita2");
            this.rdoDeshabilita2.Name = "rdoDeshabilita2";
            this.rdoDeshabilita2.UseVisualStyleBackColor = true;
            this.rdoDeshabilita2.CheckedChanged += new System.EventHandler(this.rdoDeshabilita2_CheckedChanged);
            // 
            // rdoPeriodo2
            // 
            resources.ApplyResources(this.rdoPeriodo2, "rdoPeriodo2");
            this.rdoPeriodo2.Checked = true;
            this.rdoPeriodo2.Name = "rdoPeriodo2";
            this.rdoPeriodo2.TabStop = true;
            this.rdoPeriodo2.UseVisualStyleBackColor = true;
            this.rdoPeriodo2.CheckedChanged += new System.EventHandler(this.rdoPeriodo2_CheckedChanged);
            // 
            // FrmCurva
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ControlBox = false;
            this.Controls.Add(this.grpCurva2);
            this.Controls.Add(this.grpCurva1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCurva";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmCurva_FormClosed);
            this.grpCurva1.ResumeLayout(false);
            this.grpCurva1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMin1)).EndInit();
            this.grpCurva2.ResumeLayout(false);
            this.grpCurva2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMin2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpCurva1;
        private System.Windows.Forms.RadioButton rdoDeshabilita1;
        private System.Windows.Forms.RadioButton rdoPeriodo1;
        private System.Windows.Forms.GroupBox grpCurva2;
        private System.Windows.Forms.Label lblMin1;
        private System.Windows.Forms.Label lblMin2;
        private System.Windows.Forms.RadioButton rdoDeshabilita2;
        private System.Windows.Forms.RadioButton rdoPeriodo2;
        private System.Windows.Forms.NumericUpDown nudMin1;
        private System.Windows.Forms.NumericUpDown nudMin2;
    }
}
