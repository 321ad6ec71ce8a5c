/*
 * Shows a read-only window of identification and configuration values for a connected device. The
 * values come from the shared FrmPrincipal.config object. The constructor builds the controls,
 * replaces the caption labels with localized strings, and fills the value labels from the config's
 * temporal* fields. ActualitzaVarTemporals copies the current protocolIEC870 values into those
 * temporal fields, and VisualitzaVariables formats them into labels, so fresh protocol data
 * appears only if the copy runs before the display. Each port label joins a baud string and a
 * data-bits/parity/stop-bits string, both looked up from byte codes.
 */
#region  << File dependencies >>

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BrivaDor.Resources;

#endregion

namespace BrivaDor
{
	/// <summary>
	/// Fixed-border dialog with no control box, minimize or maximize buttons, and no taskbar entry,
	/// so closing it is up to whoever shows it.
	/// </summary>
	public class  FrmEquipo:System.Windows.Forms.Form
	{
		#region << Private variables >>

		/// <summary>
		/// Caption labels; lblEti17 to lblEti20, lblEti22 and lbleti24 get their text only from the
		/// form's resources, because PosarTextes does not set them.
		/// </summary>
		private System.Windows.Forms.Label lblEti1;
		private System.Windows.Forms.Label lblEti2;
		private System.Windows.Forms.Label lblEti3;
		private System.Windows.Forms.Label lblEti4;
		private System.Windows.Forms.Label lblEti5;
		private System.Windows.Forms.Label lblEti6;
		private System.Windows.Forms.Label lblEti7;
		private System.Windows.Forms.Label lblEti8;
		private System.Windows.Forms.Label lblEti9;
		private System.Windows.Forms.Label lblEti10;
		private System.Windows.Forms.Label lblEti11;
		private System.Windows.Forms.Label lblEti12;
		private System.Windows.Forms.Label lblEti13;
		private System.Windows.Forms.Label lblEti14;
		private System.Windows.Forms.Label lblEti15;
		private System.Windows.Forms.Label lblEti16;
		private System.Windows.Forms.Label lblEti17;
		private System.Windows.Forms.Label lblEti18;
		private System.Windows.Forms.Label lblEti19;
		private System.Windows.Forms.Label lblEti20;
		private System.Windows.Forms.Label lblEti21;
		private System.Windows.Forms.Label lblEti22;
		private System.Windows.Forms.Label lblEti23;
		private System.Windows.Forms.Label lbleti24;
		private System.Windows.Forms.Label lblEti25;
		private System.Windows.Forms.Label lblEti26;
		private System.Windows.Forms.Label lblEti27;
		private System.Windows.Forms.Label lblEti28;
		private System.Windows.Forms.Label lbleti29;
		/// <summary>
		/// Every caption and value label is added to this group box rather than directly to the
		/// form.
		/// </summary>
		private System.Windows.Forms.GroupBox grpEquipo;
		/// <summary>
		/// Value labels, drawn white with a single border; VisualitzaVariables writes their text.
		/// </summary>
		private System.Windows.Forms.Label lblCodFabricante;
		private System.Windows.Forms.Label lblVerFirmMayor;
		private System.Windows.Forms.Label lblCodModelo;
		private System.Windows.Forms.Label lblCadenaAscii;
		private System.Windows.Forms.Label lblCadenaModem;
		private System.Windows.Forms.Label lblPuertoOpt;
		private System.Windows.Forms.Label lblPuerto2;
		private System.Windows.Forms.Label lblPuerto1;
		private System.Windows.Forms.Label lblEstatBat;
		private System.Windows.Forms.Label lblDataVerProto;
		private System.Windows.Forms.Label lblDataEstandar;
		private System.Windows.Forms.Label lblVerFirmCorrec;
		private System.Windows.Forms.Label lblVerFirmMenor;
		private System.Windows.Forms.Label lblCurva2;
		private System.Windows.Forms.Label lblCurva1;
		private System.Windows.Forms.Label lblSecundarioI;
		private System.Windows.Forms.Label lblPrimarioI;
		private System.Windows.Forms.Label lblSecundarioV;
		private System.Windows.Forms.Label lblPrimarioV;
		private System.Windows.Forms.Label lblNumSerie;
		private System.Windows.Forms.Label lblDataFab;
		private System.Windows.Forms.Label lblModelo;
		private System.Windows.Forms.Label lblContrato3;
		private System.Windows.Forms.Label lblContrato2;
		private System.Windows.Forms.Label lblContrato1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#endregion

		#region << Constructors >>

