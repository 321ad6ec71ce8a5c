using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrivaDor
{
    // Formulari de modificacio de les relacions de transformacio.
    public partial class FrmRelaciones
    {
        // Alliberar els recursos que s'estan utilitzant.
        protected override void Dispose(bool disposing)
        {
            // S'ha d'eliminar?
            if (disposing && components != null)
            {
                // Eliminar components del formulari.
                components.Dispose();
            }

            // Eliminar formulari.
            base.Dispose(disposing);
        }

        // Codi generat pel Disseñador de Windows Forms
        // No es pot modificar amb l'editor de codi. Es genera per la tasca del disseñador.
        private void InitializeComponent()
        {
            // Creacio de tots els controls de la finestra.
            grpTension = new GroupBox();
            nudSecondariT = new NumericUpDown();
            nudPrimariT = new NumericUpDown();
            lblUni2 = new Label();
            lblUni1 = new Label();
            lblSecondariT = new Label();
            lblPrimariT = new Label();
            grpIntensidad = new GroupBox();
            nudSecondariC = new NumericUpDown();
            nudPrimariC = new NumericUpDown();
            lblUni4 = new Label();
            lblUni3 = new Label();
            lblSecondariI = new Label();
            lblPrimariI = new Label();

            grpTension.SuspendLayout();
            ((ISupportInitialize) (nudSecondariT)).BeginInit();
            ((ISupportInitialize) (nudPrimariT)).BeginInit();
            grpIntensidad.SuspendLayout();
            ((ISupportInitialize) (nudSecondariC)).BeginInit();
            ((ISupportInitialize) (nudPrimariC)).BeginInit();
            SuspendLayout();
            // 
            // grpTension
            // 
            grpTension.BackColor = Color.FromArgb(255, 248, 234);
            grpTension.Controls.Add(nudSecondariT);
            grpTension.Controls.Add(nudPrimariT);
            grpTension.Controls.Add(lblUni2);
            grpTension.Controls.Add(lblUni1);
            grpTension.Controls.Add(lblSecondariT);
            grpTension.Controls.Add(lblPrimariT);
            grpTension.Location = new Point(18, 11);
            grpTension.Name = "grpTension";
            grpTension.Size = new Size(431, 100);
            grpTension.TabIndex = 0;
            grpTension.TabStop = false;
            grpTension.Text = "TENSIÓN";
            // 
            // nudSecondariT
            // 
            nudSecondariT.DecimalPlaces = 1;
            nudSecondariT.Increment = new decimal(new[] { 1, 0, 0, 65536 });
            nudSecondariT.Location = new Point(233, 58);
            nudSecondariT.Maximum = new decimal(new[] { 9999999, 0, 0, 65536 });
            nudSecondariT.Name = "nudSecondariT";
            nudSecondariT.Size = new Size(81, 20);
            nudSecondariT.TabIndex = 6;
            nudSecondariT.Value = new decimal(new[] { 1, 0, 0, 0 });
            nudSecondariT.Click += nudPrimariT_Click;
            nudSecondariT.KeyPress += nudPrimariT_KeyPress;
            // 
            // nudPrimariT
            // 
            nudPrimariT.DecimalPlaces = 1;
            nudPrimariT.Increment = new decimal(new[] { 1, 0, 0, 65536 });
            nudPrimariT.Location = new Point(233, 23);
            nudPrimariT.Maximum = new decimal(new[] { 9999999, 0, 0, 65536 });
            nudPrimariT.Name = "nudPrimariT";
            nudPrimariT.Size = new Size(81, 20);
            nudPrimariT.TabIndex = 2;
            nudPrimariT.Value = new decimal(new[] { 1, 0, 0, 0 });
            nudPrimariT.Click += nudPrimariT_Click;
            nudPrimariT.KeyPress += nudPrimariT_KeyPress;
            // 
            // lblUni2
            // 
            lblUni2.AutoSize = true;
            lblUni2.Location = new Point(317, 65);
            lblUni2.Name = "lblUni2";
            lblUni2.Size = new Size(99, 13);
            lblUni2.TabIndex = 5;
            lblUni2.Text = "V (1 - 999999,9)";
            // 
            // lblUni1
            // 
            lblUni1.AutoSize = true;
            lblUni1.Location = new Point(317, 30);
            lblUni1.Name = "lblUni1";
            lblUni1.Size = new Size(99, 13);
            lblUni1.TabIndex = 4;
            lblUni1.Text = "V (1 - 999999,9)";
            // 
            // lblSecondariT
            // 
            lblSecondariT.AutoSize = true;
            lblSecondariT.Location = new Point(22, 65);
            lblSecondariT.Name = "lblSecondariT";
            lblSecondariT.Size = new Size(205, 13);
            lblSecondariT.TabIndex = 1;
            lblSecondariT.Text = "Tensión compuesta de secundario:";
            // 
            // lblPrimariT
            // 
            lblPrimariT.AutoSize = true;
            lblPrimariT.Location = new Point(22, 30);
            lblPrimariT.Name = "lblPrimariT";
            lblPrimariT.Size = new Size(187, 13);
            lblPrimariT.TabIndex = 0;
            lblPrimariT.Text = "Tensión compuesta de primario:";
            // 
            // grpIntensidad
            // 
            grpIntensidad.BackColor = Color.FromArgb(255, 248, 234);
            grpIntensidad.Controls.Add(nudSecondariC);
            grpIntensidad.Controls.Add(nudPrimariC);
            grpIntensidad.Controls.Add(lblUni4);
            grpIntensidad.Controls.Add(lblUni3);
            grpIntensidad.Controls.Add(lblSecondariI);
            grpIntensidad.Controls.Add(lblPrimariI);
            grpIntensidad.Location = new Point(18, 133);
            grpIntensidad.Name = "grpIntensidad";
            grpIntensidad.Size = new Size(431, 100);
            grpIntensidad.TabIndex = 1;
            grpIntensidad.TabStop = false;
            grpIntensidad.Text = "INTENSIDAD";
            // 
            // nudSecondariC
            // 
            nudSecondariC.DecimalPlaces = 1;
            nudSecondariC.Increment = new decimal(new[] { 1, 0, 0, 65536 });
            nudSecondariC.Location = new Point(233, 63);
            nudSecondariC.Maximum = new decimal(new[] { 9999999, 0, 0, 65536 });
            nudSecondariC.Name = "nudSecondariC";
            nudSecondariC.Size = new Size(81, 20);
            nudSecondariC.TabIndex = 7;
            nudSecondariC.Value = new decimal(new[] { 1, 0, 0, 0 });
            nudSecondariC.Click += nudPrimariT_Click;
            nudSecondariC.KeyPress += nudPrimariT_KeyPress;
            // 
            // nudPrimariC
            // 
            nudPrimariC.DecimalPlaces = 1;
            nudPrimariC.Increment = new decimal(new[] { 1, 0, 0, 65536 });
            nudPrimariC.Location = new Point(233, 23);
            nudPrimariC.Maximum = new decimal(new[] { 9999999, 0, 0, 65536 });
            nudPrimariC.Name = "nudPrimariC";
            nudPrimariC.Size = new Size(81, 20);
            nudPrimariC.TabIndex = 6;
            nudPrimariC.Value = new decimal(new[] { 1, 0, 0, 0 });
            nudPrimariC.Click += nudPrimariT_Click;
            nudPrimariC.KeyPress += nudPrimariT_KeyPress;
            // 
            // lblUni4
            // 
            lblUni4.AutoSize = true;
            lblUni4.Location = new Point(317, 65);
            lblUni4.Name = "lblUni4";
            lblUni4.Size = new Size(99, 13);
            lblUni4.TabIndex = 5;
            lblUni4.Text = "A (1 - 999999,9)";
            // 
            // lblUni3
            // 
            lblUni3.AutoSize = true;
            lblUni3.Location = new Point(317, 30);
            lblUni3.Name = "lblUni3";
            lblUni3.Size = new Size(99, 13);
            lblUni3.TabIndex = 4;
            lblUni3.Text = "A (1 - 999999,9)";
            // 
            // lblSecondariI
            // 
            lblSecondariI.AutoSize = true;
            lblSecondariI.Location = new Point(22, 65);
            lblSecondariI.Name = "lblSecondariI";
            lblSecondariI.Size = new Size(154, 13);
            lblSecondariI.TabIndex = 1;
            lblSecondariI.Text = "Intensidad de secundario:";
            // 
            // lblPrimariI
            // 
            lblPrimariI.AutoSize = true;
            lblPrimariI.Location = new Point(22, 30);
            lblPrimariI.Name = "lblPrimariI";
            lblPrimariI.Size = new Size(136, 13);
            lblPrimariI.TabIndex = 0;
            lblPrimariI.Text = "Intensidad de primario:";
            // 
            // FrmRelaciones
            // 
            AutoScaleDimensions = new SizeF(7F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Lavender;
            ClientSize = new Size(466, 245);
            ControlBox = false;
            Controls.Add(grpIntensidad);
            Controls.Add(grpTension);
            Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmRelaciones";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "RELACIONES DE TRANSFORMACIÓN";
            grpTension.ResumeLayout(false);
            grpTension.PerformLayout();
            ((ISupportInitialize) (nudSecondariT)).EndInit();
            ((ISupportInitialize) (nudPrimariT)).EndInit();
            grpIntensidad.ResumeLayout(false);
            grpIntensidad.PerformLayout();
            ((ISupportInitialize) (nudSecondariC)).EndInit();
            ((ISupportInitialize) (nudPrimariC)).EndInit();
            ResumeLayout(false);
        }

        // Espai on declarem els controls d'entorn.
        private IContainer components = null;

        // Control en el que hi ha les relacions de transformacio del primari (tensió).
        private NumericUpDown nudPrimariT;

        // Control en el que hi ha les relacions de transformacio del secundari (tensió).
        private NumericUpDown nudSecondariT;

        // Control en el que hi ha les relacions de transformacio del secundari (intensitat).
        private NumericUpDown nudSecondariC;

        // Control en el que hi ha les relacions de transformacio del primari (intensitat).
        private NumericUpDown nudPrimariC;

        // Control en el que hi ha la label de la tensió.
        private Label lblUni2;

        // Control en el que hi ha la label de la tensió.
        private Label lblUni1;

        // Control en el que hi ha la label del secundari.
        private Label lblSecondariT;

        // Control en el que hi ha la label del primari.
        private Label lblPrimariT;

        // Grup de tensio.
        private GroupBox grpTension;

        // Control en el que hi ha la label de la intensitat.
        private Label lblUni4;

        // Control en el que hi ha la label de la intensitat.
        private Label lblUni3;

        // Control en el que hi ha la label del secundari (intensitat).
        private Label lblSecondariI;

        // Control en el que hi ha la label del primari (intensitat).
        private Label lblPrimariI;

        // Grup d'intensitat.
        private GroupBox grpIntensidad;
    }
}
