/*
 * Shows a window of instantaneous meter readings: power per phase and in total, phase voltage and
 * current, active and reactive energy counters, and a date. The constructor builds the controls
 * and then replaces their designer captions with localized resource strings. ActualizaVarTemporals
 * assigns the latest values from FrmPrincipal.config.protocolIEC870 to the temporal fields of the
 * same shared config object. VisualitzaVariables reads only those temporal fields, scales them and
 * writes them into the labels. Callers must therefore run ActualizaVarTemporals before
 * VisualitzaVariables, or the labels show whatever the temporal fields held before.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace BrivaDor {
  public class FrmInstantaneos : System.Windows.Forms.Form {

    /// <summary>
    /// Power grid: rows are active power, reactive power and power factor; columns are L1, L2, L3
    /// and the total (III). The value labels start empty until VisualitzaVariables fills them.
    /// </summary>
    private System.Windows.Forms.GroupBox grpCalidad;
    private System.Windows.Forms.Label lblFactor1;
    private System.Windows.Forms.Label lblPreactiva1;
    private System.Windows.Forms.Label lblPactiva1;
    private System.Windows.Forms.Label lblEti1;
    private System.Windows.Forms.Label lblEti2;
    private System.Windows.Forms.Label lblEti3;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label lblFactorTotal;
    private System.Windows.Forms.Label lblPreactivaTotal;
    private System.Windows.Forms.Label lblPactivaTotal;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label lblFactor3;
    private System.Windows.Forms.Label lblPreactiva3;
    private System.Windows.Forms.Label lblPactiva3;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label lblFactor2;
    private System.Windows.Forms.Label lblPreactiva2;
    private System.Windows.Forms.Label lblPactiva2;
    private System.Windows.Forms.Label label1;
    /// <summary>
    /// Energy block: consumed and generated active energy on the left, and the reactive energy of
    /// quadrants Q1 to Q4 on the right.
    /// </summary>
    private System.Windows.Forms.GroupBox grpEnergia;
    private System.Windows.Forms.Label lblEti11;
    private System.Windows.Forms.Label lblEti10;
    private System.Windows.Forms.Label lblEti9;
    private System.Windows.Forms.Label lblEreactiva4;
    private System.Windows.Forms.Label lblEreactiva1;
    private System.Windows.Forms.Label lblEreactiva3;
    private System.Windows.Forms.Label lblEreactiva2;
    private System.Windows.Forms.Label lblEgenerada;
    private System.Windows.Forms.Label lblEconsumida;
    private System.Windows.Forms.Label lblEti6;
    private System.Windows.Forms.Label lblEti7;
    private System.Windows.Forms.Label lblEti8;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.Label label28;
    private System.Windows.Forms.Label label27;
    private System.Windows.Forms.Label label26;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.Label label23;
    /// <summary>
    /// Holds the single date label that VisualitzaVariables fills from temporaldDataInstantanis.
    /// </summary>
    private System.Windows.Forms.GroupBox grpFecha;
    private System.Windows.Forms.Label lblData;
    private System.Windows.Forms.Label lblEti12;
    /// <summary>
    /// Voltage and current per phase. The designer places this group second from the top, although
    /// it is declared after the energy and date groups.
    /// </summary>
    private System.Windows.Forms.GroupBox grpTension;
    private System.Windows.Forms.Label label22;
    private System.Windows.Forms.Label label21;
    private System.Windows.Forms.Label lblCorriente3;
    private System.Windows.Forms.Label lblTension3;
    private System.Windows.Forms.Label lblCorriente2;
    private System.Windows.Forms.Label lblTension2;
    private System.Windows.Forms.Label lblCorriente1;
    private System.Windows.Forms.Label lblTension1;
    private System.Windows.Forms.Label lblEti5;
    private System.Windows.Forms.Label lblEti4;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;

    #region Código generado por el Diseñador de Windows Forms
    /// <summary>
    /// Limpiar los recursos que se estén utilizando.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // InitializeComponent never assigns components, so this check finds null here and only the
      // base class disposes the child controls.
      if (disposing && components != null) {
        components.Dispose();
   }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Método necesario para la compatibilidad con el Diseñador.
    /// </summary>
    private void InitializeComponent() {
      this.grpCalidad = new System.Windows.Forms.GroupBox();
      this.label20 = new System.Windows.Forms.Label();
      this.label17 = new System.Windows.Forms.Label();
      this.label16 = new System.Windows.Forms.Label();
      this.label14 = new System.Windows.Forms.Label();
      this.lblFactorTotal = new System.Windows.Forms.Label();
      this.lblPreactivaTotal = new System.Windows.Forms.Label();
      this.lblPactivaTotal = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.lblFactor3 = new System.Windows.Forms.Label();
      this.lblPreactiva3 = new System.Windows.Forms.Label();
      this.lblPactiva3 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.lblFactor2 = new System.Windows.Forms.Label();
      this.lblPreactiva2 = new System.Windows.Forms.Label();
      this.lblPactiva2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.lblFactor1 = new System.Windows.Forms.Label();
      this.lblPreactiva1 = new System.Windows.Forms.Label();
      this.lblPactiva1 = new System.Windows.Forms.Label();
      this.lblEti1 = new System.Windows.Forms.Label();
      this.lblEti2 = new System.Windows.Forms.Label();
      this.lblEti3 = new System.Windows.Forms.Label();
      this.grpEnergia = new System.Windows.Forms.GroupBox();
      this.label28 = new System.Windows.Forms.Label();
      this.label27 = new System.Windows.Forms.Label();
      this.label26 = new System.Windows.Forms.Label();
      this.label25 = new System.Windows.Forms.Label();
      this.label24 = new System.Windows.Forms.Label();
      this.label23 = new System.Windows.Forms.Label();
      this.lblEti11 = new System.Windows.Forms.Label();
      this.lblEti10 = new System.Windows.Forms.Label();
      this.lblEti9 = new System.Windows.Forms.Label();
      this.lblEreactiva4 = new System.Windows.Forms.Label();
      this.lblEreactiva1 = new System.Windows.Forms.Label();
      this.lblEreactiva3 = new System.Windows.Forms.Label();
      this.lblEreactiva2 = new System.Windows.Forms.Label();
      this.lblEgenerada = new System.Windows.Forms.Label();
      this.lblEconsumida = new System.Windows.Forms.Label();
      this.lblEti6 = new System.Windows.Forms.Label();
      this.lblEti7 = new System.Windows.Forms.Label();
      this.lblEti8 = new System.Windows.Forms.Label();
      this.grpFecha = new System.Windows.Forms.GroupBox();
      this.lblEti12 = new System.Windows.Forms.Label();
      this.lblData = new System.Windows.Forms.Label();
      this.grpTension = new System.Windows.Forms.GroupBox();
      this.label3 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.label22 = new System.Windows.Forms.Label();
      this.label21 = new System.Windows.Forms.Label();
      this.lblCorriente3 = new System.Windows.Forms.Label();
      this.lblTension3 = new System.Windows.Forms.Label();
      this.lblCorriente2 = new System.Windows.Forms.Label();
      this.lblTension2 = new System.Windows.Forms.Label();
      this.lblCorriente1 = new System.Windows.Forms.Label();
      this.lblTension1 = new System.Windows.Forms.Label();
      this.lblEti5 = new System.Windows.Forms.Label();
      this.lblEti4 = new System.Windows.Forms.Label();
      this.grpCalidad.SuspendLayout();
      this.grpEnergia.SuspendLayout();
      this.grpFecha.SuspendLayout();
      this.grpTension.SuspendLayout();
      this.SuspendLayout();
      // 
      // grpCalidad
      // 
      this.grpCalidad.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(248)), ((System.Byte)(234)));
      this.grpCalidad.Controls.Add(this.label20);
      this.grpCalidad.Controls.Add(this.label17);
      this.grpCalidad.Controls.Add(this.label16);
      this.grpCalidad.Controls.Add(this.label14);
      this.grpCalidad.Controls.Add(this.lblFactorTotal);
      this.grpCalidad.Controls.Add(this.lblPreactivaTotal);
      this.grpCalidad.Controls.Add(this.lblPactivaTotal);
      this.grpCalidad.Controls.Add(this.label8);
      this.grpCalidad.Controls.Add(this.lblFactor3);
      this.grpCalidad.Controls.Add(this.lblPreactiva3);
      this.grpCalidad.Controls.Add(this.lblPactiva3);
      this.grpCalidad.Controls.Add(this.label2);
      this.grpCalidad.Controls.Add(this.lblFactor2);
      this.grpCalidad.Controls.Add(this.lblPreactiva2);
      this.grpCalidad.Controls.Add(this.lblPactiva2);
      this.grpCalidad.Controls.Add(this.label1);
      this.grpCalidad.Controls.Add(this.lblFactor1);
      this.grpCalidad.Controls.Add(this.lblPreactiva1);
      this.grpCalidad.Controls.Add(this.lblPactiva1);
      this.grpCalidad.Controls.Add(this.lblEti1);
      this.grpCalidad.Controls.Add(this.lblEti2);
      this.grpCalidad.Controls.Add(this.lblEti3);
      this.grpCalidad.Location = new System.Drawing.Point(11, 11);
      this.grpCalidad.Name = "grpCalidad";
      this.grpCalidad.Size = new System.Drawing.Size(813, 141);
      this.grpCalidad.TabIndex = 30;
      this.grpCalidad.TabStop = false;
      this.grpCalidad.Text = "POTENCIA (Primario)";
      // 
      // label20
      // 
      this.label20.AutoSize = true;
      this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label20.Location = new System.Drawing.Point(748, 107);
      this.label20.Name = "label20";
      this.label20.Size = new System.Drawing.Size(48, 13);
      this.label20.TabIndex = 75;
      this.label20.Text = "cos phi";
      // 
      // label17
      // 
      this.label17.AutoSize = true;
      this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label17.Location = new System.Drawing.Point(748, 75);
      this.label17.Name = "label17";
      this.label17.Size = new System.Drawing.Size(34, 13);
      this.label17.TabIndex = 74;
      this.label17.Text = "kVAr";
      // 
      // label16
      // 
      this.label16.AutoSize = true;
      this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label16.Location = new System.Drawing.Point(748, 43);
      this.label16.Name = "label16";
      this.label16.Size = new System.Drawing.Size(26, 13);
      this.label16.TabIndex = 73;
      this.label16.Text = "kW";
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label14.Location = new System.Drawing.Point(658, 19);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(19, 13);
      this.label14.TabIndex = 72;
      this.label14.Text = "III";
      // 
      // lblFactorTotal
      // 
      this.lblFactorTotal.BackColor = System.Drawing.Color.White;
      this.lblFactorTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblFactorTotal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblFactorTotal.Location = new System.Drawing.Point(609, 103);
      this.lblFactorTotal.Name = "lblFactorTotal";
      this.lblFactorTotal.Size = new System.Drawing.Size(116, 20);
      this.lblFactorTotal.TabIndex = 71;
      this.lblFactorTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblPreactivaTotal
      // 
      this.lblPreactivaTotal.BackColor = System.Drawing.Color.White;
      this.lblPreactivaTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblPreactivaTotal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblPreactivaTotal.Location = new System.Drawing.Point(609, 71);
      this.lblPreactivaTotal.Name = "lblPreactivaTotal";
      this.lblPreactivaTotal.Size = new System.Drawing.Size(116, 20);
      this.lblPreactivaTotal.TabIndex = 68;
      this.lblPreactivaTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblPactivaTotal
      // 
      this.lblPactivaTotal.BackColor = System.Drawing.Color.White;
      this.lblPactivaTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblPactivaTotal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblPactivaTotal.Location = new System.Drawing.Point(609, 39);
      this.lblPactivaTotal.Name = "lblPactivaTotal";
      this.lblPactivaTotal.Size = new System.Drawing.Size(116, 20);
      this.lblPactivaTotal.TabIndex = 67;
      this.lblPactivaTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label8.Location = new System.Drawing.Point(516, 19);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(21, 13);
      this.label8.TabIndex = 66;
      this.label8.Text = "L3";
      // 
      // lblFactor3
      // 
      this.lblFactor3.BackColor = System.Drawing.Color.White;
      this.lblFactor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblFactor3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblFactor3.Location = new System.Drawing.Point(468, 103);
      this.lblFactor3.Name = "lblFactor3";
      this.lblFactor3.Size = new System.Drawing.Size(116, 20);
      this.lblFactor3.TabIndex = 65;
      this.lblFactor3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblPreactiva3
      // 
      this.lblPreactiva3.BackColor = System.Drawing.Color.White;
      this.lblPreactiva3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblPreactiva3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblPreactiva3.Location = new System.Drawing.Point(468, 71);
      this.lblPreactiva3.Name = "lblPreactiva3";
      this.lblPreactiva3.Size = new System.Drawing.Size(116, 20);
      this.lblPreactiva3.TabIndex = 62;
      this.lblPreactiva3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblPactiva3
      // 
      this.lblPactiva3.BackColor = System.Drawing.Color.White;
      this.lblPactiva3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblPactiva3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblPactiva3.Location = new System.Drawing.Point(468, 39);
      this.lblPactiva3.Name = "lblPactiva3";
      this.lblPactiva3.Size = new System.Drawing.Size(116, 20);
      this.lblPactiva3.TabIndex = 61;
      this.lblPactiva3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label2.Location = new System.Drawing.Point(375, 19);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(21, 13);
      this.label2.TabIndex = 60;
      this.label2.Text = "L2";
      // 
      // lblFactor2
      // 
      this.lblFactor2.BackColor = System.Drawing.Color.White;
      this.lblFactor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblFactor2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblFactor2.Location = new System.Drawing.Point(327, 103);
      this.lblFactor2.Name = "lblFactor2";
      this.lblFactor2.Size = new System.Drawing.Size(116, 20);
      this.lblFactor2.TabIndex = 59;
      this.lblFactor2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblPreactiva2
      // 
      this.lblPreactiva2.BackColor = System.Drawing.Color.White;
      this.lblPreactiva2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblPreactiva2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblPreactiva2.Location = new System.Drawing.Point(327, 71);
      this.lblPreactiva2.Name = "lblPreactiva2";
      this.lblPreactiva2.Size = new System.Drawing.Size(116, 20);
      this.lblPreactiva2.TabIndex = 56;
      this.lblPreactiva2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblPactiva2
      // 
      this.lblPactiva2.BackColor = System.Drawing.Color.White;
      this.lblPactiva2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblPactiva2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblPactiva2.Location = new System.Drawing.Point(327, 39);
      this.lblPactiva2.Name = "lblPactiva2";
      this.lblPactiva2.Size = new System.Drawing.Size(116, 20);
      this.lblPactiva2.TabIndex = 55;
      this.lblPactiva2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label1.Location = new System.Drawing.Point(234, 19);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(21, 13);
      this.label1.TabIndex = 54;
      this.label1.Text = "L1";
      // 
      // lblFactor1
      // 
      this.lblFactor1.BackColor = System.Drawing.Color.White;
      this.lblFactor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblFactor1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblFactor1.Location = new System.Drawing.Point(186, 103);
      this.lblFactor1.Name = "lblFactor1";
      this.lblFactor1.Size = new System.Drawing.Size(116, 20);
      this.lblFactor1.TabIndex = 53;
      this.lblFactor1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblPreactiva1
      // 
      this.lblPreactiva1.BackColor = System.Drawing.Color.White;
      this.lblPreactiva1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblPreactiva1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblPreactiva1.Location = new System.Drawing.Point(186, 71);
      this.lblPreactiva1.Name = "lblPreactiva1";
      this.lblPreactiva1.Size = new System.Drawing.Size(116, 20);
      this.lblPreactiva1.TabIndex = 30;
      this.lblPreactiva1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblPactiva1
      // 
      this.lblPactiva1.BackColor = System.Drawing.Color.White;
      this.lblPactiva1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblPactiva1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblPactiva1.Location = new System.Drawing.Point(186, 39);
      this.lblPactiva1.Name = "lblPactiva1";
      this.lblPactiva1.Size = new System.Drawing.Size(116, 20);
      this.lblPactiva1.TabIndex = 29;
      this.lblPactiva1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblEti1
      // 
      this.lblEti1.AutoSize = true;
      this.lblEti1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblEti1.Location = new System.Drawing.Point(16, 43);
      this.lblEti1.Name = "lblEti1";
      this.lblEti1.Size = new System.Drawing.Size(96, 13);
      this.lblEti1.TabIndex = 0;
      this.lblEti1.Text = "Potencia activa";
      // 
      // lblEti2
      // 
      this.lblEti2.AutoSize = true;
      this.lblEti2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblEti2.Location = new System.Drawing.Point(16, 75);
      this.lblEti2.Name = "lblEti2";
      this.lblEti2.Size = new System.Drawing.Size(107, 13);
      this.lblEti2.TabIndex = 1;
      this.lblEti2.Text = "Potencia reactiva";
      // 
      // lblEti3
      // 
      this.lblEti3.AutoSize = true;
      this.lblEti3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblEti3.Location = new System.Drawing.Point(16, 107);
      this.lblEti3.Name = "lblEti3";
      this.lblEti3.Size = new System.Drawing.Size(114, 13);
      this.lblEti3.TabIndex = 2;
      this.lblEti3.Text = "Factor de potencia";
      // 
      // grpEnergia
      // 
      this.grpEnergia.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(248)), ((System.Byte)(234)));
      this.grpEnergia.Controls.Add(this.label28);
      this.grpEnergia.Controls.Add(this.label27);
      this.grpEnergia.Controls.Add(this.label26);
      this.grpEnergia.Controls.Add(this.label25);
      this.grpEnergia.Controls.Add(this.label24);
      this.grpEnergia.Controls.Add(this.label23);
      this.grpEnergia.Controls.Add(this.lblEti11);
      this.grpEnergia.Controls.Add(this.lblEti10);
      this.grpEnergia.Controls.Add(this.lblEti9);
      this.grpEnergia.Controls.Add(this.lblEreactiva4);
      this.grpEnergia.Controls.Add(this.lblEreactiva1);
      this.grpEnergia.Controls.Add(this.lblEreactiva3);
      this.grpEnergia.Controls.Add(this.lblEreactiva2);
      this.grpEnergia.Controls.Add(this.lblEgenerada);
      this.grpEnergia.Controls.Add(this.lblEconsumida);
      this.grpEnergia.Controls.Add(this.lblEti6);
      this.grpEnergia.Controls.Add(this.lblEti7);
      this.grpEnergia.Controls.Add(this.lblEti8);
      this.grpEnergia.Location = new System.Drawing.Point(11, 268);
      this.grpEnergia.Name = "grpEnergia";
      this.grpEnergia.Size = new System.Drawing.Size(813, 150);
      this.grpEnergia.TabIndex = 31;
      this.grpEnergia.TabStop = false;
      this.grpEnergia.Text = "ENERGÍA (Primario)";
      // 
      // label28
      // 
      this.label28.AutoSize = true;
      this.label28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label28.Location = new System.Drawing.Point(753, 116);
      this.label28.Name = "label28";
      this.label28.Size = new System.Drawing.Size(41, 13);
      this.label28.TabIndex = 81;
      this.label28.Text = "kVArh";
      // 
      // label27
      // 
      this.label27.AutoSize = true;
      this.label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label27.Location = new System.Drawing.Point(753, 86);
      this.label27.Name = "label27";
      this.label27.Size = new System.Drawing.Size(41, 13);
      this.label27.TabIndex = 80;
      this.label27.Text = "kVArh";
      // 
      // label26
      // 
      this.label26.AutoSize = true;
      this.label26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label26.Location = new System.Drawing.Point(753, 56);
      this.label26.Name = "label26";
      this.label26.Size = new System.Drawing.Size(41, 13);
      this.label26.TabIndex = 79;
      this.label26.Text = "kVArh";
      // 
      // label25
      // 
      this.label25.AutoSize = true;
      this.label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label25.Location = new System.Drawing.Point(753, 26);
      this.label25.Name = "label25";
      this.label25.Size = new System.Drawing.Size(41, 13);
      this.label25.TabIndex = 78;
      this.label25.Text = "kVArh";
      // 
      // label24
      // 
      this.label24.AutoSize = true;
      this.label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label24.Location = new System.Drawing.Point(329, 83);
      this.label24.Name = "label24";
      this.label24.Size = new System.Drawing.Size(33, 13);
      this.label24.TabIndex = 77;
      this.label24.Text = "kWh";
      // 
      // label23
      // 
      this.label23.AutoSize = true;
      this.label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label23.Location = new System.Drawing.Point(329, 53);
      this.label23.Name = "label23";
      this.label23.Size = new System.Drawing.Size(33, 13);
      this.label23.TabIndex = 76;
      this.label23.Text = "kWh";
      // 
      // lblEti11
      // 
      this.lblEti11.AutoSize = true;
      this.lblEti11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblEti11.Location = new System.Drawing.Point(473, 116);
      this.lblEti11.Name = "lblEti11";
      this.lblEti11.Size = new System.Drawing.Size(130, 13);
      this.lblEti11.TabIndex = 75;
      this.lblEti11.Text = "Energía reactiva (Q4)";
      // 
      // lblEti10
      // 
      this.lblEti10.AutoSize = true;
      this.lblEti10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblEti10.Location = new System.Drawing.Point(473, 86);
      this.lblEti10.Name = "lblEti10";
      this.lblEti10.Size = new System.Drawing.Size(130, 13);
      this.lblEti10.TabIndex = 74;
      this.lblEti10.Text = "Energía reactiva (Q3)";
      // 
      // lblEti9
      // 
      this.lblEti9.AutoSize = true;
      this.lblEti9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblEti9.Location = new System.Drawing.Point(473, 56);
      this.lblEti9.Name = "lblEti9";
      this.lblEti9.Size = new System.Drawing.Size(130, 13);
      this.lblEti9.TabIndex = 73;
      this.lblEti9.Text = "Energía reactiva (Q2)";
      // 
      // lblEreactiva4
      // 
      this.lblEreactiva4.BackColor = System.Drawing.Color.White;
      this.lblEreactiva4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblEreactiva4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblEreactiva4.Location = new System.Drawing.Point(614, 112);
      this.lblEreactiva4.Name = "lblEreactiva4";
      this.lblEreactiva4.Size = new System.Drawing.Size(116, 20);
      this.lblEreactiva4.TabIndex = 58;
      this.lblEreactiva4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblEreactiva1
      // 
      this.lblEreactiva1.BackColor = System.Drawing.Color.White;
      this.lblEreactiva1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblEreactiva1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblEreactiva1.Location = new System.Drawing.Point(614, 22);
      this.lblEreactiva1.Name = "lblEreactiva1";
      this.lblEreactiva1.Size = new System.Drawing.Size(116, 20);
      this.lblEreactiva1.TabIndex = 53;
      this.lblEreactiva1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblEreactiva3
      // 
      this.lblEreactiva3.BackColor = System.Drawing.Color.White;
      this.lblEreactiva3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblEreactiva3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblEreactiva3.Location = new System.Drawing.Point(614, 82);
      this.lblEreactiva3.Name = "lblEreactiva3";
      this.lblEreactiva3.Size = new System.Drawing.Size(116, 20);
      this.lblEreactiva3.TabIndex = 35;
      this.lblEreactiva3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblEreactiva2
      // 
      this.lblEreactiva2.BackColor = System.Drawing.Color.White;
      this.lblEreactiva2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblEreactiva2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblEreactiva2.Location = new System.Drawing.Point(614, 52);
      this.lblEreactiva2.Name = "lblEreactiva2";
      this.lblEreactiva2.Size = new System.Drawing.Size(116, 20);
      this.lblEreactiva2.TabIndex = 34;
      this.lblEreactiva2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblEgenerada
      // 
      this.lblEgenerada.BackColor = System.Drawing.Color.White;
      this.lblEgenerada.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblEgenerada.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblEgenerada.Location = new System.Drawing.Point(191, 79);
      this.lblEgenerada.Name = "lblEgenerada";
      this.lblEgenerada.Size = new System.Drawing.Size(116, 20);
      this.lblEgenerada.TabIndex = 30;
      this.lblEgenerada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblEconsumida
      // 
      this.lblEconsumida.BackColor = System.Drawing.Color.White;
      this.lblEconsumida.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblEconsumida.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblEconsumida.Location = new System.Drawing.Point(191, 49);
      this.lblEconsumida.Name = "lblEconsumida";
      this.lblEconsumida.Size = new System.Drawing.Size(116, 20);
      this.lblEconsumida.TabIndex = 29;
      this.lblEconsumida.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblEti6
      // 
      this.lblEti6.AutoSize = true;
      this.lblEti6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblEti6.Location = new System.Drawing.Point(21, 53);
      this.lblEti6.Name = "lblEti6";
      this.lblEti6.Size = new System.Drawing.Size(155, 13);
      this.lblEti6.TabIndex = 0;
      this.lblEti6.Text = "Energía activa consumida";
      // 
      // lblEti7
      // 
      this.lblEti7.AutoSize = true;
      this.lblEti7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblEti7.Location = new System.Drawing.Point(21, 83);
      this.lblEti7.Name = "lblEti7";
      this.lblEti7.Size = new System.Drawing.Size(148, 13);
      this.lblEti7.TabIndex = 1;
      this.lblEti7.Text = "Energía activa generada";
      // 
      // lblEti8
      // 
      this.lblEti8.AutoSize = true;
      this.lblEti8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblEti8.Location = new System.Drawing.Point(473, 26);
      this.lblEti8.Name = "lblEti8";
      this.lblEti8.Size = new System.Drawing.Size(130, 13);
      this.lblEti8.TabIndex = 2;
      this.lblEti8.Text = "Energía reactiva (Q1)";
      // 
      // grpFecha
      // 
      this.grpFecha.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(248)), ((System.Byte)(234)));
      this.grpFecha.Controls.Add(this.lblEti12);
      this.grpFecha.Controls.Add(this.lblData);
      this.grpFecha.Location = new System.Drawing.Point(11, 425);
      this.grpFecha.Name = "grpFecha";
      this.grpFecha.Size = new System.Drawing.Size(813, 77);
      this.grpFecha.TabIndex = 32;
      this.grpFecha.TabStop = false;
      this.grpFecha.Text = "FECHA";
      // 
      // lblEti12
      // 
      this.lblEti12.AutoSize = true;
      this.lblEti12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblEti12.Location = new System.Drawing.Point(33, 35);
      this.lblEti12.Name = "lblEti12";
      this.lblEti12.Size = new System.Drawing.Size(81, 13);
      this.lblEti12.TabIndex = 76;
      this.lblEti12.Text = "Fecha actual";
      // 
      // lblData
      // 
      this.lblData.BackColor = System.Drawing.Color.White;
      this.lblData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblData.Location = new System.Drawing.Point(165, 31);
      this.lblData.Name = "lblData";
      this.lblData.Size = new System.Drawing.Size(142, 20);
      this.lblData.TabIndex = 29;
      this.lblData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // grpTension
      // 
      this.grpTension.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(248)), ((System.Byte)(234)));
      this.grpTension.Controls.Add(this.label3);
      this.grpTension.Controls.Add(this.label5);
      this.grpTension.Controls.Add(this.label6);
      this.grpTension.Controls.Add(this.label22);
      this.grpTension.Controls.Add(this.label21);
      this.grpTension.Controls.Add(this.lblCorriente3);
      this.grpTension.Controls.Add(this.lblTension3);
      this.grpTension.Controls.Add(this.lblCorriente2);
      this.grpTension.Controls.Add(this.lblTension2);
      this.grpTension.Controls.Add(this.lblCorriente1);
      this.grpTension.Controls.Add(this.lblTension1);
      this.grpTension.Controls.Add(this.lblEti5);
      this.grpTension.Controls.Add(this.lblEti4);
      this.grpTension.Location = new System.Drawing.Point(11, 159);
      this.grpTension.Name = "grpTension";
      this.grpTension.Size = new System.Drawing.Size(813, 102);
      this.grpTension.TabIndex = 33;
      this.grpTension.TabStop = false;
      this.grpTension.Text = "TENSIÓN - CORRIENTE (Secundario)";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label3.Location = new System.Drawing.Point(516, 14);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(21, 13);
      this.label3.TabIndex = 90;
      this.label3.Text = "L3";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label5.Location = new System.Drawing.Point(375, 14);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(21, 13);
      this.label5.TabIndex = 89;
      this.label5.Text = "L2";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label6.Location = new System.Drawing.Point(234, 14);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(21, 13);
      this.label6.TabIndex = 88;
      this.label6.Text = "L1";
      // 
      // label22
      // 
      this.label22.AutoSize = true;
      this.label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label22.Location = new System.Drawing.Point(609, 72);
      this.label22.Name = "label22";
      this.label22.Size = new System.Drawing.Size(15, 13);
      this.label22.TabIndex = 87;
      this.label22.Text = "A";
      // 
      // label21
      // 
      this.label21.AutoSize = true;
      this.label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label21.Location = new System.Drawing.Point(609, 41);
      this.label21.Name = "label21";
      this.label21.Size = new System.Drawing.Size(15, 13);
      this.label21.TabIndex = 86;
      this.label21.Text = "V";
      // 
      // lblCorriente3
      // 
      this.lblCorriente3.BackColor = System.Drawing.Color.White;
      this.lblCorriente3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblCorriente3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblCorriente3.Location = new System.Drawing.Point(468, 68);
      this.lblCorriente3.Name = "lblCorriente3";
      this.lblCorriente3.Size = new System.Drawing.Size(116, 20);
      this.lblCorriente3.TabIndex = 85;
      this.lblCorriente3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblTension3
      // 
      this.lblTension3.BackColor = System.Drawing.Color.White;
      this.lblTension3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblTension3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblTension3.Location = new System.Drawing.Point(468, 37);
      this.lblTension3.Name = "lblTension3";
      this.lblTension3.Size = new System.Drawing.Size(116, 20);
      this.lblTension3.TabIndex = 84;
      this.lblTension3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblCorriente2
      // 
      this.lblCorriente2.BackColor = System.Drawing.Color.White;
      this.lblCorriente2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblCorriente2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblCorriente2.Location = new System.Drawing.Point(327, 68);
      this.lblCorriente2.Name = "lblCorriente2";
      this.lblCorriente2.Size = new System.Drawing.Size(116, 20);
      this.lblCorriente2.TabIndex = 83;
      this.lblCorriente2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblTension2
      // 
      this.lblTension2.BackColor = System.Drawing.Color.White;
      this.lblTension2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblTension2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblTension2.Location = new System.Drawing.Point(327, 37);
      this.lblTension2.Name = "lblTension2";
      this.lblTension2.Size = new System.Drawing.Size(116, 20);
      this.lblTension2.TabIndex = 82;
      this.lblTension2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblCorriente1
      // 
      this.lblCorriente1.BackColor = System.Drawing.Color.White;
      this.lblCorriente1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblCorriente1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblCorriente1.Location = new System.Drawing.Point(186, 68);
      this.lblCorriente1.Name = "lblCorriente1";
      this.lblCorriente1.Size = new System.Drawing.Size(116, 20);
      this.lblCorriente1.TabIndex = 81;
      this.lblCorriente1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblTension1
      // 
      this.lblTension1.BackColor = System.Drawing.Color.White;
      this.lblTension1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblTension1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblTension1.Location = new System.Drawing.Point(186, 37);
      this.lblTension1.Name = "lblTension1";
      this.lblTension1.Size = new System.Drawing.Size(116, 20);
      this.lblTension1.TabIndex = 80;
      this.lblTension1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblEti5
      // 
      this.lblEti5.AutoSize = true;
      this.lblEti5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblEti5.Location = new System.Drawing.Point(16, 72);
      this.lblEti5.Name = "lblEti5";
      this.lblEti5.Size = new System.Drawing.Size(58, 13);
      this.lblEti5.TabIndex = 79;
      this.lblEti5.Text = "Corriente";
      // 
      // lblEti4
      // 
      this.lblEti4.AutoSize = true;
      this.lblEti4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblEti4.Location = new System.Drawing.Point(16, 41);
      this.lblEti4.Name = "lblEti4";
      this.lblEti4.Size = new System.Drawing.Size(120, 13);
      this.lblEti4.TabIndex = 78;
      this.lblEti4.Text = "Tensión fase-neutro";
      // 
      // FrmInstantaneos
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Lavender;
      this.ClientSize = new System.Drawing.Size(830, 508);
      this.ControlBox = false;
      this.Controls.Add(this.grpTension);
      this.Controls.Add(this.grpFecha);
      this.Controls.Add(this.grpEnergia);
      this.Controls.Add(this.grpCalidad);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmInstantaneos";
      this.ShowIcon = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "VALORES INSTANTANEOS";
      this.grpCalidad.ResumeLayout(false);
      this.grpCalidad.PerformLayout();
      this.grpEnergia.ResumeLayout(false);
      this.grpEnergia.PerformLayout();
      this.grpFecha.ResumeLayout(false);
      this.grpFecha.PerformLayout();
      this.grpTension.ResumeLayout(false);
      this.grpTension.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Stays null unless code outside InitializeComponent creates a container; Dispose tolerates
    /// that.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public FrmInstantaneos() {
      //
      // Necesario para admitir el Diseñador de Windows Forms
      //
      InitializeComponent();
      // Must follow InitializeComponent, because PosarTextes writes to controls that only exist
      // after it has run.
      PosarTextes();
    }


    /// <summary>
    /// Overwrites the Spanish captions set by the designer with strings from Resources_Language.
    /// Labels not listed here, such as units and L1/L2/L3, keep their designer text.
    /// </summary>
    private void PosarTextes() {
      this.Text = Resources.Resources_Language.frmInstantaneos;
      grpCalidad.Text = Resources.Resources_Language.frmInstantaneos_grpCalidad;
      grpEnergia.Text = Resources.Resources_Language.frmInstantaneos_grpEnergia;
      grpFecha.Text = Resources.Resources_Language.frmInstantaneos_grpFecha;
      grpTension.Text = Resources.Resources_Language.frmInstantaneos_grpTension;
      lblEti1.Text = Resources.Resources_Language.frmInstantaneos_lblEti1;
      lblEti12.Text = Resources.Resources_Language.frmInstantaneos_lblEti12;
      lblEti2.Text = Resources.Resources_Language.frmInstantaneos_lblEti2;
      lblEti3.Text = Resources.Resources_Language.frmInstantaneos_lblEti3;
      lblEti4.Text = Resources.Resources_Language.frmInstantaneos_lblEti4;
      lblEti5.Text = Resources.Resources_Language.frmInstantaneos_lblEti5;
      lblEti6.Text = Resources.Resources_Language.frmInstantaneos_lblEti6;
      lblEti7.Text = Resources.Resources_Language.frmInstantaneos_lblEti7;
      // The four reactive energy captions share one resource string and differ only in the
      // appended quadrant. If the resource reads "Energía reactiva", lblEti8 becomes "Energía
      // reactiva (Q1)" and lblEti11 becomes "Energía reactiva (Q4)".
      lblEti8.Text = Resources.Resources_Language.frmInstantaneos_lblEti8 + " (Q1)";
      lblEti9.Text = Resources.Resources_Language.frmInstantaneos_lblEti8 + " (Q2)";
      lblEti10.Text = Resources.Resources_Language.frmInstantaneos_lblEti8 + " (Q3)";
      lblEti11.Text = Resources.Resources_Language.frmInstantaneos_lblEti8 + " (Q4)";
    }



    #region Actualiza les variables temporals
    /// <summary>
    /// Captures one set of protocol readings into the temporal fields of the shared config. The
    /// display then works from this set rather than from the protocol fields, which may change
    /// between calls.
    /// </summary>
    internal void ActualizaVarTemporals() {
      FrmPrincipal.config.temporalTotalPower   = FrmPrincipal.config.protocolIEC870.TotalPower;
      FrmPrincipal.config.temporalPhase1Power  = FrmPrincipal.config.protocolIEC870.Phase1Power;
      FrmPrincipal.config.temporalPhase2Power  = FrmPrincipal.config.protocolIEC870.Phase2Power;
      FrmPrincipal.config.temporalPhase3Power  = FrmPrincipal.config.protocolIEC870.Phase3Power;
      FrmPrincipal.config.temporalCurVol1      = FrmPrincipal.config.protocolIEC870.CurVol1;
      FrmPrincipal.config.temporalCurVol2      = FrmPrincipal.config.protocolIEC870.CurVol2;
      FrmPrincipal.config.temporalCurVol3      = FrmPrincipal.config.protocolIEC870.CurVol3;
      FrmPrincipal.config.temporalActiveImp    = FrmPrincipal.config.protocolIEC870.ActiveImp;
      FrmPrincipal.config.temporalActiveExp    = FrmPrincipal.config.protocolIEC870.ActiveExp;
      FrmPrincipal.config.temporalReactiveQ1   = FrmPrincipal.config.protocolIEC870.ReactiveQ1;
      FrmPrincipal.config.temporalReactiveQ2   = FrmPrincipal.config.protocolIEC870.ReactiveQ2;
      FrmPrincipal.config.temporalReactiveQ3   = FrmPrincipal.config.protocolIEC870.ReactiveQ3;
      FrmPrincipal.config.temporalReactiveQ4   = FrmPrincipal.config.protocolIEC870.ReactiveQ4;
      // The protocol's TimeCurrent becomes the date later shown in lblData.
      FrmPrincipal.config.temporaldDataInstantanis = FrmPrincipal.config.protocolIEC870.TimeCurrent;
    }



    /// <summary>
    /// Fills every value label from the temporal fields. Each group has a validity field: zero
    /// paints the matching labels black, and any other value paints them red.
    /// </summary>
    internal void VisualitzaVariables() {

      // Active and reactive power are shown exactly as stored, with no scaling or fixed format.
      lblPactiva1.Text  = FrmPrincipal.config.temporalPhase1Power.ActivePow.ToString();
      lblPreactiva1.Text = FrmPrincipal.config.temporalPhase1Power.ReactivePow.ToString();
      // The power factor is stored in thousandths. The cast to Decimal makes the division keep the
      // fraction, so 987 prints as "0.987" and 1000 as "1.000". The decimal separator follows the
      // current culture.
      lblFactor1.Text   = ((Decimal)FrmPrincipal.config.temporalPhase1Power.PowerFactor / 1000).ToString("0.000");

      // One flag covers all three labels of the phase, so a flagged reading turns the whole column
      // red.
      if (FrmPrincipal.config.temporalPhase1Power.ValidPower == 0) {
        lblPactiva1.ForeColor = System.Drawing.Color.Black;
        lblPreactiva1.ForeColor = System.Drawing.Color.Black;
        lblFactor1.ForeColor  = System.Drawing.Color.Black;
      } else {
        lblPactiva1.ForeColor = System.Drawing.Color.Red;
        lblPreactiva1.ForeColor = System.Drawing.Color.Red;
        lblFactor1.ForeColor  = System.Drawing.Color.Red;
      }

      // Phase 2 uses the same conversion and colouring as phase 1.
      lblPactiva2.Text  = FrmPrincipal.config.temporalPhase2Power.ActivePow.ToString();
      lblPreactiva2.Text = FrmPrincipal.config.temporalPhase2Power.ReactivePow.ToString();
      lblFactor2.Text   = ((Decimal)FrmPrincipal.config.temporalPhase2Power.PowerFactor / 1000).ToString("0.000");

      if (FrmPrincipal.config.temporalPhase2Power.ValidPower == 0) {
        lblPactiva2.ForeColor = System.Drawing.Color.Black;
        lblPreactiva2.ForeColor = System.Drawing.Color.Black;
        lblFactor2.ForeColor  = System.Drawing.Color.Black;
      } else {
        lblPactiva2.ForeColor = System.Drawing.Color.Red;
        lblPreactiva2.ForeColor = System.Drawing.Color.Red;
        lblFactor2.ForeColor  = System.Drawing.Color.Red;
      }


      // Phase 3 uses the same conversion and colouring as phase 1.
      lblPactiva3.Text  = FrmPrincipal.config.temporalPhase3Power.ActivePow.ToString();
      lblPreactiva3.Text = FrmPrincipal.config.temporalPhase3Power.ReactivePow.ToString();
      lblFactor3.Text   = ((Decimal)FrmPrincipal.config.temporalPhase3Power.PowerFactor / 1000).ToString("0.000");

      if (FrmPrincipal.config.temporalPhase3Power.ValidPower == 0) {
        lblPactiva3.ForeColor = System.Drawing.Color.Black;
        lblPreactiva3.ForeColor = System.Drawing.Color.Black;
        lblFactor3.ForeColor  = System.Drawing.Color.Black;
      } else {
        lblPactiva3.ForeColor = System.Drawing.Color.Red;
        lblPreactiva3.ForeColor = System.Drawing.Color.Red;
        lblFactor3.ForeColor  = System.Drawing.Color.Red;
      }


      // The total column uses the same conversion as the phases and has its own ValidPower flag.
      lblPactivaTotal.Text = FrmPrincipal.config.temporalTotalPower.ActivePow.ToString();
      lblPreactivaTotal.Text = FrmPrincipal.config.temporalTotalPower.ReactivePow.ToString();
      lblFactorTotal.Text = ((Decimal)FrmPrincipal.config.temporalTotalPower.PowerFactor / 1000).ToString("0.000");

      if (FrmPrincipal.config.temporalTotalPower.ValidPower == 0) {
        lblPactivaTotal.ForeColor = System.Drawing.Color.Black;
        lblPreactivaTotal.ForeColor = System.Drawing.Color.Black;
        lblFactorTotal.ForeColor = System.Drawing.Color.Black;
      } else {
        lblPactivaTotal.ForeColor = System.Drawing.Color.Red;
        lblPreactivaTotal.ForeColor = System.Drawing.Color.Red;
        lblFactorTotal.ForeColor = System.Drawing.Color.Red;
      }


      // Voltage and current are stored in tenths and printed with one decimal, so 2301 shows as
      // "230.1" and 52 as "5.2".
      lblTension1.Text = ((Decimal)FrmPrincipal.config.temporalCurVol1.Voltage / 10).ToString("0.0");
      lblCorriente1.Text = ((Decimal)FrmPrincipal.config.temporalCurVol1.Current / 10).ToString("0.0");

      // Here the flag is ValidMeasure rather than ValidPower; zero means black.
      if (FrmPrincipal.config.temporalCurVol1.ValidMeasure == 0) {
        lblTension1.ForeColor = System.Drawing.Color.Black;
        lblCorriente1.ForeColor = System.Drawing.Color.Black;
      } else {
        lblTension1.ForeColor = System.Drawing.Color.Red;
        lblCorriente1.ForeColor = System.Drawing.Color.Red;
      }

      // Phase 2 voltage and current use the same tenths scaling and colouring.
      lblTension2.Text = ((Decimal)FrmPrincipal.config.temporalCurVol2.Voltage / 10).ToString("0.0");
      lblCorriente2.Text = ((Decimal)FrmPrincipal.config.temporalCurVol2.Current / 10).ToString("0.0");

      if (FrmPrincipal.config.temporalCurVol2.ValidMeasure == 0) {
        lblTension2.ForeColor = System.Drawing.Color.Black;
        lblCorriente2.ForeColor = System.Drawing.Color.Black;
      } else {
        lblTension2.ForeColor = System.Drawing.Color.Red;
        lblCorriente2.ForeColor = System.Drawing.Color.Red;
      }

      // Phase 3 voltage and current use the same tenths scaling and colouring.
      lblTension3.Text = ((Decimal)FrmPrincipal.config.temporalCurVol3.Voltage / 10).ToString("0.0");
      lblCorriente3.Text = ((Decimal)FrmPrincipal.config.temporalCurVol3.Current / 10).ToString("0.0");

      if (FrmPrincipal.config.temporalCurVol3.ValidMeasure == 0) {
        lblTension3.ForeColor = System.Drawing.Color.Black;
        lblCorriente3.ForeColor = System.Drawing.Color.Black;
      } else {
        lblTension3.ForeColor = System.Drawing.Color.Red;
        lblCorriente3.ForeColor = System.Drawing.Color.Red;
      }


      // Energy counters are printed as stored, without scaling. Each counter colours only its own
      // label through ValidValue.
      lblEconsumida.Text = FrmPrincipal.config.temporalActiveImp.EnergyValue.ToString();

      if (FrmPrincipal.config.temporalActiveImp.ValidValue == 0) {
        lblEconsumida.ForeColor = System.Drawing.Color.Black;
      } else {
        lblEconsumida.ForeColor = System.Drawing.Color.Red;
      }


      // Generated active energy goes to the label beside the caption "Energía activa generada".
      lblEgenerada.Text = FrmPrincipal.config.temporalActiveExp.EnergyValue.ToString();

      if (FrmPrincipal.config.temporalActiveExp.ValidValue == 0) {
        lblEgenerada.ForeColor = System.Drawing.Color.Black;
      } else {
        lblEgenerada.ForeColor = System.Drawing.Color.Red;
      }


      // Quadrant n goes to lblEreactivan, which sits on the same row as its "(Qn)" caption.
      lblEreactiva1.Text = FrmPrincipal.config.temporalReactiveQ1.EnergyValue.ToString();

      if (FrmPrincipal.config.temporalReactiveQ1.ValidValue == 0) {
        lblEreactiva1.ForeColor = System.Drawing.Color.Black;
      } else {
        lblEreactiva1.ForeColor = System.Drawing.Color.Red;
      }


      // Quadrant 2 reactive energy, coloured by its own ValidValue.
      lblEreactiva2.Text = FrmPrincipal.config.temporalReactiveQ2.EnergyValue.ToString();

      if (FrmPrincipal.config.temporalReactiveQ2.ValidValue == 0) {
        lblEreactiva2.ForeColor = System.Drawing.Color.Black;
      } else {
        lblEreactiva2.ForeColor = System.Drawing.Color.Red;
      }


      // Quadrant 3 reactive energy, coloured by its own ValidValue.
      lblEreactiva3.Text = FrmPrincipal.config.temporalReactiveQ3.EnergyValue.ToString();

      if (FrmPrincipal.config.temporalReactiveQ3.ValidValue == 0) {
        lblEreactiva3.ForeColor = System.Drawing.Color.Black;
      } else {
        lblEreactiva3.ForeColor = System.Drawing.Color.Red;
      }


      // Quadrant 4 reactive energy, coloured by its own ValidValue.
      lblEreactiva4.Text = FrmPrincipal.config.temporalReactiveQ4.EnergyValue.ToString();

      if (FrmPrincipal.config.temporalReactiveQ4.ValidValue == 0) {
        lblEreactiva4.ForeColor = System.Drawing.Color.Black;
      } else {
        lblEreactiva4.ForeColor = System.Drawing.Color.Red;
      }


      // The date has no validity colouring; the label shows whatever DateConfig.ToString returns.
      lblData.Text = FrmPrincipal.config.temporaldDataInstantanis.DateConfig.ToString();
    }
    #endregion
  }
}