		/// <summary>
		/// InitializeComponent must run first, because the two calls after it write to label fields
		/// that are null until it creates them.
		/// </summary>
		public FrmEquipo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			PosarTextes();
			// Shows whatever the temporal fields hold at construction; it does not call
			// ActualitzaVarTemporals first.
			VisualitzaVariables();
		}

		#endregion

		#region << Form rendering methods >>

		/// <summary>
		/// Overwrites the designer captions with localized strings from Resources_Language.
		/// </summary>
		private void PosarTextes()
		{
		  this.Text = Resources_Language.frmEquipo;
		  grpEquipo.Text = Resources_Language.frmEquipo_grpEquipo;
		  lblEti1.Text = Resources_Language.frmEquipo_lblEti1;
		  lblEti10.Text = Resources_Language.frmEquipo_lblEti10;
		  lblEti11.Text = Resources_Language.frmEquipo_lblEti11;
		  lblEti12.Text = Resources_Language.frmEquipo_lblEti12;
		  lblEti13.Text = Resources_Language.frmEquipo_lblEti13;
		  lblEti14.Text = Resources_Language.frmEquipo_lblEti14;
		  lblEti15.Text = Resources_Language.frmEquipo_lblEti15;
		  lblEti16.Text = Resources_Language.frmEquipo_lblEti16;
		  lblEti2.Text = Resources_Language.frmEquipo_lblEti2;
		  lblEti21.Text = Resources_Language.frmEquipo_lblEti21;
		  lblEti23.Text = Resources_Language.frmEquipo_lblEti23;
		  lblEti28.Text = Resources_Language.frmEquipo_lblEti28;
		  lbleti29.Text = Resources_Language.frmEquipo_lblEti29;
		  // The three contract captions share one resource string and differ only by the appended
		  // index, for example "1:".
		  lblEti25.Text = Resources_Language.txt_Contrato + " 1:";
		  lblEti26.Text = Resources_Language.txt_Contrato + " 2:";
		  lblEti27.Text = Resources_Language.txt_Contrato + " 3:";
		  lblEti3.Text = Resources_Language.frmEquipo_lblEti3;
		  lblEti4.Text = Resources_Language.frmEquipo_lblEti4;
		  lblEti5.Text = Resources_Language.frmEquipo_lblEti5;
		  lblEti6.Text = Resources_Language.frmEquipo_lblEti6;
		  lblEti7.Text = Resources_Language.frmEquipo_lblEti7;
		  lblEti8.Text = Resources_Language.frmEquipo_lblEti8;
		  lblEti9.Text = Resources_Language.frmEquipo_lblEti9;
		}

		/// <summary>
		/// Actualitza les variables temporals per que es puguin visualitzar
		/// </summary>
		public void ActualitzaVarTemporals()
		{
			// Copies each protocolIEC870 value into its temporal counterpart one field at a time;
			// nothing is formatted or checked here.
			FrmPrincipal.config.temporalCodeManufacturer = FrmPrincipal.config.protocolIEC870.CodeManufacturer;           
			FrmPrincipal.config.temporalModelDevice = FrmPrincipal.config.protocolIEC870.ModelDevice;              
			FrmPrincipal.config.temporalVerMajorFirmware = FrmPrincipal.config.protocolIEC870.VerMajorFirmware;         
			FrmPrincipal.config.temporalVerMinFirmware = FrmPrincipal.config.protocolIEC870.VerMinFirmware;          
			FrmPrincipal.config.temporalVerCorrectionFirmware = FrmPrincipal.config.protocolIEC870.VerCorrectionFirmware;  
			FrmPrincipal.config.temporalNumSerial = FrmPrincipal.config.protocolIEC870.NumSerial;  
			FrmPrincipal.config.temporalDateStandard = FrmPrincipal.config.protocolIEC870.DateStandard;      
			FrmPrincipal.config.temporalDateVerProtocol = FrmPrincipal.config.protocolIEC870.DateVerProtocol; 
			FrmPrincipal.config.temporalStatusBatery = FrmPrincipal.config.protocolIEC870.StatusBatery;  
			FrmPrincipal.config.temporalModeSendModem = FrmPrincipal.config.protocolIEC870.ModeSendModem; 
			FrmPrincipal.config.temporalModemString = FrmPrincipal.config.protocolIEC870.ModemString; 
			FrmPrincipal.config.temporalPrimaryV = FrmPrincipal.config.protocolIEC870.PrimaryV;  
			FrmPrincipal.config.temporalSecondaryV = FrmPrincipal.config.protocolIEC870.SecondaryV; 
			FrmPrincipal.config.temporalPrimaryC = FrmPrincipal.config.protocolIEC870.PrimaryC;  
			FrmPrincipal.config.temporalSecondaryC = FrmPrincipal.config.protocolIEC870.SecondaryC;
			FrmPrincipal.config.temporalPeriodInt1 = FrmPrincipal.config.protocolIEC870.PeriodInt1;  
			FrmPrincipal.config.temporalPeriodInt2 = FrmPrincipal.config.protocolIEC870.PeriodInt2;
			// Writes into the existing temporalActContract array element by element, so that array
			// must already exist with at least three slots or this throws.
			FrmPrincipal.config.temporalActContract[0] = FrmPrincipal.config.protocolIEC870.ActContract[0];
			FrmPrincipal.config.temporalActContract[1] = FrmPrincipal.config.protocolIEC870.ActContract[1];
			FrmPrincipal.config.temporalActContract[2] = FrmPrincipal.config.protocolIEC870.ActContract[2];
			FrmPrincipal.config.temporalModel = FrmPrincipal.config.protocolIEC870.Model;  
			FrmPrincipal.config.temporalDateFab = FrmPrincipal.config.protocolIEC870.DateFab;  
			FrmPrincipal.config.temporalCompChannel = FrmPrincipal.config.protocolIEC870.CompChannel;   
			FrmPrincipal.config.temporalUsrChannel = FrmPrincipal.config.protocolIEC870.UsrChannel;
			FrmPrincipal.config.temporalOptChannel = FrmPrincipal.config.protocolIEC870.OptChannel;
		}

