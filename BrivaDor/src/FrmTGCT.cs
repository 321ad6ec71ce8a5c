/*
 * Edits the thresholds in FrmPrincipal.config: two undervoltage limits, two overvoltage limits
 * (each a margin in percent and a validation time in seconds) and one overcurrent limit with its
 * time. Values move in stages: ActualitzaVarTemporals copies the protocolIEC870 fields into the
 * temporal fields, VisualitzaVariables loads the temporal fields into the ten NumericUpDown
 * controls, closing the form writes the controls back to the temporal fields, and ActualitzaSetup
 * copies the temporal fields into protocolIEC870. A click or key press on any of the ten controls
 * sets FrmPrincipal.guardarConfig.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BrivaDor
{
	/// <summary>
	/// Fixed-size dialog with no control box, minimize or maximize button, so the user has no
	/// title-bar button to close it.
	/// </summary>
	public class FrmTgct : System.Windows.Forms.Form
	{
		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox grpSub;
		private System.Windows.Forms.GroupBox grpLim2;
		private System.Windows.Forms.NumericUpDown nudTempSub2;
		private System.Windows.Forms.NumericUpDown nudMarSub2;
		private System.Windows.Forms.Label lblUni2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblTimepo2;
		private System.Windows.Forms.Label lblEti2;
		private System.Windows.Forms.GroupBox grpLim1;
		private System.Windows.Forms.NumericUpDown nudTemSub1;
		private System.Windows.Forms.NumericUpDown nudMarSub1;
		private System.Windows.Forms.Label lblUni1;
		private System.Windows.Forms.Label lblEti;
		private System.Windows.Forms.Label lblTiempo1;
		private System.Windows.Forms.Label lblEti1;
		private System.Windows.Forms.GroupBox grpSob;
		private System.Windows.Forms.GroupBox grpLim22;
		private System.Windows.Forms.NumericUpDown nudTemSob2;
		private System.Windows.Forms.NumericUpDown nudMarSob2;
		private System.Windows.Forms.Label lblUni4;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lblTiempo4;
		private System.Windows.Forms.Label lblEti4;
		private System.Windows.Forms.GroupBox grpLim11;
		private System.Windows.Forms.NumericUpDown nudTemSob1;
		private System.Windows.Forms.NumericUpDown nudMarSob1;
		private System.Windows.Forms.Label lblUni3;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label lbltiempo3;
		private System.Windows.Forms.Label lblEti3;
		private System.Windows.Forms.GroupBox grpSobre;
		private System.Windows.Forms.NumericUpDown nudTemSobrec;
		private System.Windows.Forms.Label lblUni5;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label lblTiempo5;
		private System.Windows.Forms.Label lblEti5;
		private System.Windows.Forms.NumericUpDown nudMarSobrec;

		/// <summary>
		/// The constructor reads only the temporal fields, so it shows whatever
		/// ActualitzaVarTemporals or an earlier close of this form left in them.
		/// </summary>
		public FrmTgct()
		{
			//
			// Necessari per a la compatibilitat amb el Windows Form Designer
			//
			InitializeComponent();

			// Must run after InitializeComponent, because it replaces the captions the designer
			// assigned.
			PosarTextes();
			// Runs before VigilaCanvis receives the controls, so the values are already loaded
			// when that call is made.
			VisualitzaVariables();
			FrmPrincipal.VigilaCanvis(nudMarSub1, nudTemSub1, nudMarSub2, nudTempSub2, nudMarSob1, nudTemSob1, nudMarSob2, nudTemSob2, nudMarSobrec, nudTemSobrec);
		}

		/// <summary>
		/// Neteja els recursos que s'estan utilitzant.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the component container is disposed explicitly; the child controls are released
			// through base.Dispose.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Codi generat pel Disseny de Windows Forms
		/// <summary>
		/// Mètode necessari per a admetre el Disseñador. No convé modificar
		/// el contingut d'aquest mètode amb l'editor de codi.
		/// </summary>
		private void InitializeComponent()
		{ 
			this.grpSub = new System.Windows.Forms.GroupBox();
			this.grpLim2 = new System.Windows.Forms.GroupBox();
			this.nudTempSub2 = new System.Windows.Forms.NumericUpDown();
			this.nudMarSub2 = new System.Windows.Forms.NumericUpDown();
			this.lblUni2 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lblTimepo2 = new System.Windows.Forms.Label();
			this.lblEti2 = new System.Windows.Forms.Label();
			this.grpLim1 = new System.Windows.Forms.GroupBox();
			this.nudTemSub1 = new System.Windows.Forms.NumericUpDown();
			this.nudMarSub1 = new System.Windows.Forms.NumericUpDown();
			this.lblUni1 = new System.Windows.Forms.Label();
			this.lblEti = new System.Windows.Forms.Label();
			this.lblTiempo1 = new System.Windows.Forms.Label();
			this.lblEti1 = new System.Windows.Forms.Label();
			this.grpSob = new System.Windows.Forms.GroupBox();
			this.grpLim22 = new System.Windows.Forms.GroupBox();
			this.nudTemSob2 = new System.Windows.Forms.NumericUpDown();
			this.nudMarSob2 = new System.Windows.Forms.NumericUpDown();
			this.lblUni4 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.lblTiempo4 = new System.Windows.Forms.Label();
			this.lblEti4 = new System.Windows.Forms.Label();
			this.grpLim11 = new System.Windows.Forms.GroupBox();
			this.nudTemSob1 = new System.Windows.Forms.NumericUpDown();
			this.nudMarSob1 = new System.Windows.Forms.NumericUpDown();
			this.lblUni3 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.lbltiempo3 = new System.Windows.Forms.Label();
			this.lblEti3 = new System.Windows.Forms.Label();
			this.grpSobre = new System.Windows.Forms.GroupBox();
			this.nudMarSobrec = new System.Windows.Forms.NumericUpDown();
			this.nudTemSobrec = new System.Windows.Forms.NumericUpDown();
			this.lblUni5 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.lblTiempo5 = new System.Windows.Forms.Label();
			this.lblEti5 = new System.Windows.Forms.Label();
			this.grpSub.SuspendLayout();
			this.grpLim2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudTempSub2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMarSub2)).BeginInit();
			this.grpLim1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudTemSub1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMarSub1)).BeginInit();
			this.grpSob.SuspendLayout();
			this.grpLim22.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudTemSob2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMarSob2)).BeginInit();
			this.grpLim11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudTemSob1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMarSob1)).BeginInit();
			this.grpSobre.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudMarSobrec)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTemSobrec)).BeginInit();
			this.SuspendLayout();
			// 
			// grpSub
			// 
			this.grpSub.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(248)), ((System.Byte)(234)));
			this.grpSub.Controls.Add(this.grpLim2);
			this.grpSub.Controls.Add(this.grpLim1);
			this.grpSub.Location = new System.Drawing.Point(15, 16);
			this.grpSub.Name = "grpSub";
			this.grpSub.Size = new System.Drawing.Size(662, 131);
			this.grpSub.TabIndex = 1;
			this.grpSub.TabStop = false;
			this.grpSub.Text = "SUBTENSIÓN";
			// 
			// grpLim2
			// 
			this.grpLim2.Controls.Add(this.nudTempSub2);
			this.grpLim2.Controls.Add(this.nudMarSub2);
			this.grpLim2.Controls.Add(this.lblUni2);
			this.grpLim2.Controls.Add(this.label2);
			this.grpLim2.Controls.Add(this.lblTimepo2);
			this.grpLim2.Controls.Add(this.lblEti2);
			this.grpLim2.Location = new System.Drawing.Point(340, 25);
			this.grpLim2.Name = "grpLim2";
			this.grpLim2.Size = new System.Drawing.Size(306, 92);
			this.grpLim2.TabIndex = 25;
			this.grpLim2.TabStop = false;
			this.grpLim2.Text = "LÍMITE 2";
			// 
			// nudTempSub2
			// 
			this.nudTempSub2.Location = new System.Drawing.Point(150, 54);
			this.nudTempSub2.Maximum = new System.Decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.nudTempSub2.Name = "nudTempSub2";
			this.nudTempSub2.Size = new System.Drawing.Size(100, 20);
			this.nudTempSub2.TabIndex = 28;
			this.nudTempSub2.Value = new System.Decimal(new int[] {
            2,
            0,
            0,
            0});
			this.nudTempSub2.Click += new System.EventHandler(this.nudMarSub1_Click);
			this.nudTempSub2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudMarSub1_KeyPress);
			// 
			// nudMarSub2
			// 
			this.nudMarSub2.Location = new System.Drawing.Point(150, 19);
			this.nudMarSub2.Maximum = new System.Decimal(new int[] {
            99,
            0,
            0,
            0});
			this.nudMarSub2.Minimum = new System.Decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudMarSub2.Name = "nudMarSub2";
			this.nudMarSub2.Size = new System.Drawing.Size(100, 20);
			this.nudMarSub2.TabIndex = 27;
			this.nudMarSub2.Value = new System.Decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudMarSub2.Click += new System.EventHandler(this.nudMarSub1_Click);
			this.nudMarSub2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudMarSub1_KeyPress);
			// 
			// lblUni2
			// 
			this.lblUni2.AutoSize = true;
			this.lblUni2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblUni2.Location = new System.Drawing.Point(260, 61);
			this.lblUni2.Name = "lblUni2";
			this.lblUni2.Size = new System.Drawing.Size(24, 13);
			this.lblUni2.TabIndex = 26;
			this.lblUni2.Text = "sg.";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label2.Location = new System.Drawing.Point(260, 26);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(16, 13);
			this.label2.TabIndex = 25;
			this.label2.Text = "%";
			// 
			// lblTimepo2
			// 
			this.lblTimepo2.AutoSize = true;
			this.lblTimepo2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTimepo2.Location = new System.Drawing.Point(11, 61);
			this.lblTimepo2.Name = "lblTimepo2";
			this.lblTimepo2.Size = new System.Drawing.Size(132, 13);
			this.lblTimepo2.TabIndex = 24;
			this.lblTimepo2.Text = "Tiempo de validación:";
			// 
			// lblEti2
			// 
			this.lblEti2.AutoSize = true;
			this.lblEti2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblEti2.Location = new System.Drawing.Point(11, 26);
			this.lblEti2.Name = "lblEti2";
			this.lblEti2.Size = new System.Drawing.Size(53, 13);
			this.lblEti2.TabIndex = 23;
			this.lblEti2.Text = "Margen:";
			// 
			// grpLim1
			// 
			this.grpLim1.Controls.Add(this.nudTemSub1);
			this.grpLim1.Controls.Add(this.nudMarSub1);
			this.grpLim1.Controls.Add(this.lblUni1);
			this.grpLim1.Controls.Add(this.lblEti);
			this.grpLim1.Controls.Add(this.lblTiempo1);
			this.grpLim1.Controls.Add(this.lblEti1);
			this.grpLim1.Location = new System.Drawing.Point(17, 25);
			this.grpLim1.Name = "grpLim1";
			this.grpLim1.Size = new System.Drawing.Size(306, 92);
			this.grpLim1.TabIndex = 24;
			this.grpLim1.TabStop = false;
			this.grpLim1.Text = "LÍMITE 1";
			// 
			// nudTemSub1
			// 
			this.nudTemSub1.Location = new System.Drawing.Point(150, 54);
			this.nudTemSub1.Maximum = new System.Decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.nudTemSub1.Name = "nudTemSub1";
			this.nudTemSub1.Size = new System.Drawing.Size(100, 20);
			this.nudTemSub1.TabIndex = 28;
			this.nudTemSub1.Value = new System.Decimal(new int[] {
            60,
            0,
            0,
            0});
			this.nudTemSub1.Click += new System.EventHandler(this.nudMarSub1_Click);
			this.nudTemSub1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudMarSub1_KeyPress);
			// 
			// nudMarSub1
			// 
			this.nudMarSub1.Location = new System.Drawing.Point(150, 19);
			this.nudMarSub1.Maximum = new System.Decimal(new int[] {
            99,
            0,
            0,
            0});
			this.nudMarSub1.Minimum = new System.Decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudMarSub1.Name = "nudMarSub1";
			this.nudMarSub1.Size = new System.Drawing.Size(100, 20);
			this.nudMarSub1.TabIndex = 27;
			this.nudMarSub1.Value = new System.Decimal(new int[] {
            7,
            0,
            0,
            0});
			this.nudMarSub1.Click += new System.EventHandler(this.nudMarSub1_Click);
			this.nudMarSub1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudMarSub1_KeyPress);
			// 
			// lblUni1
			// 
			this.lblUni1.AutoSize = true;
			this.lblUni1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblUni1.Location = new System.Drawing.Point(260, 61);
			this.lblUni1.Name = "lblUni1";
			this.lblUni1.Size = new System.Drawing.Size(24, 13);
			this.lblUni1.TabIndex = 26;
			this.lblUni1.Text = "sg.";
			// 
			// lblEti
			// 
			this.lblEti.AutoSize = true;
			this.lblEti.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblEti.Location = new System.Drawing.Point(260, 26);
			this.lblEti.Name = "lblEti";
			this.lblEti.Size = new System.Drawing.Size(16, 13);
			this.lblEti.TabIndex = 25;
			this.lblEti.Text = "%";
			// 
			// lblTiempo1
			// 
			this.lblTiempo1.AutoSize = true;
			this.lblTiempo1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTiempo1.Location = new System.Drawing.Point(11, 61);
			this.lblTiempo1.Name = "lblTiempo1";
			this.lblTiempo1.Size = new System.Drawing.Size(132, 13);
			this.lblTiempo1.TabIndex = 24;
			this.lblTiempo1.Text = "Tiempo de validación:";
			// 
			// lblEti1
			// 
			this.lblEti1.AutoSize = true;
			this.lblEti1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblEti1.Location = new System.Drawing.Point(11, 26);
			this.lblEti1.Name = "lblEti1";
			this.lblEti1.Size = new System.Drawing.Size(53, 13);
			this.lblEti1.TabIndex = 23;
			this.lblEti1.Text = "Margen:";
			// 
			// grpSob
			// 
			this.grpSob.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(248)), ((System.Byte)(234)));
			this.grpSob.Controls.Add(this.grpLim22);
			this.grpSob.Controls.Add(this.grpLim11);
			this.grpSob.Location = new System.Drawing.Point(15, 165);
			this.grpSob.Name = "grpSob";
			this.grpSob.Size = new System.Drawing.Size(662, 130);
			this.grpSob.TabIndex = 2;
			this.grpSob.TabStop = false;
			this.grpSob.Text = "SOBRETENSIÓN";
			// 
			// grpLim22
			// 
			this.grpLim22.Controls.Add(this.nudTemSob2);
			this.grpLim22.Controls.Add(this.nudMarSob2);
			this.grpLim22.Controls.Add(this.lblUni4);
			this.grpLim22.Controls.Add(this.label6);
			this.grpLim22.Controls.Add(this.lblTiempo4);
			this.grpLim22.Controls.Add(this.lblEti4);
			this.grpLim22.Location = new System.Drawing.Point(340, 25);
			this.grpLim22.Name = "grpLim22";
			this.grpLim22.Size = new System.Drawing.Size(306, 92);
			this.grpLim22.TabIndex = 25;
			this.grpLim22.TabStop = false;
			this.grpLim22.Text = "LÍMITE 2";
			// 
			// nudTemSob2
			// 
			this.nudTemSob2.Location = new System.Drawing.Point(150, 54);
			this.nudTemSob2.Maximum = new System.Decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.nudTemSob2.Name = "nudTemSob2";
			this.nudTemSob2.Size = new System.Drawing.Size(100, 20);
			this.nudTemSob2.TabIndex = 28;
			this.nudTemSob2.Value = new System.Decimal(new int[] {
            2,
            0,
            0,
            0});
			this.nudTemSob2.Click += new System.EventHandler(this.nudMarSub1_Click);
			this.nudTemSob2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudMarSub1_KeyPress);
			// 
			// nudMarSob2
			// 
			this.nudMarSob2.Location = new System.Drawing.Point(150, 19);
			this.nudMarSob2.Maximum = new System.Decimal(new int[] {
            99,
            0,
            0,
            0});
			this.nudMarSob2.Minimum = new System.Decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudMarSob2.Name = "nudMarSob2";
			this.nudMarSob2.Size = new System.Drawing.Size(100, 20);
			this.nudMarSob2.TabIndex = 27;
			this.nudMarSob2.Value = new System.Decimal(new int[] {
            10,
            0,
            0,
            0});
			this.nudMarSob2.Click += new System.EventHandler(this.nudMarSub1_Click);
			this.nudMarSob2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudMarSub1_KeyPress);
			// 
			// lblUni4
			// 
			this.lblUni4.AutoSize = true;
			this.lblUni4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblUni4.Location = new System.Drawing.Point(260, 61);
			this.lblUni4.Name = "lblUni4";
			this.lblUni4.Size = new System.Drawing.Size(24, 13);
			this.lblUni4.TabIndex = 26;
			this.lblUni4.Text = "sg.";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label6.Location = new System.Drawing.Point(260, 26);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(16, 13);
			this.label6.TabIndex = 25;
			this.label6.Text = "%";
			// 
			// lblTiempo4
			// 
			this.lblTiempo4.AutoSize = true;
			this.lblTiempo4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTiempo4.Location = new System.Drawing.Point(11, 61);
			this.lblTiempo4.Name = "lblTiempo4";
			this.lblTiempo4.Size = new System.Drawing.Size(132, 13);
			this.lblTiempo4.TabIndex = 24;
			this.lblTiempo4.Text = "Tiempo de validación:";
			// 
			// lblEti4
			// 
			this.lblEti4.AutoSize = true;
			this.lblEti4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblEti4.Location = new System.Drawing.Point(11, 26);
			this.lblEti4.Name = "lblEti4";
			this.lblEti4.Size = new System.Drawing.Size(53, 13);
			this.lblEti4.TabIndex = 23;
			this.lblEti4.Text = "Margen:";
			// 
			// grpLim11
			// 
			this.grpLim11.Controls.Add(this.nudTemSob1);
			this.grpLim11.Controls.Add(this.nudMarSob1);
			this.grpLim11.Controls.Add(this.lblUni3);
			this.grpLim11.Controls.Add(this.label10);
			this.grpLim11.Controls.Add(this.lbltiempo3);
			this.grpLim11.Controls.Add(this.lblEti3);
			this.grpLim11.Location = new System.Drawing.Point(17, 25);
			this.grpLim11.Name = "grpLim11";
			this.grpLim11.Size = new System.Drawing.Size(306, 92);
			this.grpLim11.TabIndex = 24;
			this.grpLim11.TabStop = false;
			this.grpLim11.Text = "LÍMITE 1";
			// 
			// nudTemSob1
			// 
			this.nudTemSob1.Location = new System.Drawing.Point(150, 54);
			this.nudTemSob1.Maximum = new System.Decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.nudTemSob1.Name = "nudTemSob1";
			this.nudTemSob1.Size = new System.Drawing.Size(100, 20);
			this.nudTemSob1.TabIndex = 28;
			this.nudTemSob1.Value = new System.Decimal(new int[] {
            60,
            0,
            0,
            0});
			this.nudTemSob1.Click += new System.EventHandler(this.nudMarSub1_Click);
			this.nudTemSob1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudMarSub1_KeyPress);
			// 
			// nudMarSob1
			// 
			this.nudMarSob1.Location = new System.Drawing.Point(150, 19);
			this.nudMarSob1.Maximum = new System.Decimal(new int[] {
            99,
            0,
            0,
            0});
			this.nudMarSob1.Minimum = new System.Decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudMarSob1.Name = "nudMarSob1";
			this.nudMarSob1.Size = new System.Drawing.Size(100, 20);
			this.nudMarSob1.TabIndex = 27;
			this.nudMarSob1.Value = new System.Decimal(new int[] {
            7,
            0,
            0,
            0});
			this.nudMarSob1.Click += new System.EventHandler(this.nudMarSub1_Click);
			this.nudMarSob1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudMarSub1_KeyPress);
			// 
			// lblUni3
			// 
			this.lblUni3.AutoSize = true;
			this.lblUni3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblUni3.Location = new System.Drawing.Point(260, 61);
			this.lblUni3.Name = "lblUni3";
			this.lblUni3.Size = new System.Drawing.Size(24, 13);
			this.lblUni3.TabIndex = 26;
			this.lblUni3.Text = "sg.";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label10.Location = new System.Drawing.Point(260, 26);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(16, 13);
			this.label10.TabIndex = 25;
			this.label10.Text = "%";
			// 
			// lbltiempo3
			// 
			this.lbltiempo3.AutoSize = true;
			this.lbltiempo3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lbltiempo3.Location = new System.Drawing.Point(11, 61);
			this.lbltiempo3.Name = "lbltiempo3";
			this.lbltiempo3.Size = new System.Drawing.Size(132, 13);
			this.lbltiempo3.TabIndex = 24;
			this.lbltiempo3.Text = "Tiempo de validación:";
			// 
			// lblEti3
			// 
			this.lblEti3.AutoSize = true;
			this.lblEti3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblEti3.Location = new System.Drawing.Point(11, 26);
			this.lblEti3.Name = "lblEti3";
			this.lblEti3.Size = new System.Drawing.Size(53, 13);
			this.lblEti3.TabIndex = 23;
			this.lblEti3.Text = "Margen:";
			// 
			// grpSobre
			// 
			this.grpSobre.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(248)), ((System.Byte)(234)));
			this.grpSobre.Controls.Add(this.nudMarSobrec);
			this.grpSobre.Controls.Add(this.nudTemSobrec);
			this.grpSobre.Controls.Add(this.lblUni5);
			this.grpSobre.Controls.Add(this.label18);
			this.grpSobre.Controls.Add(this.lblTiempo5);
			this.grpSobre.Controls.Add(this.lblEti5);
			this.grpSobre.Location = new System.Drawing.Point(15, 314);
			this.grpSobre.Name = "grpSobre";
			this.grpSobre.Size = new System.Drawing.Size(662, 69);
			this.grpSobre.TabIndex = 3;
			this.grpSobre.TabStop = false;
			this.grpSobre.Text = "SOBRECORRIENTE";
			// 
			// nudMarSobrec
			// 
			this.nudMarSobrec.DecimalPlaces = 1;
			this.nudMarSobrec.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.nudMarSobrec.Location = new System.Drawing.Point(167, 24);
			this.nudMarSobrec.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            65536});
			this.nudMarSobrec.Name = "nudMarSobrec";
			this.nudMarSobrec.Size = new System.Drawing.Size(98, 20);
			this.nudMarSobrec.TabIndex = 35;
			this.nudMarSobrec.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
			this.nudMarSobrec.Click += new System.EventHandler(this.nudMarSub1_Click);
			this.nudMarSobrec.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudMarSub1_KeyPress);
			// 
			// nudTemSobrec
			// 
			this.nudTemSobrec.Location = new System.Drawing.Point(490, 24);
			this.nudTemSobrec.Maximum = new System.Decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.nudTemSobrec.Name = "nudTemSobrec";
			this.nudTemSobrec.Size = new System.Drawing.Size(100, 20);
			this.nudTemSobrec.TabIndex = 34;
			this.nudTemSobrec.Click += new System.EventHandler(this.nudMarSub1_Click);
			this.nudTemSobrec.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudMarSub1_KeyPress);
			// 
			// lblUni5
			// 
			this.lblUni5.AutoSize = true;
			this.lblUni5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblUni5.Location = new System.Drawing.Point(600, 31);
			this.lblUni5.Name = "lblUni5";
			this.lblUni5.Size = new System.Drawing.Size(24, 13);
			this.lblUni5.TabIndex = 32;
			this.lblUni5.Text = "sg.";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label18.Location = new System.Drawing.Point(277, 31);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(15, 13);
			this.label18.TabIndex = 31;
			this.label18.Text = "A";
			// 
			// lblTiempo5
			// 
			this.lblTiempo5.AutoSize = true;
			this.lblTiempo5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTiempo5.Location = new System.Drawing.Point(351, 31);
			this.lblTiempo5.Name = "lblTiempo5";
			this.lblTiempo5.Size = new System.Drawing.Size(132, 13);
			this.lblTiempo5.TabIndex = 30;
			this.lblTiempo5.Text = "Tiempo de validación:";
			// 
			// lblEti5
			// 
			this.lblEti5.AutoSize = true;
			this.lblEti5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblEti5.Location = new System.Drawing.Point(28, 31);
			this.lblEti5.Name = "lblEti5";
			this.lblEti5.Size = new System.Drawing.Size(53, 13);
			this.lblEti5.TabIndex = 29;
			this.lblEti5.Text = "Margen:";
			// 
			// FrmTgct
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(693, 399);
			this.ControlBox = false;
			this.Controls.Add(this.grpSobre);
			this.Controls.Add(this.grpSob);
			this.Controls.Add(this.grpSub);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmTgct";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "CALIDAD CENTRO DE TRANSFORMACIÓN";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmTgct_FormClosed);
			this.grpSub.ResumeLayout(false);
			this.grpLim2.ResumeLayout(false);
			this.grpLim2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudTempSub2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMarSub2)).EndInit();
			this.grpLim1.ResumeLayout(false);
			this.grpLim1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudTemSub1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMarSub1)).EndInit();
			this.grpSob.ResumeLayout(false);
			this.grpLim22.ResumeLayout(false);
			this.grpLim22.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudTemSob2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMarSob2)).EndInit();
			this.grpLim11.ResumeLayout(false);
			this.grpLim11.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudTemSob1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMarSob1)).EndInit();
			this.grpSobre.ResumeLayout(false);
			this.grpSobre.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudMarSobrec)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTemSobrec)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion				

		#region METODES UTILITZATS
		/// <summary>
		/// Posar les etiquetes en el idioma que toqui.
		/// </summary>
		private void PosarTextes()
		{
			// Both limit-1 groups share one resource string, and so do both limit-2 groups. The
			// percent and ampere unit labels are not set here, so they keep their designer text.
			this.Text = BrivaDor.Resources.Resources_Language.frmTgct;
			grpLim1.Text = BrivaDor.Resources.Resources_Language.frmTgct_grpLim1;
			grpLim11.Text = BrivaDor.Resources.Resources_Language.frmTgct_grpLim1;
			grpLim2.Text = BrivaDor.Resources.Resources_Language.frmTgct_grpLim2;
			grpLim22.Text = BrivaDor.Resources.Resources_Language.frmTgct_grpLim2;
			grpSob.Text = BrivaDor.Resources.Resources_Language.frmTgct_grpSob;
			grpSobre.Text = BrivaDor.Resources.Resources_Language.frmTgct_grpSobre;
			grpSub.Text = BrivaDor.Resources.Resources_Language.frmTgct_grpSub;
			lblEti1.Text = BrivaDor.Resources.Resources_Language.frmTgct_lblMargen;			
			lblEti2.Text = BrivaDor.Resources.Resources_Language.frmTgct_lblMargen;
			lblEti3.Text = BrivaDor.Resources.Resources_Language.frmTgct_lblMargen;
			lblEti4.Text = BrivaDor.Resources.Resources_Language.frmTgct_lblMargen;
			lblEti5.Text = BrivaDor.Resources.Resources_Language.frmTgct_lblMargen;
			lblTiempo1.Text = BrivaDor.Resources.Resources_Language.frmTgct_lblTiempo;
			lbltiempo3.Text = BrivaDor.Resources.Resources_Language.frmTgct_lblTiempo;
			lblTiempo4.Text = BrivaDor.Resources.Resources_Language.frmTgct_lblTiempo;
			lblTiempo5.Text = BrivaDor.Resources.Resources_Language.frmTgct_lblTiempo;
			lblTimepo2.Text = BrivaDor.Resources.Resources_Language.frmTgct_lblTiempo;
			lblUni1.Text = BrivaDor.Resources.Resources_Language.frmTgct_lblUni;
			lblUni2.Text = BrivaDor.Resources.Resources_Language.frmTgct_lblUni;
			lblUni3.Text = BrivaDor.Resources.Resources_Language.frmTgct_lblUni;
			lblUni4.Text = BrivaDor.Resources.Resources_Language.frmTgct_lblUni;
			lblUni5.Text = BrivaDor.Resources.Resources_Language.frmTgct_lblUni;			
		}

        /// <summary>
        /// Actualitza les variables temporals.
        /// </summary>
        public void ActualitzaVarTemporals()
        {
            // Resets the temporal fields to the committed protocolIEC870 values. The controls
            // change only when VisualitzaVariables is called afterwards.
            FrmPrincipal.config.temporalUvoltage1 = FrmPrincipal.config.protocolIEC870.Uvoltage1;
            FrmPrincipal.config.temporalUvoltageTime1 = FrmPrincipal.config.protocolIEC870.UvoltageTime1;
            FrmPrincipal.config.temporalUvoltage2 = FrmPrincipal.config.protocolIEC870.Uvoltage2;
            FrmPrincipal.config.temporalUvoltageTime2 = FrmPrincipal.config.protocolIEC870.UvoltageTime2;
            FrmPrincipal.config.temporalOvoltage1 = FrmPrincipal.config.protocolIEC870.Ovoltage1;
            FrmPrincipal.config.temporalOvoltageTime1 = FrmPrincipal.config.protocolIEC870.OvoltageTime1;
            FrmPrincipal.config.temporalOvoltage2 = FrmPrincipal.config.protocolIEC870.Ovoltage2;
            FrmPrincipal.config.temporalOvoltageTime2 = FrmPrincipal.config.protocolIEC870.OvoltageTime2;
            FrmPrincipal.config.temporalOcurrent = FrmPrincipal.config.protocolIEC870.Ocurrent;
            FrmPrincipal.config.temporalOcurrentTime = FrmPrincipal.config.protocolIEC870.OcurrentTime;
        }

        /// <summary>
        /// Mostra les dades de les variables temporals.
        /// </summary>
        public void VisualitzaVariables()
        {
            // The NumericUpDown.Value setter throws ArgumentOutOfRangeException outside
            // Minimum..Maximum. The margin controls accept 1 to 99, so a stored margin of 0 or 100
            // throws here, while the time controls accept 0 to 65535.
            nudMarSub1.Value = FrmPrincipal.config.temporalUvoltage1;
            nudTemSub1.Value = FrmPrincipal.config.temporalUvoltageTime1;
            nudMarSub2.Value = FrmPrincipal.config.temporalUvoltage2;
            nudTempSub2.Value = FrmPrincipal.config.temporalUvoltageTime2;
            nudMarSob1.Value = FrmPrincipal.config.temporalOvoltage1;
            nudTemSob1.Value = FrmPrincipal.config.temporalOvoltageTime1;
            nudMarSob2.Value = FrmPrincipal.config.temporalOvoltage2;
            nudTemSob2.Value = FrmPrincipal.config.temporalOvoltageTime2;
            // The overcurrent value is stored in tenths. Casting to decimal before dividing keeps
            // the fraction, so 125 is shown as 12.5; integer division would give 12. The control
            // has one decimal place and steps by 0.1.
            nudMarSobrec.Value = (decimal)FrmPrincipal.config.temporalOcurrent / 10;            //RARO
            nudTemSobrec.Value = FrmPrincipal.config.temporalOcurrentTime;
        }

        /// <summary>
        /// Modifica les dades de les variables temporals.
        /// </summary>
        public void ModificaVarTemporal()
        {
            // Focus moves to a group box before the controls' Value properties are read.
            grpSub.Focus();

            // The margins fit in a byte because the controls limit them to 1..99. The times fit in
            // UInt16 because their Maximum is 65535, and they have no decimal places, so the
            // conversion does not round them.
            FrmPrincipal.config.temporalUvoltage1 = Convert.ToByte(nudMarSub1.Value);
            FrmPrincipal.config.temporalUvoltageTime1 = Convert.ToUInt16(nudTemSub1.Value);
            FrmPrincipal.config.temporalUvoltage2 = Convert.ToByte(nudMarSub2.Value);
            FrmPrincipal.config.temporalUvoltageTime2 = Convert.ToUInt16(nudTempSub2.Value);
            FrmPrincipal.config.temporalOvoltage1 = Convert.ToByte(nudMarSob1.Value);
            FrmPrincipal.config.temporalOvoltageTime1 = Convert.ToUInt16(nudTemSob1.Value);
            FrmPrincipal.config.temporalOvoltage2 = Convert.ToByte(nudMarSob2.Value);
            FrmPrincipal.config.temporalOvoltageTime2 = Convert.ToUInt16(nudTemSob2.Value);
            // Converts the one-decimal display back to tenths: 12.5 becomes 125. Convert.ToUInt16
            // rounds to the nearest integer and throws OverflowException above 65535, so the
            // control's Maximum is 6553.5.
            FrmPrincipal.config.temporalOcurrent = Convert.ToUInt16(nudMarSobrec.Value * 10);      //RARO
            // Unlike the margin, this time value is stored as shown, with no scaling.
            FrmPrincipal.config.temporalOcurrentTime = Convert.ToUInt16(nudTemSobrec.Value);
        }

        /// <summary>
        /// Actualitza la configuración principal.
        /// </summary>
        public void ActualitzaSetup()
        {
            // Reverses ActualitzaVarTemporals. Until this runs, edits made in the form reach only
            // the temporal fields and protocolIEC870 keeps its previous values.
            FrmPrincipal.config.protocolIEC870.Uvoltage1 = FrmPrincipal.config.temporalUvoltage1;
            FrmPrincipal.config.protocolIEC870.UvoltageTime1 = FrmPrincipal.config.temporalUvoltageTime1;
            FrmPrincipal.config.protocolIEC870.Uvoltage2 = FrmPrincipal.config.temporalUvoltage2;
            FrmPrincipal.config.protocolIEC870.UvoltageTime2 = FrmPrincipal.config.temporalUvoltageTime2;
            FrmPrincipal.config.protocolIEC870.Ovoltage1 = FrmPrincipal.config.temporalOvoltage1;
            FrmPrincipal.config.protocolIEC870.OvoltageTime1 = FrmPrincipal.config.temporalOvoltageTime1;
            FrmPrincipal.config.protocolIEC870.Ovoltage2 = FrmPrincipal.config.temporalOvoltage2;
            FrmPrincipal.config.protocolIEC870.OvoltageTime2 = FrmPrincipal.config.temporalOvoltageTime2;
            FrmPrincipal.config.protocolIEC870.Ocurrent = FrmPrincipal.config.temporalOcurrent;
            FrmPrincipal.config.protocolIEC870.OcurrentTime = FrmPrincipal.config.temporalOcurrentTime;
        }
		#endregion

		#region I3.3 INCIDENCIES

		/// <summary>
		/// Guardar los valores en las variables temporales cuando se cierre el formulario.
		/// </summary>
        private void FrmTgct_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Closing writes the controls only into the temporal fields and does not call
			// ActualitzaSetup, so the edits are not yet in protocolIEC870.
			ModificaVarTemporal();
		}
		#endregion

        /// <summary>
        /// Indicar que se han realizado cambios en los parámetros
        /// </summary>
        private void nudMarSub1_Click(object sender, EventArgs e)
        {
            // All ten numeric controls share this handler, so any click marks the configuration as
            // changed, even one that leaves the value as it was. Nothing in this form sets the
            // flag back to false.
            FrmPrincipal.guardarConfig = true;
        }

        /// <summary>
        /// Indicar que se han realizado cambios en los parámetros
        /// </summary>
        private void nudMarSub1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress fires only for character keys, so editing with the arrow keys does not set
            // the flag through this handler.
            FrmPrincipal.guardarConfig = true;
        }
	}
}