        /// <summary>
        ///  Visualitza les variables al formulari
        /// </summary>
		public void VisualitzaVariables()
        {
			// Shows the manufacturer code as a single character; a numeric code of 65, for
			// example, displays as "A".
			lblCodFabricante.Text = Convert.ToChar(FrmPrincipal.config.temporalCodeManufacturer).ToString();           
			lblCodModelo.Text = FrmPrincipal.config.temporalModelDevice;              
			lblVerFirmMayor.Text = FrmPrincipal.config.temporalVerMajorFirmware.ToString();         
			lblVerFirmMenor.Text = FrmPrincipal.config.temporalVerMinFirmware.ToString();          
			lblVerFirmCorrec.Text = FrmPrincipal.config.temporalVerCorrectionFirmware.ToString();  
		    lblNumSerie.Text = FrmPrincipal.config.temporalNumSerial.ToString();  
		    lblDataEstandar.Text = FrmPrincipal.config.temporalDateStandard;      
		    // The "d" format gives the current culture's short date pattern, so the text varies
		    // with regional settings.
		    lblDataVerProto.Text = FrmPrincipal.config.temporalDateVerProtocol.DateConfig.ToString("d"); 
		    lblEstatBat.Text = FrmPrincipal.config.temporalStatusBatery.ToString();  
		    lblCadenaModem.Text = FrmPrincipal.config.temporalModeSendModem.ToString(); 
		    // When the modem string is null, this block is skipped and the label keeps whatever
		    // text it already had.
		    if (FrmPrincipal.config.temporalModemString!=null)
		    {
		        for (Int32 bucle = 0; bucle < FrmPrincipal.config.temporalModemString.Length; bucle++)
		        {
		            // Appends each element's ToString to the label's current text, one element per
		            // pass.
		            lblCadenaAscii.Text += (FrmPrincipal.config.temporalModemString[bucle].ToString());
		        }
		    }
		    // The stored values are in tenths, and dividing by the decimal 10M keeps the result
		    // exact; 1100 becomes "110.0" and 5 becomes "0.5", with the decimal separator taken
		    // from the current culture.
		    lblPrimarioV.Text = ((FrmPrincipal.config.temporalPrimaryV / 10M).ToString("0.0"));  
		    lblSecundarioV.Text = ((FrmPrincipal.config.temporalSecondaryV / 10M).ToString("0.0")); 
		    lblPrimarioI.Text = ((FrmPrincipal.config.temporalPrimaryC / 10M).ToString("0.0")); 
		    lblSecundarioI.Text = ((FrmPrincipal.config.temporalSecondaryC / 10M).ToString("0.0"));
		    lblCurva1.Text = (FrmPrincipal.config.temporalPeriodInt1.ToString());  
		    lblCurva2.Text = (FrmPrincipal.config.temporalPeriodInt2.ToString());
		    lblContrato1.Text = FrmPrincipal.config.temporalActContract[0].ToString();
		    lblContrato2.Text = FrmPrincipal.config.temporalActContract[1].ToString();
		    lblContrato3.Text = FrmPrincipal.config.temporalActContract[2].ToString();
		    // The label is cleared, then exactly the first 12 elements of temporalModel are
		    // joined, so that array needs at least 12 elements and any beyond twelve are not
		    // shown.
		    lblModelo.Text = "";
		    for (Int32 bucle = 0; bucle < 12; bucle++)
		    {
		        lblModelo.Text += (FrmPrincipal.config.temporalModel[bucle].ToString());
		    }
		    lblDataFab.Text = FrmPrincipal.config.temporalDateFab.DateConfig.ToString("d");
		    // The speed string ends with a dash so it joins the frame string directly; Baud 6 with
		    // BitsStopParity 7 gives "9600-8-N-1".
		    lblPuerto1.Text = CreaCadenaVelocidad(FrmPrincipal.config.temporalCompChannel.Baud)+ CreaCadenaPort(FrmPrincipal.config.temporalCompChannel.BitsStopParity);
		    lblPuerto2.Text = CreaCadenaVelocidad(FrmPrincipal.config.temporalUsrChannel.Baud) + CreaCadenaPort(FrmPrincipal.config.temporalUsrChannel.BitsStopParity);
		    lblPuertoOpt.Text = CreaCadenaVelocidad(FrmPrincipal.config.temporalOptChannel.Baud) + CreaCadenaPort(FrmPrincipal.config.temporalOptChannel.BitsStopParity);
		}
			
		/// <summary>
		/// Crea un string amb la configuraci? del port
		/// </summary>
		/// <returns></returns>
		private String CreaCadenaPort(byte valor)
		{
			String cadena = "";
				switch (valor)  
				{
					 case 1: cadena="7-N-1"; 
						break;
					 case 2: cadena="7-E-1"; 
						break;
					 case 3: cadena="7-O-1"; 
						break;
					 case 4: cadena="7-N-2"; 
						break;
					 case 5: cadena="7-E-2"; 
						break;
					 case 6: cadena="7-O-2"; 
						break;
					 case 7: cadena="8-N-1"; 
						break;
					 case 8: cadena="8-E-1"; 
						break;
					 case 9: cadena="8-O-1"; 
						break;
					 case 10: cadena="8-N-2"; 
						break;
					 case 11: cadena="8-E-2"; 
						break;
					 case 12: cadena="8-O-2"; 
						break;
					 default: cadena="No disponible"; 
						break;
				}
			return(cadena);
		}

		/// <summary>
		/// Carrega la velocitat del port en format de cadena
		/// </summary>
		/// <returns></returns>
		private String CreaCadenaVelocidad(byte valor)
		{
			String cadena = "";

			switch (valor)  
			{
				case 1: cadena="300-"; 
					break;
				case 2: cadena="600-"; 
					break;
				case 3: cadena="1200-"; 
					break;
				case 4: cadena="2400-"; 
					break;
				case 5: cadena="4800-"; 
					break;
				case 6: cadena="9600-"; 
					break;
				case 7: cadena="14400-"; 
					break;
				case 8: cadena="19200-"; 
					break;
				case 9: cadena="28800-"; 
					break;
				case 10: cadena="38400-"; 
					break;
				case 11: cadena="57600-"; 
					break;
				case 12: cadena="115200-"; 
					break;
			}
			return(cadena);
		}

        #endregion

        /// <summary>
        /// Releases the designer component container when disposing explicitly; the base call then
        /// handles the form and its child controls.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region C?digo generado por el Dise?ador de Windows Forms
		/// <summary>
		/// Creates every label, then applies size, position and text per control from the form's
		/// resource file by control name; designer-only code. Layout is suspended while controls
		/// are added and resumed at the end so the group box and form lay out once.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEquipo));
			this.lblEti1 = new System.Windows.Forms.Label();
			this.lblEti2 = new System.Windows.Forms.Label();
			this.lblEti3 = new System.Windows.Forms.Label();
			this.lblEti4 = new System.Windows.Forms.Label();
			this.lblEti5 = new System.Windows.Forms.Label();
			this.lblEti6 = new System.Windows.Forms.Label();
			this.lblEti7 = new System.Windows.Forms.Label();
			this.lblEti8 = new System.Windows.Forms.Label();
			this.lblEti9 = new System.Windows.Forms.Label();
			this.lblEti10 = new System.Windows.Forms.Label();
			this.lblEti11 = new System.Windows.Forms.Label();
			this.lblEti12 = new System.Windows.Forms.Label();
			this.lblEti13 = new System.Windows.Forms.Label();
			this.lblEti14 = new System.Windows.Forms.Label();
			this.lblEti15 = new System.Windows.Forms.Label();
			this.lblEti16 = new System.Windows.Forms.Label();
			this.lblEti17 = new System.Windows.Forms.Label();
			this.lblEti18 = new System.Windows.Forms.Label();
			this.lblEti19 = new System.Windows.Forms.Label();
			this.lblEti20 = new System.Windows.Forms.Label();
			this.lblEti21 = new System.Windows.Forms.Label();
			this.lblEti22 = new System.Windows.Forms.Label();
			this.lblEti23 = new System.Windows.Forms.Label();
			this.lbleti24 = new System.Windows.Forms.Label();
			this.lblEti25 = new System.Windows.Forms.Label();
			this.lblEti26 = new System.Windows.Forms.Label();
			this.lblEti27 = new System.Windows.Forms.Label();
			this.lblEti28 = new System.Windows.Forms.Label();
			this.lbleti29 = new System.Windows.Forms.Label();
			this.grpEquipo = new System.Windows.Forms.GroupBox();
			this.lblNumSerie = new System.Windows.Forms.Label();
			this.lblDataFab = new System.Windows.Forms.Label();
			this.lblModelo = new System.Windows.Forms.Label();
			this.lblContrato3 = new System.Windows.Forms.Label();
			this.lblContrato2 = new System.Windows.Forms.Label();
			this.lblContrato1 = new System.Windows.Forms.Label();
			this.lblCurva2 = new System.Windows.Forms.Label();
			this.lblCurva1 = new System.Windows.Forms.Label();
			this.lblSecundarioI = new System.Windows.Forms.Label();
			this.lblPrimarioI = new System.Windows.Forms.Label();
			this.lblSecundarioV = new System.Windows.Forms.Label();
			this.lblPrimarioV = new System.Windows.Forms.Label();
			this.lblCadenaAscii = new System.Windows.Forms.Label();
			this.lblCadenaModem = new System.Windows.Forms.Label();
			this.lblPuertoOpt = new System.Windows.Forms.Label();
			this.lblPuerto2 = new System.Windows.Forms.Label();
			this.lblPuerto1 = new System.Windows.Forms.Label();
			this.lblEstatBat = new System.Windows.Forms.Label();
			this.lblDataVerProto = new System.Windows.Forms.Label();
			this.lblDataEstandar = new System.Windows.Forms.Label();
			this.lblVerFirmCorrec = new System.Windows.Forms.Label();
			this.lblVerFirmMenor = new System.Windows.Forms.Label();
			this.lblVerFirmMayor = new System.Windows.Forms.Label();
			this.lblCodModelo = new System.Windows.Forms.Label();
			this.lblCodFabricante = new System.Windows.Forms.Label();
			this.grpEquipo.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblEti1
			// 
			resources.ApplyResources(this.lblEti1, "lblEti1");
			this.lblEti1.Name = "lblEti1";
			// 
			// lblEti2
			// 
			resources.ApplyResources(this.lblEti2, "lblEti2");
			this.lblEti2.Name = "lblEti2";
			// 
			// lblEti3
			// 
			resources.ApplyResources(this.lblEti3, "lblEti3");
			this.lblEti3.Name = "lblEti3";
			// 
			// lblEti4
			// 
			resources.ApplyResources(this.lblEti4, "lblEti4");
			this.lblEti4.Name = "lblEti4";
			// 
			// lblEti5
			// 
			resources.ApplyResources(this.lblEti5, "lblEti5");
			this.lblEti5.Name = "lblEti5";
			// 
			// lblEti6
			// 
			resources.ApplyResources(this.lblEti6, "lblEti6");
			this.lblEti6.Name = "lblEti6";
			// 
			// lblEti7
			// 
			resources.ApplyResources(this.lblEti7, "lblEti7");
			this.lblEti7.Name = "lblEti7";
			// 
			// lblEti8
			// 
			resources.ApplyResources(this.lblEti8, "lblEti8");
			this.lblEti8.Name = "lblEti8";
			// 
			// lblEti9
			// 
			resources.ApplyResources(this.lblEti9, "lblEti9");
			this.lblEti9.Name = "lblEti9";
			// 
			// lblEti10
			// 
			resources.ApplyResources(this.lblEti10, "lblEti10");
			this.lblEti10.Name = "lblEti10";
			// 
			// lblEti11
			// 
			resources.ApplyResources(this.lblEti11, "lblEti11");
			this.lblEti11.Name = "lblEti11";
			// 
			// lblEti12
			// 
			resources.ApplyResources(this.lblEti12, "lblEti12");
			this.lblEti12.Name = "lblEti12";
			// 
			// lblEti13
			// 
			resources.ApplyResources(this.lblEti13, "lblEti13");
			this.lblEti13.Name = "lblEti13";
			// 
			// lblEti14
			// 
			resources.ApplyResources(this.lblEti14, "lblEti14");
			this.lblEti14.Name = "lblEti14";
			// 
			// lblEti15
			// 
			resources.ApplyResources(this.lblEti15, "lblEti15");
			this.lblEti15.Name = "lblEti15";
			// 
			// lblEti16
			// 
			resources.ApplyResources(this.lblEti16, "lblEti16");
			this.lblEti16.Name = "lblEti16";
			// 
			// lblEti17
			// 
			resources.ApplyResources(this.lblEti17, "lblEti17");
			this.lblEti17.Name = "lblEti17";
			// 
			// lblEti18
			// 
			resources.ApplyResources(this.lblEti18, "lblEti18");
			this.lblEti18.Name = "lblEti18";
			// 
			// lblEti19
			// 
			resources.ApplyResources(this.lblEti19, "lblEti19");
			this.lblEti19.Name = "lblEti19";
			// 
			// lblEti20
			// 
			resources.ApplyResources(this.lblEti20, "lblEti20");
			this.lblEti20.Name = "lblEti20";
			// 
			// lblEti21
			// 
			resources.ApplyResources(this.lblEti21, "lblEti21");
			this.lblEti21.Name = "lblEti21";
			// 
			// lblEti22
			// 
			resources.ApplyResources(this.lblEti22, "lblEti22");
			this.lblEti22.Name = "lblEti22";
			// 
			// lblEti23
			// 
			resources.ApplyResources(this.lblEti23, "lblEti23");
			this.lblEti23.Name = "lblEti23";
			// 
			// lbleti24
			// 
			resources.ApplyResources(this.lbleti24, "lbleti24");
			this.lbleti24.Name = "lbleti24";
			// 
			// lblEti25
			// 
			resources.ApplyResources(this.lblEti25, "lblEti25");
			this.lblEti25.Name = "lblEti25";
			// 
			// lblEti26
			// 
			resources.ApplyResources(this.lblEti26, "lblEti26");
			this.lblEti26.Name = "lblEti26";
			// 
			// lblEti27
			// 
			resources.ApplyResources(this.lblEti27, "lblEti27");
			this.lblEti27.Name = "lblEti27";
			// 
			// lblEti28
			// 
			resources.ApplyResources(this.lblEti28, "lblEti28");
			this.lblEti28.Name = "lblEti28";
			// 
			// lbleti29
			// 
			resources.ApplyResources(this.lbleti29, "lbleti29");
			this.lbleti29.Name = "lbleti29";
			// 
			// grpEquipo
			// 
			this.grpEquipo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(248)), ((System.Byte)(234)));
			this.grpEquipo.Controls.Add(this.lblNumSerie);
			this.grpEquipo.Controls.Add(this.lblDataFab);
			this.grpEquipo.Controls.Add(this.lblModelo);
			this.grpEquipo.Controls.Add(this.lblContrato3);
			this.grpEquipo.Controls.Add(this.lblContrato2);
			this.grpEquipo.Controls.Add(this.lblContrato1);
			this.grpEquipo.Controls.Add(this.lblCurva2);
			this.grpEquipo.Controls.Add(this.lblCurva1);
			this.grpEquipo.Controls.Add(this.lblSecundarioI);
			this.grpEquipo.Controls.Add(this.lblPrimarioI);
			this.grpEquipo.Controls.Add(this.lblSecundarioV);
			this.grpEquipo.Controls.Add(this.lblPrimarioV);
			this.grpEquipo.Controls.Add(this.lblCadenaAscii);
			this.grpEquipo.Controls.Add(this.lblCadenaModem);
			this.grpEquipo.Controls.Add(this.lblPuertoOpt);
			this.grpEquipo.Controls.Add(this.lblPuerto2);
			this.grpEquipo.Controls.Add(this.lblPuerto1);
			this.grpEquipo.Controls.Add(this.lblEstatBat);
			this.grpEquipo.Controls.Add(this.lblDataVerProto);
			this.grpEquipo.Controls.Add(this.lblDataEstandar);
			this.grpEquipo.Controls.Add(this.lblVerFirmCorrec);
			this.grpEquipo.Controls.Add(this.lblVerFirmMenor);
			this.grpEquipo.Controls.Add(this.lblVerFirmMayor);
			this.grpEquipo.Controls.Add(this.lblCodModelo);
			this.grpEquipo.Controls.Add(this.lblCodFabricante);
			this.grpEquipo.Controls.Add(this.lbleti29);
			this.grpEquipo.Controls.Add(this.lblEti6);
			this.grpEquipo.Controls.Add(this.lblEti28);
			this.grpEquipo.Controls.Add(this.lblEti1);
			this.grpEquipo.Controls.Add(this.lblEti27);
			this.grpEquipo.Controls.Add(this.lblEti2);
			this.grpEquipo.Controls.Add(this.lblEti26);
			this.grpEquipo.Controls.Add(this.lblEti3);
			this.grpEquipo.Controls.Add(this.lblEti25);
			this.grpEquipo.Controls.Add(this.lblEti4);
			this.grpEquipo.Controls.Add(this.lbleti24);
			this.grpEquipo.Controls.Add(this.lblEti5);
			this.grpEquipo.Controls.Add(this.lblEti23);
			this.grpEquipo.Controls.Add(this.lblEti7);
			this.grpEquipo.Controls.Add(this.lblEti22);
			this.grpEquipo.Controls.Add(this.lblEti8);
			this.grpEquipo.Controls.Add(this.lblEti21);
			this.grpEquipo.Controls.Add(this.lblEti20);
			this.grpEquipo.Controls.Add(this.lblEti9);
			this.grpEquipo.Controls.Add(this.lblEti19);
			this.grpEquipo.Controls.Add(this.lblEti10);
			this.grpEquipo.Controls.Add(this.lblEti18);
			this.grpEquipo.Controls.Add(this.lblEti11);
			this.grpEquipo.Controls.Add(this.lblEti17);
			this.grpEquipo.Controls.Add(this.lblEti12);
			this.grpEquipo.Controls.Add(this.lblEti16);
			this.grpEquipo.Controls.Add(this.lblEti13);
			this.grpEquipo.Controls.Add(this.lblEti15);
			this.grpEquipo.Controls.Add(this.lblEti14);
			resources.ApplyResources(this.grpEquipo, "grpEquipo");
			this.grpEquipo.Name = "grpEquipo";
			this.grpEquipo.TabStop = false;
			// 
			// lblNumSerie
			// 
			this.lblNumSerie.BackColor = System.Drawing.Color.White;
			this.lblNumSerie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.lblNumSerie, "lblNumSerie");
			this.lblNumSerie.Name = "lblNumSerie";
			// 
			// lblDataFab
			// 
			this.lblDataFab.BackColor = System.Drawing.Color.White;
			this.lblDataFab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.lblDataFab, "lblDataFab");
			this.lblDataFab.Name = "lblDataFab";
			// 
			// lblModelo
			// 
			this.lblModelo.BackColor = System.Drawing.Color.White;
			this.lblModelo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.lblModelo, "lblModelo");
			this.lblModelo.Name = "lblModelo";
			// 
			// lblContrato3
			// 
			this.lblContrato3.BackColor = System.Drawing.Color.White;
			this.lblContrato3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.lblContrato3, "lblContrato3");
			this.lblContrato3.Name = "lblContrato3";
			// 
			// lblContrato2
			// 
			this.lblContrato2.BackColor = System.Drawing.Color.White;
			this.lblContrato2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.lblContrato2, "lblContrato2");
			this.lblContrato2.Name = "lblContrato2";
			// 
			// lblContrato1
			// 
			this.lblContrato1.BackColor = System.Drawing.Color.White;
			this.lblContrato1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.lblContrato1, "lblContrato1");
			this.lblContrato1.Name = "lblContrato1";
			// 
			// lblCurva2
			// 
			this.lblCurva2.BackColor = System.Drawing.Color.White;
			this.lblCurva2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.lblCurva2, "lblCurva2");
			this.lblCurva2.Name = "lblCurva2";
			// 
			// lblCurva1
			// 
			this.lblCurva1.BackColor = System.Drawing.Color.White;
			this.lblCurva1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.lblCurva1, "lblCurva1");
			this.lblCurva1.Name = "lblCurva1";
			// 
			// lblSecundarioI
			// 
			this.lblSecundarioI.BackColor = System.Drawing.Color.White;
			this.lblSecundarioI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.lblSecundarioI, "lblSecundarioI");
			this.lblSecundarioI.Name = "lblSecundarioI";
			// 
			// lblPrimarioI
			// 
			this.lblPrimarioI.BackColor = System.Drawing.Color.White;
			this.lblPrimarioI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.lblPrimarioI, "lblPrimarioI");
			this.lblPrimarioI.Name = "lblPrimarioI";
			// 
			// lblSecundarioV
			// 
			this.lblSecundarioV.BackColor = System.Drawing.Color.White;
			this.lblSecundarioV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.lblSecundarioV, "lblSecundarioV");
			this.lblSecundarioV.Name = "lblSecundarioV";
			// 
			// lblPrimarioV
			// 
			this.lblPrimarioV.BackColor = System.Drawing.Color.White;
			this.lblPrimarioV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.lblPrimarioV, "lblPrimarioV");
			this.lblPrimarioV.Name = "lblPrimarioV";
			// 
			// lblCadenaAscii
			// 
			this.lblCadenaAscii.BackColor = System.Drawing.Color.White;
			this.lblCadenaAscii.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.lblCadenaAscii, "lblCadenaAscii");
			this.lblCadenaAscii.Name = "lblCadenaAscii";
			// 
			// lblCadenaModem
			// 
			this.lblCadenaModem.BackColor = System.Drawing.Color.White;
			this.lblCadenaModem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.lblCadenaModem, "lblCadenaModem");
			this.lblCadenaModem.Name = "lblCadenaModem";
			// 
			// lblPuertoOpt
			// 
			this.lblPuertoOpt.BackColor = System.Drawing.Color.White;
			this.lblPuertoOpt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.lblPuertoOpt, "lblPuertoOpt");
			this.lblPuertoOpt.Name = "lblPuertoOpt";
			// 
			// lblPuerto2
			// 
			this.lblPuerto2.BackColor = System.Drawing.Color.White;
			this.lblPuerto2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.lblPuerto2, "lblPuerto2");
			this.lblPuerto2.Name = "lblPuerto2";
			// 
			// lblPuerto1
			// 
			this.lblPuerto1.BackColor = System.Drawing.Color.White;
			this.lblPuerto1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.lblPuerto1, "lblPuerto1");
			this.lblPuerto1.Name = "lblPuerto1";
			// 
			// lblEstatBat
			// 
			this.lblEstatBat.BackColor = System.Drawing.Color.White;
			this.lblEstatBat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.lblEstatBat, "lblEstatBat");
			this.lblEstatBat.Name = "lblEstatBat";
			// 
			// lblDataVerProto
			// 
			this.lblDataVerProto.BackColor = System.Drawing.Color.White;
			this.lblDataVerProto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.lblDataVerProto, "lblDataVerProto");
			this.lblDataVerProto.Name = "lblDataVerProto";
			// 
			// lblDataEstandar
			// 
			this.lblDataEstandar.BackColor = System.Drawing.Color.White;
			this.lblDataEstandar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.lblDataEstandar, "lblDataEstandar");
			this.lblDataEstandar.Name = "lblDataEstandar";
			// 
			// lblVerFirmCorrec
			// 
			this.lblVerFirmCorrec.BackColor = System.Drawing.Color.White;
			this.lblVerFirmCorrec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.lblVerFirmCorrec, "lblVerFirmCorrec");
			this.lblVerFirmCorrec.Name = "lblVerFirmCorrec";
			// 
			// lblVerFirmMenor
			// 
			this.lblVerFirmMenor.BackColor = System.Drawing.Color.White;
			this.lblVerFirmMenor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.lblVerFirmMenor, "lblVerFirmMenor");
			this.lblVerFirmMenor.Name = "lblVerFirmMenor";
			// 
			// lblVerFirmMayor
			// 
			this.lblVerFirmMayor.BackColor = System.Drawing.Color.White;
			this.lblVerFirmMayor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.lblVerFirmMayor, "lblVerFirmMayor");
			this.lblVerFirmMayor.Name = "lblVerFirmMayor";
			// 
			// lblCodModelo
			// 
			this.lblCodModelo.BackColor = System.Drawing.Color.White;
			this.lblCodModelo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.lblCodModelo, "lblCodModelo");
			this.lblCodModelo.Name = "lblCodModelo";
			// 
			// lblCodFabricante
			// 
			this.lblCodFabricante.BackColor = System.Drawing.Color.White;
			this.lblCodFabricante.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.lblCodFabricante, "lblCodFabricante");
			this.lblCodFabricante.Name = "lblCodFabricante";
			// 
			// FrmEquipo
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ControlBox = false;
			this.Controls.Add(this.grpEquipo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmEquipo";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.TransparencyKey = System.Drawing.Color.White;
			this.grpEquipo.ResumeLayout(false);
			this.grpEquipo.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
