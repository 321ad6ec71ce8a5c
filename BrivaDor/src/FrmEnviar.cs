/*
 * Lets the user choose which groups of settings to send, either per contract or as stand-alone
 * blocks, and then sends them through the shared FrmPrincipal.config object. The constructor
 * builds the controls, applies localized texts, and enables checkboxes from Configuracio.SoftType
 * and the connected user's bitmask. EscriuParametres opens a session with IniSesio and snapshots
 * the per-contract checkboxes into seven six-slot bool arrays. For each ticked item it copies the
 * matching temporal* values into protocolIEC870 and then calls the corresponding Escriure method.
 * Each result appears as an icon taken from imgResultat by index, and the run stops early once
 * protocolIEC870.CommunicationsCancel becomes true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrivaDor
{
	/// <summary>
	/// Descripción breve de FrmEnviar.
	/// </summary>
	public class FrmEnviar : System.Windows.Forms.Form
	{
		/// <summary>
		/// grpLabels is the outer container holding the contract group grpTarificacion and the
		/// stand-alone group grpOtros. Enabling or disabling grpTarificacion as a whole is how the
		/// user mask gates every per-contract checkbox and toggle button at once.
		/// </summary>
		private System.Windows.Forms.GroupBox grpLabels;
		private System.Windows.Forms.GroupBox grpTarificacion;
		/// <summary>
		/// The pic* boxes beside each row are hidden by VisualitzaImatges(false) at the start of a
		/// send. Each one is shown again only when its write has been attempted, holding the ok or
		/// failure image from imgResultat. The suffix 1 to 6 matches contract slots 0 to 5.
		/// </summary>
		private System.Windows.Forms.PictureBox picTemporades6;
		private System.Windows.Forms.PictureBox picTemporades5;
		private System.Windows.Forms.Label lblTemporadas;
		private System.Windows.Forms.PictureBox picTemporades4;
		private System.Windows.Forms.Label lblFestivos;
		private System.Windows.Forms.PictureBox picTemporades3;
		private System.Windows.Forms.Label lblEspeciales;
		private System.Windows.Forms.PictureBox picCierre6;
		private System.Windows.Forms.Label lblPotencia;
		private System.Windows.Forms.PictureBox picPotencia6;
		private System.Windows.Forms.Label lblCFact;
		private System.Windows.Forms.PictureBox picEspeciales6;
		private System.Windows.Forms.PictureBox picFestivos6;
		private System.Windows.Forms.PictureBox picTemporades2;
		private System.Windows.Forms.PictureBox picCierre5;
		private System.Windows.Forms.PictureBox picPotencia5;
		private System.Windows.Forms.PictureBox picTemporades1;
		private System.Windows.Forms.PictureBox picFestivos1;
		private System.Windows.Forms.PictureBox picEspeciales5;
		private System.Windows.Forms.PictureBox picFestivos2;
		private System.Windows.Forms.PictureBox picFestivos5;
		private System.Windows.Forms.PictureBox picEspeciales2;
		private System.Windows.Forms.PictureBox picCierre1;
		private System.Windows.Forms.PictureBox picCierre4;
		private System.Windows.Forms.PictureBox picPotencia2;
		private System.Windows.Forms.PictureBox picPotencia4;
		private System.Windows.Forms.PictureBox picCierre2;
		private System.Windows.Forms.PictureBox picEspeciales1;
		private System.Windows.Forms.PictureBox picEspeciales4;
		private System.Windows.Forms.PictureBox picFestivos4;
		private System.Windows.Forms.PictureBox picFestivos3;
		private System.Windows.Forms.PictureBox picPotencia1;
		private System.Windows.Forms.PictureBox picEspeciales3;
		private System.Windows.Forms.PictureBox picCierre3;
		private System.Windows.Forms.PictureBox picPotencia3;
		private System.Windows.Forms.GroupBox grpOtros;
		private System.Windows.Forms.PictureBox picCalidad;
		private System.Windows.Forms.Label lblCalidad;
		private System.Windows.Forms.PictureBox picCierres;
		private System.Windows.Forms.Label lblCierres;
		private System.Windows.Forms.PictureBox picSincro;
		private System.Windows.Forms.Label lblIcp;
		private System.Windows.Forms.PictureBox picRelTRansf;
		private System.Windows.Forms.Label lblRelaciones;
		private System.Windows.Forms.PictureBox picCurva;
		private System.Windows.Forms.Label lblAjuste;
		private System.Windows.Forms.PictureBox picSalidas;
		private System.Windows.Forms.PictureBox picIdentificador;
		private System.Windows.Forms.PictureBox picComunicacions;
		private System.Windows.Forms.PictureBox picAjusteH;
		private System.Windows.Forms.Label lblCurva;
		private System.Windows.Forms.Label lblSincro;
		private System.Windows.Forms.Label lblSalidas;
		private System.Windows.Forms.PictureBox picIcp;
		private System.Windows.Forms.Label lblComunicaciones;
		private System.Windows.Forms.PictureBox picProtocol;
		private System.Windows.Forms.Label lblProtocolo;
		private System.Windows.Forms.Label lblIdent;
		/// <summary>
		/// Checkbox names end in C1 to C3 or L1 to L3. The Crea* methods map C1, C2 and C3 to slots
		/// 0, 1 and 2, and L1, L2 and L3 to slots 3, 4 and 5 of the bool arrays, so any new row
		/// must keep that order.
		/// </summary>
		private System.Windows.Forms.CheckBox chkTempC1;
		private System.Windows.Forms.CheckBox chkCieL3;
		private System.Windows.Forms.CheckBox chkPowL3;
		private System.Windows.Forms.CheckBox chkEspL3;
		private System.Windows.Forms.CheckBox chkFesL3;
		private System.Windows.Forms.CheckBox chkTempL3;
		private System.Windows.Forms.CheckBox chkCieL2;
		private System.Windows.Forms.CheckBox chkPowL2;
		private System.Windows.Forms.CheckBox chkEspL2;
		private System.Windows.Forms.CheckBox chkFesL2;
		private System.Windows.Forms.CheckBox chkTempL2;
		private System.Windows.Forms.CheckBox chkCieL1;
		private System.Windows.Forms.CheckBox chkPowL1;
		private System.Windows.Forms.CheckBox chkEspL1;
		private System.Windows.Forms.CheckBox chkFesL1;
		private System.Windows.Forms.CheckBox chkTempL1;
		private System.Windows.Forms.CheckBox chkCieC3;
		private System.Windows.Forms.CheckBox chkPowC3;
		private System.Windows.Forms.CheckBox chkEspC3;
		private System.Windows.Forms.CheckBox chkFesC3;
		private System.Windows.Forms.CheckBox chkTempC3;
		private System.Windows.Forms.CheckBox chkCieC2;
		private System.Windows.Forms.CheckBox chkPowC2;
		private System.Windows.Forms.CheckBox chkEspC2;
		private System.Windows.Forms.CheckBox chkFesC2;
		private System.Windows.Forms.CheckBox chkTempC2;
		private System.Windows.Forms.CheckBox chkCieC1;
		private System.Windows.Forms.CheckBox chkPowC1;
		private System.Windows.Forms.CheckBox chkEspC1;
		private System.Windows.Forms.CheckBox chkFesC1;
		/// <summary>
		/// EscriuParametres reads the checkboxes from here to chkComunicacions, plus chkTgct and
		/// chkCoordenadas, directly through Checked at the moment each block is reached. They are
		/// not snapshotted into arrays.
		/// </summary>
		private System.Windows.Forms.CheckBox chkAjusteH;
		private System.Windows.Forms.CheckBox chkSincro;
		private System.Windows.Forms.CheckBox chkSortides;
		private System.Windows.Forms.CheckBox chkProtocol;
		private System.Windows.Forms.CheckBox chkRelacions;
		private System.Windows.Forms.CheckBox chkCurva;
		private System.Windows.Forms.CheckBox chkCalidad;
		private System.Windows.Forms.CheckBox chkIden;
		private System.Windows.Forms.CheckBox chkIcp;
		private System.Windows.Forms.CheckBox chkCierres;
		private System.Windows.Forms.CheckBox chkComunicacions;
		private System.Windows.Forms.CheckBox chkDelL3;
		private System.Windows.Forms.CheckBox chkDelL2;
		private System.Windows.Forms.CheckBox chkDelL1;
		private System.Windows.Forms.CheckBox chkDelC3;
		private System.Windows.Forms.CheckBox chkDelC2;
		private System.Windows.Forms.CheckBox chkDelC1;
		private System.Windows.Forms.PictureBox picDel6;
		private System.Windows.Forms.Label lblBorrar;
		private System.Windows.Forms.PictureBox picDel5;
		private System.Windows.Forms.PictureBox picDel1;
		private System.Windows.Forms.PictureBox picDel4;
		private System.Windows.Forms.PictureBox picDel2;
		private System.Windows.Forms.PictureBox picDel3;
		/// <summary>
		/// Activation checkboxes exist only for L1 to L3. This matches the picAct4 to picAct6 icons
		/// and the i &gt; 2 guard in EscriuParametres.
		/// </summary>
		private System.Windows.Forms.CheckBox chkActL3;
		private System.Windows.Forms.CheckBox chkActL2;
		private System.Windows.Forms.CheckBox chkActL1;
		private System.Windows.Forms.PictureBox picAct6;
		private System.Windows.Forms.Label lblActivacion;
		private System.Windows.Forms.PictureBox picAct5;
		private System.Windows.Forms.PictureBox picAct4;
		/// <summary>
		/// imgResultat is indexed by position: 0 is the ok image, 1 the failure image, and 2 a
		/// third image that no shown call selects. PosaImatge* and EscriuParametres pass these
		/// indices directly, so reordering the list changes what every icon means.
		/// </summary>
		private System.Windows.Forms.ImageList imgResultat;
		/// <summary>
		/// shpBorrar is a rectangle drawn inside grpTarificacion. InitializeComponent gives it a
		/// transparent fill and a solid 3-pixel border, and no code in this form changes it
		/// afterwards.
		/// </summary>
		private ShapeControl.ShapeControl shpBorrar;
		private System.Windows.Forms.CheckBox chkTgct;
		private System.Windows.Forms.PictureBox picTgct;
		private System.Windows.Forms.Label lblCalidadCt;
		private System.Windows.Forms.CheckBox chkCoordenadas;
		private System.Windows.Forms.PictureBox picCoordenadas;
		private System.Windows.Forms.Label lblCoord;
		/// <summary>
		/// Each butContrato or butLatente button toggles every checkbox of one contract column
		/// through its Click handler. Buttons 1 to 3 correspond to slots 0 to 2 for Contrato and 3
		/// to 5 for Latente.
		/// </summary>
		private System.Windows.Forms.Button butContrato1;
		private System.Windows.Forms.Button butLatente3;
		private System.Windows.Forms.Button butLatente2;
		private System.Windows.Forms.Button butLatente1;
		private System.Windows.Forms.Button butContrato3;
		private System.Windows.Forms.Button butContrato2;

		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Snapshot of the per-contract checkbox states, filled by the Crea* methods at the start
		/// of EscriuParametres. Slots 0 to 2 are the C1 to C3 contracts and slots 3 to 5 the L1 to
		/// L3 contracts. The contract loop reads only these arrays, so the ticks in force are those
		/// present when sending began.
		/// </summary>
		bool[] chkTemporades = new bool[6];
		bool[] chkFestius = new bool[6];
		bool[] chkEspecials = new bool[6];
	    bool[] chkPotencia = new bool[6];
		bool[] chkTancaments = new bool[6];
		/// <summary>
		/// CreaChkDataAct writes chkDataAct only at slots 3 to 5. Slots 0 to 2 keep their default
		/// false and are never read, because the activation step runs only for i &gt; 2.
		/// </summary>
		bool[] chkDataAct = new bool[6];
		/// <summary>
		/// chkEsborrar covers all six slots, so deletion is offered for both C and L contracts.
		/// </summary>
		bool[] chkEsborrar = new bool[6];


		/// <summary>
		/// Order matters here: LlegeixTipoSoft first disables every gated control and enables at
		/// most one, and LlegeixTipoUsuari then overrides from the user bitmask. Swapping the two
		/// calls would let the blanket disable in LlegeixTipoSoft erase the user's permissions.
		/// </summary>
		public FrmEnviar()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
			// Runs after InitializeComponent, so the localized texts replace whatever
			// ApplyResources put on the controls.
			PosarTextes();

			LlegeixTipoSoft(Configuracio.SoftType);
			// UserConnectat is cast to int before its bits are extracted; LlegeixTipoUsuari holds
			// the bit layout.
			LlegeixTipoUsuari((int)Configuracio.UserConnectat, Configuracio.SoftType);
		}

		/// <summary>
		/// The designer container owns imgResultat because that list was created with
		/// this.components. The controls themselves are disposed by the base Form through its
		/// Controls collection.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-generated layout. Most sizes, positions and texts come from the form's resource
		/// file through ApplyResources, so visual changes belong there. The only events wired here
		/// are the six contract buttons' Click handlers. The image order of imgResultat is fixed
		/// here, and other code relies on it by index.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEnviar));
			this.grpLabels = new System.Windows.Forms.GroupBox();
			this.grpTarificacion = new System.Windows.Forms.GroupBox();
			this.butLatente3 = new System.Windows.Forms.Button();
			this.butLatente2 = new System.Windows.Forms.Button();
			this.butLatente1 = new System.Windows.Forms.Button();
			this.butContrato3 = new System.Windows.Forms.Button();
			this.butContrato2 = new System.Windows.Forms.Button();
			this.butContrato1 = new System.Windows.Forms.Button();
			this.chkActL3 = new System.Windows.Forms.CheckBox();
			this.chkActL2 = new System.Windows.Forms.CheckBox();
			this.chkActL1 = new System.Windows.Forms.CheckBox();
			this.picAct6 = new System.Windows.Forms.PictureBox();
			this.lblActivacion = new System.Windows.Forms.Label();
			this.picAct5 = new System.Windows.Forms.PictureBox();
			this.picAct4 = new System.Windows.Forms.PictureBox();
			this.chkDelL3 = new System.Windows.Forms.CheckBox();
			this.chkDelL2 = new System.Windows.Forms.CheckBox();
			this.chkDelL1 = new System.Windows.Forms.CheckBox();
			this.chkDelC3 = new System.Windows.Forms.CheckBox();
			this.chkDelC2 = new System.Windows.Forms.CheckBox();
			this.chkDelC1 = new System.Windows.Forms.CheckBox();
			this.picDel6 = new System.Windows.Forms.PictureBox();
			this.lblBorrar = new System.Windows.Forms.Label();
			this.picDel5 = new System.Windows.Forms.PictureBox();
			this.picDel1 = new System.Windows.Forms.PictureBox();
			this.picDel4 = new System.Windows.Forms.PictureBox();
			this.picDel2 = new System.Windows.Forms.PictureBox();
			this.picDel3 = new System.Windows.Forms.PictureBox();
			this.chkCieL3 = new System.Windows.Forms.CheckBox();
			this.chkPowL3 = new System.Windows.Forms.CheckBox();
			this.chkEspL3 = new System.Windows.Forms.CheckBox();
			this.chkFesL3 = new System.Windows.Forms.CheckBox();
			this.chkTempL3 = new System.Windows.Forms.CheckBox();
			this.chkCieL2 = new System.Windows.Forms.CheckBox();
			this.chkPowL2 = new System.Windows.Forms.CheckBox();
			this.chkEspL2 = new System.Windows.Forms.CheckBox();
			this.chkFesL2 = new System.Windows.Forms.CheckBox();
			this.chkTempL2 = new System.Windows.Forms.CheckBox();
			this.chkCieL1 = new System.Windows.Forms.CheckBox();
			this.chkPowL1 = new System.Windows.Forms.CheckBox();
			this.chkEspL1 = new System.Windows.Forms.CheckBox();
			this.chkFesL1 = new System.Windows.Forms.CheckBox();
			this.chkTempL1 = new System.Windows.Forms.CheckBox();
			this.chkCieC3 = new System.Windows.Forms.CheckBox();
			this.chkPowC3 = new System.Windows.Forms.CheckBox();
			this.chkEspC3 = new System.Windows.Forms.CheckBox();
			this.chkFesC3 = new System.Windows.Forms.CheckBox();
			this.chkTempC3 = new System.Windows.Forms.CheckBox();
			this.chkCieC2 = new System.Windows.Forms.CheckBox();
			this.chkPowC2 = new System.Windows.Forms.CheckBox();
			this.chkEspC2 = new System.Windows.Forms.CheckBox();
			this.chkFesC2 = new System.Windows.Forms.CheckBox();
			this.chkTempC2 = new System.Windows.Forms.CheckBox();
			this.chkCieC1 = new System.Windows.Forms.CheckBox();
			this.chkPowC1 = new System.Windows.Forms.CheckBox();
			this.chkEspC1 = new System.Windows.Forms.CheckBox();
			this.chkFesC1 = new System.Windows.Forms.CheckBox();
			this.chkTempC1 = new System.Windows.Forms.CheckBox();
			this.picTemporades6 = new System.Windows.Forms.PictureBox();
			this.picTemporades5 = new System.Windows.Forms.PictureBox();
			this.lblTemporadas = new System.Windows.Forms.Label();
			this.picTemporades4 = new System.Windows.Forms.PictureBox();
			this.lblFestivos = new System.Windows.Forms.Label();
			this.picTemporades3 = new System.Windows.Forms.PictureBox();
			this.lblEspeciales = new System.Windows.Forms.Label();
			this.picCierre6 = new System.Windows.Forms.PictureBox();
			this.lblPotencia = new System.Windows.Forms.Label();
			this.picPotencia6 = new System.Windows.Forms.PictureBox();
			this.lblCFact = new System.Windows.Forms.Label();
			this.picEspeciales6 = new System.Windows.Forms.PictureBox();
			this.picFestivos6 = new System.Windows.Forms.PictureBox();
			this.picTemporades2 = new System.Windows.Forms.PictureBox();
			this.picCierre5 = new System.Windows.Forms.PictureBox();
			this.picPotencia5 = new System.Windows.Forms.PictureBox();
			this.picTemporades1 = new System.Windows.Forms.PictureBox();
			this.picFestivos1 = new System.Windows.Forms.PictureBox();
			this.picEspeciales5 = new System.Windows.Forms.PictureBox();
			this.picFestivos2 = new System.Windows.Forms.PictureBox();
			this.picFestivos5 = new System.Windows.Forms.PictureBox();
			this.picEspeciales2 = new System.Windows.Forms.PictureBox();
			this.picCierre1 = new System.Windows.Forms.PictureBox();
			this.picCierre4 = new System.Windows.Forms.PictureBox();
			this.picPotencia2 = new System.Windows.Forms.PictureBox();
			this.picPotencia4 = new System.Windows.Forms.PictureBox();
			this.picCierre2 = new System.Windows.Forms.PictureBox();
			this.picEspeciales1 = new System.Windows.Forms.PictureBox();
			this.picEspeciales4 = new System.Windows.Forms.PictureBox();
			this.picFestivos4 = new System.Windows.Forms.PictureBox();
			this.picFestivos3 = new System.Windows.Forms.PictureBox();
			this.picPotencia1 = new System.Windows.Forms.PictureBox();
			this.picEspeciales3 = new System.Windows.Forms.PictureBox();
			this.picCierre3 = new System.Windows.Forms.PictureBox();
			this.picPotencia3 = new System.Windows.Forms.PictureBox();
			this.shpBorrar = new ShapeControl.ShapeControl();
			this.grpOtros = new System.Windows.Forms.GroupBox();
			this.chkCoordenadas = new System.Windows.Forms.CheckBox();
			this.picCoordenadas = new System.Windows.Forms.PictureBox();
			this.lblCoord = new System.Windows.Forms.Label();
			this.chkTgct = new System.Windows.Forms.CheckBox();
			this.picTgct = new System.Windows.Forms.PictureBox();
			this.lblCalidadCt = new System.Windows.Forms.Label();
			this.chkAjusteH = new System.Windows.Forms.CheckBox();
			this.chkSincro = new System.Windows.Forms.CheckBox();
			this.chkSortides = new System.Windows.Forms.CheckBox();
			this.chkProtocol = new System.Windows.Forms.CheckBox();
			this.chkRelacions = new System.Windows.Forms.CheckBox();
			this.chkCurva = new System.Windows.Forms.CheckBox();
			this.chkCalidad = new System.Windows.Forms.CheckBox();
			this.chkIden = new System.Windows.Forms.CheckBox();
			this.chkIcp = new System.Windows.Forms.CheckBox();
			this.chkCierres = new System.Windows.Forms.CheckBox();
			this.chkComunicacions = new System.Windows.Forms.CheckBox();
			this.picCalidad = new System.Windows.Forms.PictureBox();
			this.lblCalidad = new System.Windows.Forms.Label();
			this.picCierres = new System.Windows.Forms.PictureBox();
			this.lblCierres = new System.Windows.Forms.Label();
			this.picSincro = new System.Windows.Forms.PictureBox();
			this.lblIcp = new System.Windows.Forms.Label();
			this.picRelTRansf = new System.Windows.Forms.PictureBox();
			this.lblRelaciones = new System.Windows.Forms.Label();
			this.picCurva = new System.Windows.Forms.PictureBox();
			this.lblAjuste = new System.Windows.Forms.Label();
			this.picSalidas = new System.Windows.Forms.PictureBox();
			this.picIdentificador = new System.Windows.Forms.PictureBox();
			this.picComunicacions = new System.Windows.Forms.PictureBox();
			this.picAjusteH = new System.Windows.Forms.PictureBox();
			this.lblCurva = new System.Windows.Forms.Label();
			this.lblSincro = new System.Windows.Forms.Label();
			this.lblSalidas = new System.Windows.Forms.Label();
			this.picIcp = new System.Windows.Forms.PictureBox();
			this.lblComunicaciones = new System.Windows.Forms.Label();
			this.picProtocol = new System.Windows.Forms.PictureBox();
			this.lblProtocolo = new System.Windows.Forms.Label();
			this.lblIdent = new System.Windows.Forms.Label();
			this.imgResultat = new System.Windows.Forms.ImageList(this.components);
			this.grpLabels.SuspendLayout();
			this.grpTarificacion.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picAct6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picAct5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picAct4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picDel6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picDel5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picDel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picDel4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picDel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picDel3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picTemporades6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picTemporades5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picTemporades4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picTemporades3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picCierre6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picPotencia6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picEspeciales6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picFestivos6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picTemporades2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picCierre5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picPotencia5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picTemporades1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picFestivos1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picEspeciales5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picFestivos2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picFestivos5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picEspeciales2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picCierre1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picCierre4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picPotencia2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picPotencia4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picCierre2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picEspeciales1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picEspeciales4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picFestivos4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picFestivos3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picPotencia1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picEspeciales3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picCierre3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picPotencia3)).BeginInit();
			this.grpOtros.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picCoordenadas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picTgct)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picCalidad)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picCierres)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picSincro)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picRelTRansf)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picCurva)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picSalidas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picIdentificador)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picComunicacions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picAjusteH)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picIcp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picProtocol)).BeginInit();
			this.SuspendLayout();
			// 
			// grpLabels
			// 
			this.grpLabels.BackColor = System.Drawing.Color.FromArgb(248, 252, 248);
			this.grpLabels.Controls.Add(this.grpTarificacion);
			this.grpLabels.Controls.Add(this.grpOtros);
			resources.ApplyResources(this.grpLabels, "grpLabels");
			this.grpLabels.Name = "grpLabels";
			this.grpLabels.TabStop = false;
			// 
			// grpTarificacion
			// 
			this.grpTarificacion.BackColor = System.Drawing.Color.FromArgb(253, 240, 255);
			this.grpTarificacion.Controls.Add(this.butLatente3);
			this.grpTarificacion.Controls.Add(this.butLatente2);
			this.grpTarificacion.Controls.Add(this.butLatente1);
			this.grpTarificacion.Controls.Add(this.butContrato3);
			this.grpTarificacion.Controls.Add(this.butContrato2);
			this.grpTarificacion.Controls.Add(this.butContrato1);
			this.grpTarificacion.Controls.Add(this.chkActL3);
			this.grpTarificacion.Controls.Add(this.chkActL2);
			this.grpTarificacion.Controls.Add(this.chkActL1);
			this.grpTarificacion.Controls.Add(this.picAct6);
			this.grpTarificacion.Controls.Add(this.lblActivacion);
			this.grpTarificacion.Controls.Add(this.picAct5);
			this.grpTarificacion.Controls.Add(this.picAct4);
			this.grpTarificacion.Controls.Add(this.chkDelL3);
			this.grpTarificacion.Controls.Add(this.chkDelL2);
			this.grpTarificacion.Controls.Add(this.chkDelL1);
			this.grpTarificacion.Controls.Add(this.chkDelC3);
			this.grpTarificacion.Controls.Add(this.chkDelC2);
			this.grpTarificacion.Controls.Add(this.chkDelC1);
			this.grpTarificacion.Controls.Add(this.picDel6);
			this.grpTarificacion.Controls.Add(this.lblBorrar);
			this.grpTarificacion.Controls.Add(this.picDel5);
			this.grpTarificacion.Controls.Add(this.picDel1);
			this.grpTarificacion.Controls.Add(this.picDel4);
			this.grpTarificacion.Controls.Add(this.picDel2);
			this.grpTarificacion.Controls.Add(this.picDel3);
			this.grpTarificacion.Controls.Add(this.chkCieL3);
			this.grpTarificacion.Controls.Add(this.chkPowL3);
			this.grpTarificacion.Controls.Add(this.chkEspL3);
			this.grpTarificacion.Controls.Add(this.chkFesL3);
			this.grpTarificacion.Controls.Add(this.chkTempL3);
			this.grpTarificacion.Controls.Add(this.chkCieL2);
			this.grpTarificacion.Controls.Add(this.chkPowL2);
			this.grpTarificacion.Controls.Add(this.chkEspL2);
			this.grpTarificacion.Controls.Add(this.chkFesL2);
			this.grpTarificacion.Controls.Add(this.chkTempL2);
			this.grpTarificacion.Controls.Add(this.chkCieL1);
			this.grpTarificacion.Controls.Add(this.chkPowL1);
			this.grpTarificacion.Controls.Add(this.chkEspL1);
			this.grpTarificacion.Controls.Add(this.chkFesL1);
			this.grpTarificacion.Controls.Add(this.chkTempL1);
			this.grpTarificacion.Controls.Add(this.chkCieC3);
			this.grpTarificacion.Controls.Add(this.chkPowC3);
			this.grpTarificacion.Controls.Add(this.chkEspC3);
			this.grpTarificacion.Controls.Add(this.chkFesC3);
			this.grpTarificacion.Controls.Add(this.chkTempC3);
			this.grpTarificacion.Controls.Add(this.chkCieC2);
			this.grpTarificacion.Controls.Add(this.chkPowC2);
			this.grpTarificacion.Controls.Add(this.chkEspC2);
			this.grpTarificacion.Controls.Add(this.chkFesC2);
			this.grpTarificacion.Controls.Add(this.chkTempC2);
			this.grpTarificacion.Controls.Add(this.chkCieC1);
			this.grpTarificacion.Controls.Add(this.chkPowC1);
			this.grpTarificacion.Controls.Add(this.chkEspC1);
			this.grpTarificacion.Controls.Add(this.chkFesC1);
			this.grpTarificacion.Controls.Add(this.chkTempC1);
			this.grpTarificacion.Controls.Add(this.picTemporades6);
			this.grpTarificacion.Controls.Add(this.picTemporades5);
			this.grpTarificacion.Controls.Add(this.lblTemporadas);
			this.grpTarificacion.Controls.Add(this.picTemporades4);
			this.grpTarificacion.Controls.Add(this.lblFestivos);
			this.grpTarificacion.Controls.Add(this.picTemporades3);
			this.grpTarificacion.Controls.Add(this.lblEspeciales);
			this.grpTarificacion.Controls.Add(this.picCierre6);
			this.grpTarificacion.Controls.Add(this.lblPotencia);
			this.grpTarificacion.Controls.Add(this.picPotencia6);
			this.grpTarificacion.Controls.Add(this.lblCFact);
			this.grpTarificacion.Controls.Add(this.picEspeciales6);
			this.grpTarificacion.Controls.Add(this.picFestivos6);
			this.grpTarificacion.Controls.Add(this.picTemporades2);
			this.grpTarificacion.Controls.Add(this.picCierre5);
			this.grpTarificacion.Controls.Add(this.picPotencia5);
			this.grpTarificacion.Controls.Add(this.picTemporades1);
			this.grpTarificacion.Controls.Add(this.picFestivos1);
			this.grpTarificacion.Controls.Add(this.picEspeciales5);
			this.grpTarificacion.Controls.Add(this.picFestivos2);
			this.grpTarificacion.Controls.Add(this.picFestivos5);
			this.grpTarificacion.Controls.Add(this.picEspeciales2);
			this.grpTarificacion.Controls.Add(this.picCierre1);
			this.grpTarificacion.Controls.Add(this.picCierre4);
			this.grpTarificacion.Controls.Add(this.picPotencia2);
			this.grpTarificacion.Controls.Add(this.picPotencia4);
			this.grpTarificacion.Controls.Add(this.picCierre2);
			this.grpTarificacion.Controls.Add(this.picEspeciales1);
			this.grpTarificacion.Controls.Add(this.picEspeciales4);
			this.grpTarificacion.Controls.Add(this.picFestivos4);
			this.grpTarificacion.Controls.Add(this.picFestivos3);
			this.grpTarificacion.Controls.Add(this.picPotencia1);
			this.grpTarificacion.Controls.Add(this.picEspeciales3);
			this.grpTarificacion.Controls.Add(this.picCierre3);
			this.grpTarificacion.Controls.Add(this.picPotencia3);
			this.grpTarificacion.Controls.Add(this.shpBorrar);
			resources.ApplyResources(this.grpTarificacion, "grpTarificacion");
			this.grpTarificacion.Name = "grpTarificacion";
			this.grpTarificacion.TabStop = false;
			// 
			// butLatente3
			// 
			resources.ApplyResources(this.butLatente3, "butLatente3");
			this.butLatente3.Name = "butLatente3";
			this.butLatente3.UseVisualStyleBackColor = true;
			this.butLatente3.Click += new System.EventHandler(this.butLatente3_Click);
			// 
			// butLatente2
			// 
			resources.ApplyResources(this.butLatente2, "butLatente2");
			this.butLatente2.Name = "butLatente2";
			this.butLatente2.UseVisualStyleBackColor = true;
			this.butLatente2.Click += new System.EventHandler(this.butLatente2_Click);
			// 
			// butLatente1
			// 
			resources.ApplyResources(this.butLatente1, "butLatente1");
			this.butLatente1.Name = "butLatente1";
			this.butLatente1.UseVisualStyleBackColor = true;
			this.butLatente1.Click += new System.EventHandler(this.butLatente1_Click);
			// 
			// butContrato3
			// 
			resources.ApplyResources(this.butContrato3, "butContrato3");
			this.butContrato3.Name = "butContrato3";
			this.butContrato3.UseVisualStyleBackColor = true;
			this.butContrato3.Click += new System.EventHandler(this.butContrato3_Click);
			// 
			// butContrato2
			// 
			resources.ApplyResources(this.butContrato2, "butContrato2");
			this.butContrato2.Name = "butContrato2";
			this.butContrato2.UseVisualStyleBackColor = true;
			this.butContrato2.Click += new System.EventHandler(this.butContrato2_Click);
			// 
			// butContrato1
			// 
			resources.ApplyResources(this.butContrato1, "butContrato1");
			this.butContrato1.Name = "butContrato1";
			this.butContrato1.UseVisualStyleBackColor = true;
			this.butContrato1.Click += new System.EventHandler(this.butContrato1_Click);
			// 
			// chkActL3
			// 
			resources.ApplyResources(this.chkActL3, "chkActL3");
			this.chkActL3.Name = "chkActL3";
			this.chkActL3.UseVisualStyleBackColor = true;
			// 
			// chkActL2
			// 
			resources.ApplyResources(this.chkActL2, "chkActL2");
			this.chkActL2.Name = "chkActL2";
			this.chkActL2.UseVisualStyleBackColor = true;
			// 
			// chkActL1
			// 
			resources.ApplyResources(this.chkActL1, "chkActL1");
			this.chkActL1.Name = "chkActL1";
			this.chkActL1.UseVisualStyleBackColor = true;
			// 
			// picAct6
			// 
			this.picAct6.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picAct6, "picAct6");
			this.picAct6.Name = "picAct6";
			this.picAct6.TabStop = false;
			// 
			// lblActivacion
			// 
			resources.ApplyResources(this.lblActivacion, "lblActivacion");
			this.lblActivacion.Name = "lblActivacion";
			// 
			// picAct5
			// 
			this.picAct5.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picAct5, "picAct5");
			this.picAct5.Name = "picAct5";
			this.picAct5.TabStop = false;
			// 
			// picAct4
			// 
			this.picAct4.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picAct4, "picAct4");
			this.picAct4.Name = "picAct4";
			this.picAct4.TabStop = false;
			// 
			// chkDelL3
			// 
			resources.ApplyResources(this.chkDelL3, "chkDelL3");
			this.chkDelL3.Name = "chkDelL3";
			this.chkDelL3.UseVisualStyleBackColor = true;
			// 
			// chkDelL2
			// 
			resources.ApplyResources(this.chkDelL2, "chkDelL2");
			this.chkDelL2.Name = "chkDelL2";
			this.chkDelL2.UseVisualStyleBackColor = true;
			// 
			// chkDelL1
			// 
			resources.ApplyResources(this.chkDelL1, "chkDelL1");
			this.chkDelL1.Name = "chkDelL1";
			this.chkDelL1.UseVisualStyleBackColor = true;
			// 
			// chkDelC3
			// 
			resources.ApplyResources(this.chkDelC3, "chkDelC3");
			this.chkDelC3.Name = "chkDelC3";
			this.chkDelC3.UseVisualStyleBackColor = true;
			// 
			// chkDelC2
			// 
			resources.ApplyResources(this.chkDelC2, "chkDelC2");
			this.chkDelC2.Name = "chkDelC2";
			this.chkDelC2.UseVisualStyleBackColor = true;
			// 
			// chkDelC1
			// 
			resources.ApplyResources(this.chkDelC1, "chkDelC1");
			this.chkDelC1.Name = "chkDelC1";
			this.chkDelC1.UseVisualStyleBackColor = true;
			// 
			// picDel6
			// 
			this.picDel6.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picDel6, "picDel6");
			this.picDel6.Name = "picDel6";
			this.picDel6.TabStop = false;
			// 
			// lblBorrar
			// 
			resources.ApplyResources(this.lblBorrar, "lblBorrar");
			this.lblBorrar.Name = "lblBorrar";
			// 
			// picDel5
			// 
			this.picDel5.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picDel5, "picDel5");
			this.picDel5.Name = "picDel5";
			this.picDel5.TabStop = false;
			// 
			// picDel1
			// 
			this.picDel1.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picDel1, "picDel1");
			this.picDel1.Name = "picDel1";
			this.picDel1.TabStop = false;
			// 
			// picDel4
			// 
			this.picDel4.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picDel4, "picDel4");
			this.picDel4.Name = "picDel4";
			this.picDel4.TabStop = false;
			// 
			// picDel2
			// 
			this.picDel2.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picDel2, "picDel2");
			this.picDel2.Name = "picDel2";
			this.picDel2.TabStop = false;
			// 
			// picDel3
			// 
			this.picDel3.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picDel3, "picDel3");
			this.picDel3.Name = "picDel3";
			this.picDel3.TabStop = false;
			// 
			// chkCieL3
			// 
			resources.ApplyResources(this.chkCieL3, "chkCieL3");
			this.chkCieL3.Name = "chkCieL3";
			this.chkCieL3.UseVisualStyleBackColor = true;
			// 
			// chkPowL3
			// 
			resources.ApplyResources(this.chkPowL3, "chkPowL3");
			this.chkPowL3.Name = "chkPowL3";
			this.chkPowL3.UseVisualStyleBackColor = true;
			// 
			// chkEspL3
			// 
			resources.ApplyResources(this.chkEspL3, "chkEspL3");
			this.chkEspL3.Name = "chkEspL3";
			this.chkEspL3.UseVisualStyleBackColor = true;
			// 
			// chkFesL3
			// 
			resources.ApplyResources(this.chkFesL3, "chkFesL3");
			this.chkFesL3.Name = "chkFesL3";
			this.chkFesL3.UseVisualStyleBackColor = true;
			// 
			// chkTempL3
			// 
			resources.ApplyResources(this.chkTempL3, "chkTempL3");
			this.chkTempL3.Name = "chkTempL3";
			this.chkTempL3.UseVisualStyleBackColor = true;
			// 
			// chkCieL2
			// 
			resources.ApplyResources(this.chkCieL2, "chkCieL2");
			this.chkCieL2.Name = "chkCieL2";
			this.chkCieL2.UseVisualStyleBackColor = true;
			// 
			// chkPowL2
			// 
			resources.ApplyResources(this.chkPowL2, "chkPowL2");
			this.chkPowL2.Name = "chkPowL2";
			this.chkPowL2.UseVisualStyleBackColor = true;
			// 
			// chkEspL2
			// 
			resources.ApplyResources(this.chkEspL2, "chkEspL2");
			this.chkEspL2.Name = "chkEspL2";
			this.chkEspL2.UseVisualStyleBackColor = true;
			// 
			// chkFesL2
			// 
			resources.ApplyResources(this.chkFesL2, "chkFesL2");
			this.chkFesL2.Name = "chkFesL2";
			this.chkFesL2.UseVisualStyleBackColor = true;
			// 
			// chkTempL2
			// 
			resources.ApplyResources(this.chkTempL2, "chkTempL2");
			this.chkTempL2.Name = "chkTempL2";
			this.chkTempL2.UseVisualStyleBackColor = true;
			// 
			// chkCieL1
			// 
			resources.ApplyResources(this.chkCieL1, "chkCieL1");
			this.chkCieL1.Name = "chkCieL1";
			this.chkCieL1.UseVisualStyleBackColor = true;
			// 
			// chkPowL1
			// 
			resources.ApplyResources(this.chkPowL1, "chkPowL1");
			this.chkPowL1.Name = "chkPowL1";
			this.chkPowL1.UseVisualStyleBackColor = true;
			// 
			// chkEspL1
			// 
			resources.ApplyResources(this.chkEspL1, "chkEspL1");
			this.chkEspL1.Name = "chkEspL1";
			this.chkEspL1.UseVisualStyleBackColor = true;
			// 
			// chkFesL1
			// 
			resources.ApplyResources(this.chkFesL1, "chkFesL1");
			this.chkFesL1.Name = "chkFesL1";
			this.chkFesL1.UseVisualStyleBackColor = true;
			// 
			// chkTempL1
			// 
			resources.ApplyResources(this.chkTempL1, "chkTempL1");
			this.chkTempL1.Name = "chkTempL1";
			this.chkTempL1.UseVisualStyleBackColor = true;
			// 
			// chkCieC3
			// 
			resources.ApplyResources(this.chkCieC3, "chkCieC3");
			this.chkCieC3.Name = "chkCieC3";
			this.chkCieC3.UseVisualStyleBackColor = true;
			// 
			// chkPowC3
			// 
			resources.ApplyResources(this.chkPowC3, "chkPowC3");
			this.chkPowC3.Name = "chkPowC3";
			this.chkPowC3.UseVisualStyleBackColor = true;
			// 
			// chkEspC3
			// 
			resources.ApplyResources(this.chkEspC3, "chkEspC3");
			this.chkEspC3.Name = "chkEspC3";
			this.chkEspC3.UseVisualStyleBackColor = true;
			// 
			// chkFesC3
			// 
			resources.ApplyResources(this.chkFesC3, "chkFesC3");
			this.chkFesC3.Name = "chkFesC3";
			this.chkFesC3.UseVisualStyleBackColor = true;
			// 
			// chkTempC3
			// 
			resources.ApplyResources(this.chkTempC3, "chkTempC3");
			this.chkTempC3.Name = "chkTempC3";
			this.chkTempC3.UseVisualStyleBackColor = true;
			// 
			// chkCieC2
			// 
			resources.ApplyResources(this.chkCieC2, "chkCieC2");
			this.chkCieC2.Name = "chkCieC2";
			this.chkCieC2.UseVisualStyleBackColor = true;
			// 
			// chkPowC2
			// 
			resources.ApplyResources(this.chkPowC2, "chkPowC2");
			this.chkPowC2.Name = "chkPowC2";
			this.chkPowC2.UseVisualStyleBackColor = true;
			// 
			// chkEspC2
			// 
			resources.ApplyResources(this.chkEspC2, "chkEspC2");
			this.chkEspC2.Name = "chkEspC2";
			this.chkEspC2.UseVisualStyleBackColor = true;
			// 
			// chkFesC2
			// 
			resources.ApplyResources(this.chkFesC2, "chkFesC2");
			this.chkFesC2.Name = "chkFesC2";
			this.chkFesC2.UseVisualStyleBackColor = true;
			// 
			// chkTempC2
			// 
			resources.ApplyResources(this.chkTempC2, "chkTempC2");
			this.chkTempC2.Name = "chkTempC2";
			this.chkTempC2.UseVisualStyleBackColor = true;
			// 
			// chkCieC1
			// 
			resources.ApplyResources(this.chkCieC1, "chkCieC1");
			this.chkCieC1.Name = "chkCieC1";
			this.chkCieC1.UseVisualStyleBackColor = true;
			// 
			// chkPowC1
			// 
			resources.ApplyResources(this.chkPowC1, "chkPowC1");
			this.chkPowC1.Name = "chkPowC1";
			this.chkPowC1.UseVisualStyleBackColor = true;
			// 
			// chkEspC1
			// 
			resources.ApplyResources(this.chkEspC1, "chkEspC1");
			this.chkEspC1.Name = "chkEspC1";
			this.chkEspC1.UseVisualStyleBackColor = true;
			// 
			// chkFesC1
			// 
			resources.ApplyResources(this.chkFesC1, "chkFesC1");
			this.chkFesC1.Name = "chkFesC1";
			this.chkFesC1.UseVisualStyleBackColor = true;
			// 
			// chkTempC1
			// 
			resources.ApplyResources(this.chkTempC1, "chkTempC1");
			this.chkTempC1.Name = "chkTempC1";
			this.chkTempC1.UseVisualStyleBackColor = true;
			// 
			// picTemporades6
			// 
			this.picTemporades6.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picTemporades6, "picTemporades6");
			this.picTemporades6.Name = "picTemporades6";
			this.picTemporades6.TabStop = false;
			// 
			// picTemporades5
			// 
			this.picTemporades5.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picTemporades5, "picTemporades5");
			this.picTemporades5.Name = "picTemporades5";
			this.picTemporades5.TabStop = false;
			// 
			// lblTemporadas
			// 
			resources.ApplyResources(this.lblTemporadas, "lblTemporadas");
			this.lblTemporadas.Name = "lblTemporadas";
			// 
			// picTemporades4
			// 
			this.picTemporades4.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picTemporades4, "picTemporades4");
			this.picTemporades4.Name = "picTemporades4";
			this.picTemporades4.TabStop = false;
			// 
			// lblFestivos
			// 
			resources.ApplyResources(this.lblFestivos, "lblFestivos");
			this.lblFestivos.Name = "lblFestivos";
			// 
			// picTemporades3
			// 
			this.picTemporades3.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picTemporades3, "picTemporades3");
			this.picTemporades3.Name = "picTemporades3";
			this.picTemporades3.TabStop = false;
			// 
			// lblEspeciales
			// 
			resources.ApplyResources(this.lblEspeciales, "lblEspeciales");
			this.lblEspeciales.Name = "lblEspeciales";
			// 
			// picCierre6
			// 
			this.picCierre6.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picCierre6, "picCierre6");
			this.picCierre6.Name = "picCierre6";
			this.picCierre6.TabStop = false;
			// 
			// lblPotencia
			// 
			resources.ApplyResources(this.lblPotencia, "lblPotencia");
			this.lblPotencia.Name = "lblPotencia";
			// 
			// picPotencia6
			// 
			this.picPotencia6.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picPotencia6, "picPotencia6");
			this.picPotencia6.Name = "picPotencia6";
			this.picPotencia6.TabStop = false;
			// 
			// lblCFact
			// 
			resources.ApplyResources(this.lblCFact, "lblCFact");
			this.lblCFact.Name = "lblCFact";
			// 
			// picEspeciales6
			// 
			this.picEspeciales6.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picEspeciales6, "picEspeciales6");
			this.picEspeciales6.Name = "picEspeciales6";
			this.picEspeciales6.TabStop = false;
			// 
			// picFestivos6
			// 
			this.picFestivos6.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picFestivos6, "picFestivos6");
			this.picFestivos6.Name = "picFestivos6";
			this.picFestivos6.TabStop = false;
			// 
			// picTemporades2
			// 
			this.picTemporades2.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picTemporades2, "picTemporades2");
			this.picTemporades2.Name = "picTemporades2";
			this.picTemporades2.TabStop = false;
			// 
			// picCierre5
			// 
			this.picCierre5.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picCierre5, "picCierre5");
			this.picCierre5.Name = "picCierre5";
			this.picCierre5.TabStop = false;
			// 
			// picPotencia5
			// 
			this.picPotencia5.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picPotencia5, "picPotencia5");
			this.picPotencia5.Name = "picPotencia5";
			this.picPotencia5.TabStop = false;
			// 
			// picTemporades1
			// 
			this.picTemporades1.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picTemporades1, "picTemporades1");
			this.picTemporades1.Name = "picTemporades1";
			this.picTemporades1.TabStop = false;
			// 
			// picFestivos1
			// 
			this.picFestivos1.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picFestivos1, "picFestivos1");
			this.picFestivos1.Name = "picFestivos1";
			this.picFestivos1.TabStop = false;
			// 
			// picEspeciales5
			// 
			this.picEspeciales5.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picEspeciales5, "picEspeciales5");
			this.picEspeciales5.Name = "picEspeciales5";
			this.picEspeciales5.TabStop = false;
			// 
			// picFestivos2
			// 
			this.picFestivos2.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picFestivos2, "picFestivos2");
			this.picFestivos2.Name = "picFestivos2";
			this.picFestivos2.TabStop = false;
			// 
			// picFestivos5
			// 
			this.picFestivos5.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picFestivos5, "picFestivos5");
			this.picFestivos5.Name = "picFestivos5";
			this.picFestivos5.TabStop = false;
			// 
			// picEspeciales2
			// 
			this.picEspeciales2.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picEspeciales2, "picEspeciales2");
			this.picEspeciales2.Name = "picEspeciales2";
			this.picEspeciales2.TabStop = false;
			// 
			// picCierre1
			// 
			this.picCierre1.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picCierre1, "picCierre1");
			this.picCierre1.Name = "picCierre1";
			this.picCierre1.TabStop = false;
			// 
			// picCierre4
			// 
			this.picCierre4.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picCierre4, "picCierre4");
			this.picCierre4.Name = "picCierre4";
			this.picCierre4.TabStop = false;
			// 
			// picPotencia2
			// 
			this.picPotencia2.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picPotencia2, "picPotencia2");
			this.picPotencia2.Name = "picPotencia2";
			this.picPotencia2.TabStop = false;
			// 
			// picPotencia4
			// 
			this.picPotencia4.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picPotencia4, "picPotencia4");
			this.picPotencia4.Name = "picPotencia4";
			this.picPotencia4.TabStop = false;
			// 
			// picCierre2
			// 
			this.picCierre2.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picCierre2, "picCierre2");
			this.picCierre2.Name = "picCierre2";
			this.picCierre2.TabStop = false;
			// 
			// picEspeciales1
			// 
			this.picEspeciales1.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picEspeciales1, "picEspeciales1");
			this.picEspeciales1.Name = "picEspeciales1";
			this.picEspeciales1.TabStop = false;
			// 
			// picEspeciales4
			// 
			this.picEspeciales4.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picEspeciales4, "picEspeciales4");
			this.picEspeciales4.Name = "picEspeciales4";
			this.picEspeciales4.TabStop = false;
			// 
			// picFestivos4
			// 
			this.picFestivos4.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picFestivos4, "picFestivos4");
			this.picFestivos4.Name = "picFestivos4";
			this.picFestivos4.TabStop = false;
			// 
			// picFestivos3
			// 
			this.picFestivos3.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picFestivos3, "picFestivos3");
			this.picFestivos3.Name = "picFestivos3";
			this.picFestivos3.TabStop = false;
			// 
			// picPotencia1
			// 
			this.picPotencia1.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picPotencia1, "picPotencia1");
			this.picPotencia1.Name = "picPotencia1";
			this.picPotencia1.TabStop = false;
			// 
			// picEspeciales3
			// 
			this.picEspeciales3.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picEspeciales3, "picEspeciales3");
			this.picEspeciales3.Name = "picEspeciales3";
			this.picEspeciales3.TabStop = false;
			// 
			// picCierre3
			// 
			this.picCierre3.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picCierre3, "picCierre3");
			this.picCierre3.Name = "picCierre3";
			this.picCierre3.TabStop = false;
			// 
			// picPotencia3
			// 
			this.picPotencia3.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picPotencia3, "picPotencia3");
			this.picPotencia3.Name = "picPotencia3";
			this.picPotencia3.TabStop = false;
			// 
			// shpBorrar
			// 
			resources.ApplyResources(this.shpBorrar, "shpBorrar");
			this.shpBorrar.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.shpBorrar.BorderColor = System.Drawing.Color.FromArgb(255, 105, 145);
			this.shpBorrar.BorderStyle = System.Drawing.Drawing2D.DashStyle.Solid;
			this.shpBorrar.BorderWidth = 3;
			this.shpBorrar.CenterColor = System.Drawing.Color.FromArgb(100, 255, 0, 0);
			this.shpBorrar.Name = "shpBorrar";
			this.shpBorrar.Shape = ShapeControl.ShapeType.Rectangle;
			this.shpBorrar.SurroundColor = System.Drawing.Color.FromArgb(100, 0, 255, 255);
			this.shpBorrar.UseGradient = false;
			// 
			// grpOtros
			// 
			this.grpOtros.BackColor = System.Drawing.Color.FromArgb(255, 248, 234);
			this.grpOtros.Controls.Add(this.chkCoordenadas);
			this.grpOtros.Controls.Add(this.picCoordenadas);
			this.grpOtros.Controls.Add(this.lblCoord);
			this.grpOtros.Controls.Add(this.chkTgct);
			this.grpOtros.Controls.Add(this.picTgct);
			this.grpOtros.Controls.Add(this.lblCalidadCt);
			this.grpOtros.Controls.Add(this.chkAjusteH);
			this.grpOtros.Controls.Add(this.chkSincro);
			this.grpOtros.Controls.Add(this.chkSortides);
			this.grpOtros.Controls.Add(this.chkProtocol);
			this.grpOtros.Controls.Add(this.chkRelacions);
			this.grpOtros.Controls.Add(this.chkCurva);
			this.grpOtros.Controls.Add(this.chkCalidad);
			this.grpOtros.Controls.Add(this.chkIden);
			this.grpOtros.Controls.Add(this.chkIcp);
			this.grpOtros.Controls.Add(this.chkCierres);
			this.grpOtros.Controls.Add(this.chkComunicacions);
			this.grpOtros.Controls.Add(this.picCalidad);
			this.grpOtros.Controls.Add(this.lblCalidad);
			this.grpOtros.Controls.Add(this.picCierres);
			this.grpOtros.Controls.Add(this.lblCierres);
			this.grpOtros.Controls.Add(this.picSincro);
			this.grpOtros.Controls.Add(this.lblIcp);
			this.grpOtros.Controls.Add(this.picRelTRansf);
			this.grpOtros.Controls.Add(this.lblRelaciones);
			this.grpOtros.Controls.Add(this.picCurva);
			this.grpOtros.Controls.Add(this.lblAjuste);
			this.grpOtros.Controls.Add(this.picSalidas);
			this.grpOtros.Controls.Add(this.picIdentificador);
			this.grpOtros.Controls.Add(this.picComunicacions);
			this.grpOtros.Controls.Add(this.picAjusteH);
			this.grpOtros.Controls.Add(this.lblCurva);
			this.grpOtros.Controls.Add(this.lblSincro);
			this.grpOtros.Controls.Add(this.lblSalidas);
			this.grpOtros.Controls.Add(this.picIcp);
			this.grpOtros.Controls.Add(this.lblComunicaciones);
			this.grpOtros.Controls.Add(this.picProtocol);
			this.grpOtros.Controls.Add(this.lblProtocolo);
			this.grpOtros.Controls.Add(this.lblIdent);
			resources.ApplyResources(this.grpOtros, "grpOtros");
			this.grpOtros.Name = "grpOtros";
			this.grpOtros.TabStop = false;
			// 
			// chkCoordenadas
			// 
			resources.ApplyResources(this.chkCoordenadas, "chkCoordenadas");
			this.chkCoordenadas.Name = "chkCoordenadas";
			this.chkCoordenadas.UseVisualStyleBackColor = true;
			// 
			// picCoordenadas
			// 
			this.picCoordenadas.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picCoordenadas, "picCoordenadas");
			this.picCoordenadas.Name = "picCoordenadas";
			this.picCoordenadas.TabStop = false;
			// 
			// lblCoord
			// 
			resources.ApplyResources(this.lblCoord, "lblCoord");
			this.lblCoord.BackColor = System.Drawing.Color.Transparent;
			this.lblCoord.Name = "lblCoord";
			// 
			// chkTgct
			// 
			resources.ApplyResources(this.chkTgct, "chkTgct");
			this.chkTgct.Name = "chkTgct";
			this.chkTgct.UseVisualStyleBackColor = true;
			// 
			// picTgct
			// 
			this.picTgct.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picTgct, "picTgct");
			this.picTgct.Name = "picTgct";
			this.picTgct.TabStop = false;
			// 
			// lblCalidadCt
			// 
			resources.ApplyResources(this.lblCalidadCt, "lblCalidadCt");
			this.lblCalidadCt.BackColor = System.Drawing.Color.Transparent;
			this.lblCalidadCt.Name = "lblCalidadCt";
			// 
			// chkAjusteH
			// 
			resources.ApplyResources(this.chkAjusteH, "chkAjusteH");
			this.chkAjusteH.Name = "chkAjusteH";
			this.chkAjusteH.UseVisualStyleBackColor = true;
			// 
			// chkSincro
			// 
			resources.ApplyResources(this.chkSincro, "chkSincro");
			this.chkSincro.Name = "chkSincro";
			this.chkSincro.UseVisualStyleBackColor = true;
			// 
			// chkSortides
			// 
			resources.ApplyResources(this.chkSortides, "chkSortides");
			this.chkSortides.Name = "chkSortides";
			this.chkSortides.UseVisualStyleBackColor = true;
			// 
			// chkProtocol
			// 
			resources.ApplyResources(this.chkProtocol, "chkProtocol");
			this.chkProtocol.Name = "chkProtocol";
			this.chkProtocol.UseVisualStyleBackColor = true;
			// 
			// chkRelacions
			// 
			resources.ApplyResources(this.chkRelacions, "chkRelacions");
			this.chkRelacions.Name = "chkRelacions";
			this.chkRelacions.UseVisualStyleBackColor = true;
			// 
			// chkCurva
			// 
			resources.ApplyResources(this.chkCurva, "chkCurva");
			this.chkCurva.Name = "chkCurva";
			this.chkCurva.UseVisualStyleBackColor = true;
			// 
			// chkCalidad
			// 
			resources.ApplyResources(this.chkCalidad, "chkCalidad");
			this.chkCalidad.Name = "chkCalidad";
			this.chkCalidad.UseVisualStyleBackColor = true;
			// 
			// chkIden
			// 
			resources.ApplyResources(this.chkIden, "chkIden");
			this.chkIden.Name = "chkIden";
			this.chkIden.UseVisualStyleBackColor = true;
			// 
			// chkIcp
			// 
			resources.ApplyResources(this.chkIcp, "chkIcp");
			this.chkIcp.Name = "chkIcp";
			this.chkIcp.UseVisualStyleBackColor = true;
			// 
			// chkCierres
			// 
			resources.ApplyResources(this.chkCierres, "chkCierres");
			this.chkCierres.Name = "chkCierres";
			this.chkCierres.UseVisualStyleBackColor = true;
			// 
			// chkComunicacions
			// 
			resources.ApplyResources(this.chkComunicacions, "chkComunicacions");
			this.chkComunicacions.Name = "chkComunicacions";
			this.chkComunicacions.UseVisualStyleBackColor = true;
			// 
			// picCalidad
			// 
			this.picCalidad.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picCalidad, "picCalidad");
			this.picCalidad.Name = "picCalidad";
			this.picCalidad.TabStop = false;
			// 
			// lblCalidad
			// 
			resources.ApplyResources(this.lblCalidad, "lblCalidad");
			this.lblCalidad.BackColor = System.Drawing.Color.Transparent;
			this.lblCalidad.Name = "lblCalidad";
			// 
			// picCierres
			// 
			this.picCierres.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picCierres, "picCierres");
			this.picCierres.Name = "picCierres";
			this.picCierres.TabStop = false;
			// 
			// lblCierres
			// 
			resources.ApplyResources(this.lblCierres, "lblCierres");
			this.lblCierres.BackColor = System.Drawing.Color.Transparent;
			this.lblCierres.Name = "lblCierres";
			// 
			// picSincro
			// 
			this.picSincro.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picSincro, "picSincro");
			this.picSincro.Name = "picSincro";
			this.picSincro.TabStop = false;
			// 
			// lblIcp
			// 
			resources.ApplyResources(this.lblIcp, "lblIcp");
			this.lblIcp.BackColor = System.Drawing.Color.Transparent;
			this.lblIcp.Name = "lblIcp";
			// 
			// picRelTRansf
			// 
			this.picRelTRansf.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picRelTRansf, "picRelTRansf");
			this.picRelTRansf.Name = "picRelTRansf";
			this.picRelTRansf.TabStop = false;
			// 
			// lblRelaciones
			// 
			resources.ApplyResources(this.lblRelaciones, "lblRelaciones");
			this.lblRelaciones.BackColor = System.Drawing.Color.Transparent;
			this.lblRelaciones.Name = "lblRelaciones";
			// 
			// picCurva
			// 
			this.picCurva.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picCurva, "picCurva");
			this.picCurva.Name = "picCurva";
			this.picCurva.TabStop = false;
			// 
			// lblAjuste
			// 
			resources.ApplyResources(this.lblAjuste, "lblAjuste");
			this.lblAjuste.BackColor = System.Drawing.Color.Transparent;
			this.lblAjuste.Name = "lblAjuste";
			// 
			// picSalidas
			// 
			this.picSalidas.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picSalidas, "picSalidas");
			this.picSalidas.Name = "picSalidas";
			this.picSalidas.TabStop = false;
			// 
			// picIdentificador
			// 
			this.picIdentificador.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picIdentificador, "picIdentificador");
			this.picIdentificador.Name = "picIdentificador";
			this.picIdentificador.TabStop = false;
			// 
			// picComunicacions
			// 
			this.picComunicacions.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picComunicacions, "picComunicacions");
			this.picComunicacions.Name = "picComunicacions";
			this.picComunicacions.TabStop = false;
			// 
			// picAjusteH
			// 
			this.picAjusteH.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picAjusteH, "picAjusteH");
			this.picAjusteH.Name = "picAjusteH";
			this.picAjusteH.TabStop = false;
			// 
			// lblCurva
			// 
			resources.ApplyResources(this.lblCurva, "lblCurva");
			this.lblCurva.BackColor = System.Drawing.Color.Transparent;
			this.lblCurva.Name = "lblCurva";
			// 
			// lblSincro
			// 
			resources.ApplyResources(this.lblSincro, "lblSincro");
			this.lblSincro.BackColor = System.Drawing.Color.Transparent;
			this.lblSincro.Name = "lblSincro";
			// 
			// lblSalidas
			// 
			resources.ApplyResources(this.lblSalidas, "lblSalidas");
			this.lblSalidas.BackColor = System.Drawing.Color.Transparent;
			this.lblSalidas.Name = "lblSalidas";
			// 
			// picIcp
			// 
			this.picIcp.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picIcp, "picIcp");
			this.picIcp.Name = "picIcp";
			this.picIcp.TabStop = false;
			// 
			// lblComunicaciones
			// 
			resources.ApplyResources(this.lblComunicaciones, "lblComunicaciones");
			this.lblComunicaciones.BackColor = System.Drawing.Color.Transparent;
			this.lblComunicaciones.Name = "lblComunicaciones";
			// 
			// picProtocol
			// 
			this.picProtocol.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.picProtocol, "picProtocol");
			this.picProtocol.Name = "picProtocol";
			this.picProtocol.TabStop = false;
			// 
			// lblProtocolo
			// 
			resources.ApplyResources(this.lblProtocolo, "lblProtocolo");
			this.lblProtocolo.BackColor = System.Drawing.Color.Transparent;
			this.lblProtocolo.Name = "lblProtocolo";
			// 
			// lblIdent
			// 
			resources.ApplyResources(this.lblIdent, "lblIdent");
			this.lblIdent.BackColor = System.Drawing.Color.Transparent;
			this.lblIdent.Name = "lblIdent";
			// 
			// imgResultat
			// 
			this.imgResultat.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgResultat.ImageStream")));
			this.imgResultat.TransparentColor = System.Drawing.Color.Transparent;
			this.imgResultat.Images.SetKeyName(0, "ok.jpg");
			this.imgResultat.Images.SetKeyName(1, "ko1.png");
			this.imgResultat.Images.SetKeyName(2, "emblem-important.png");
			// 
			// FrmEnviar
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ControlBox = false;
			this.Controls.Add(this.grpLabels);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmEnviar";
			this.ShowInTaskbar = false;
			this.TopMost = true;
			this.grpLabels.ResumeLayout(false);
			this.grpTarificacion.ResumeLayout(false);
			this.grpTarificacion.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picAct6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picAct5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picAct4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picDel6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picDel5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picDel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picDel4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picDel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picDel3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picTemporades6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picTemporades5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picTemporades4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picTemporades3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picCierre6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picPotencia6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picEspeciales6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picFestivos6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picTemporades2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picCierre5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picPotencia5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picTemporades1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picFestivos1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picEspeciales5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picFestivos2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picFestivos5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picEspeciales2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picCierre1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picCierre4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picPotencia2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picPotencia4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picCierre2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picEspeciales1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picEspeciales4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picFestivos4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picFestivos3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picPotencia1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picEspeciales3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picCierre3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picPotencia3)).EndInit();
			this.grpOtros.ResumeLayout(false);
			this.grpOtros.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picCoordenadas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picTgct)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picCalidad)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picCierres)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picSincro)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picRelTRansf)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picCurva)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picSalidas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picIdentificador)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picComunicacions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picAjusteH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picIcp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picProtocol)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Sets captions from Resources_Language, the localized string table. The contract buttons
		/// get a generic word plus a number; for example, butContrato2 shows txt_Contrato followed
		/// by " 2".
		/// </summary>
		private void PosarTextes()
		{
			this.Text = Resources.Resources_Language.frmEnviar;
			// Set Group Boxes Text
			grpLabels.Text = Resources.Resources_Language.frmEnviar_grpLabels;
			grpOtros.Text = Resources.Resources_Language.frmEnviar_grpOtros;
			grpTarificacion.Text = Resources.Resources_Language.frmEnviar_grpTarificacion;
			// Set Text
			lblActivacion.Text = Resources.Resources_Language.frmEnviar_lblActivacion;
			lblAjuste.Text = Resources.Resources_Language.frmEnviar_lblAjuste;
			lblBorrar.Text = Resources.Resources_Language.frmEnviar_lblBorrar;
			lblCalidad.Text = Resources.Resources_Language.frmEnviar_lblCalidad;
			lblCalidadCt.Text = Resources.Resources_Language.frmEnviar_lblCalidadCt;
			lblCFact.Text = Resources.Resources_Language.frmEnviar_lblCFact;
			lblCierres.Text = Resources.Resources_Language.frmEnviar_lblCierres;
			lblComunicaciones.Text = Resources.Resources_Language.frmEnviar_lblComunicaciones;
			lblCoord.Text = Resources.Resources_Language.frmEnviar_lblCoord;
			lblCurva.Text = Resources.Resources_Language.frmEnviar_lblCurva;
			lblEspeciales.Text = Resources.Resources_Language.frmEnviar_lblEspeciales;
			lblFestivos.Text = Resources.Resources_Language.frmEnviar_lblFestivos;
			lblIcp.Text = Resources.Resources_Language.frmEnviar_lblIcp;
			lblIdent.Text = Resources.Resources_Language.frmEnviar_lblIdent;
			lblPotencia.Text = Resources.Resources_Language.frmEnviar_lblPotencia;
			lblProtocolo.Text = Resources.Resources_Language.frmEnviar_lblProtocolo;
			lblRelaciones.Text = Resources.Resources_Language.frmEnviar_lblRelaciones;
			lblSalidas.Text = Resources.Resources_Language.frmEnviar_lblSalidas;
			lblSincro.Text = Resources.Resources_Language.frmEnviar_lblSincro;
			lblTemporadas.Text = Resources.Resources_Language.frmEnviar_lblTemporadas;
            // The digits appended to the button captions are the same 1 to 3 used in the checkbox
            // names, not the zero-based array slots.
            butContrato1.Text = Resources.Resources_Language.txt_Contrato + " 1";
            butContrato2.Text = Resources.Resources_Language.txt_Contrato + " 2";
            butContrato3.Text = Resources.Resources_Language.txt_Contrato + " 3";
            butLatente1.Text = Resources.Resources_Language.txt_Latente + " 1";
            butLatente2.Text = Resources.Resources_Language.txt_Latente + " 2";
            butLatente3.Text = Resources.Resources_Language.txt_Latente + " 3";
		}

		/// <summary>
		/// Enables controls from a permission bitmask in valor, one bit per feature, mapped through
		/// enabCheck so that a 0 bit disables and a 1 bit enables. Soft types 0 and 1 consult bits
		/// 9 down to 1. Soft types 2, 3 and 4 consult only bit 8, 7 or 6 respectively, leaving
		/// every other control as LlegeixTipoSoft set it. Any other soft type changes nothing here.
		/// </summary>
		private void LlegeixTipoUsuari(int valor, uint tipoSoft)
		{
			// Lookup table indexed by an extracted bit, so enabCheck[0] is false and enabCheck[1]
			// is true. After the & 0x01 mask, leer is always 0 or 1, which keeps the index in
			// range.
			bool[] enabCheck = new bool[2];
			enabCheck[0] = false;
			enabCheck[1] = true;
			
			int leer = (valor >> 10) & 0x01;
			// Worked example for soft type 0 or 1: valor 672 is 0x2A0, with bits 9, 7 and 5 set.
			// grpTarificacion, chkProtocol and chkCierres become enabled. chkComunicacions,
			// chkSortides, chkCurva, chkRelacions, chkSincro, chkAjusteH, chkIcp, chkCalidad and
			// chkIden become disabled.
			if ((tipoSoft == 0) || (tipoSoft == 1))
			{
				// Bit 9 gates the whole contract group, including its toggle buttons. A user
				// without it cannot tick any per-contract item.
				leer = (valor >> 9) & 0x01;
				if (leer == 0)
				{
					this.grpTarificacion.Enabled = false;
				}
				else
				{
					this.grpTarificacion.Enabled = true;
				}

				leer = (valor >> 8) & 0x01;
				this.chkComunicacions.Enabled = enabCheck[leer];
				leer = (valor >> 7) & 0x01;
				this.chkProtocol.Enabled = enabCheck[leer];
				leer = (valor >> 6) & 0x01;
				this.chkSortides.Enabled = enabCheck[leer];
				leer = (valor >> 5) & 0x01;
				this.chkCierres.Enabled = enabCheck[leer];
				// Bit 4 is shared by chkCurva and chkRelacions, bit 3 by chkSincro and chkAjusteH,
				// and bit 2 by chkIcp and chkCalidad. Each pair can only be granted or denied
				// together.
				leer = (valor >> 4) & 0x01;
				this.chkCurva.Enabled = enabCheck[leer];
                this.chkRelacions.Enabled = enabCheck[leer];
				leer = (valor >> 3) & 0x01;
				this.chkSincro.Enabled = enabCheck[leer];
				this.chkAjusteH.Enabled = enabCheck[leer];				
				leer = (valor >> 2) & 0x01;
				this.chkIcp.Enabled = enabCheck[leer];
                this.chkCalidad.Enabled = enabCheck[leer];
				leer = (valor >> 1) & 0x01;
				this.chkIden.Enabled = enabCheck[leer];
			}

			// For soft types 2 to 4, the single control that LlegeixTipoSoft enabled is checked
			// again against the user's bit. For example, on soft type 2 a user lacking bit 8 ends
			// with chkComunicacions disabled as well.
			if (tipoSoft == 2)
			{
				leer = (valor >> 8) & 0x01;
				this.chkComunicacions.Enabled = enabCheck[leer];
			}

			if (tipoSoft == 3)
			{
				leer = (valor >> 7) & 0x01;
				this.chkProtocol.Enabled = enabCheck[leer];
			}

			if (tipoSoft == 4)
			{
				leer = (valor >> 6) & 0x01;
				this.chkSortides.Enabled = enabCheck[leer];
			}
			
		}

		/// <summary>
		/// Resets the gated controls, then enables only chkComunicacions, chkProtocol or
		/// chkSortides for soft types 2, 3 and 4 respectively. Soft types 0 and 1 leave everything
		/// disabled here and rely on LlegeixTipoUsuari to grant access.
		/// </summary>
		private void LlegeixTipoSoft(uint valor)
		{
			this.DesactivaChecks();
			if (valor == 2)
			{
				this.chkComunicacions.Enabled = true;
			}
			else if (valor == 3)
			{
				this.chkProtocol.Enabled = true;
			}
			else if (valor == 4)
			{
				this.chkSortides.Enabled = true;
			}
		}

		/// <summary>
		/// Disables the contract group and every stand-alone checkbox, giving LlegeixTipoSoft a
		/// known starting state. A control not re-enabled afterwards stays unselectable for the
		/// life of the form.
		/// </summary>
		private void DesactivaChecks()
		{
			this.grpTarificacion.Enabled = false;
			this.chkComunicacions.Enabled = false;
			this.chkProtocol.Enabled = false;
			this.chkSortides.Enabled = false;
			this.chkCierres.Enabled = false;
			this.chkCurva.Enabled = false;
            this.chkRelacions.Enabled = false;
            this.chkSincro.Enabled = false;
            this.chkAjusteH.Enabled = false;
			this.chkIcp.Enabled = false;
            this.chkCalidad.Enabled = false;
            this.chkIden.Enabled = false;
            this.chkTgct.Enabled = false;
            this.chkCoordenadas.Enabled = false;
		}

		/// <summary>
		/// Sends the ticked items in a fixed order: for each contract slot 0 to 5 the seasons,
		/// holidays, special days, power, billing close, activation date and deletion, then the
		/// stand-alone blocks. Each step copies staged values into protocolIEC870 just before its
		/// Escriure call. That call receives at most a contract index or a count, not the values
		/// themselves.
		/// </summary>
		public void EscriuParametres()
		{
			// Clears the icons from any previous run, so only items attempted in this run show a
			// result.
			this.VisualitzaImatges( false );

			// When IniSesio returns false, nothing is sent and no icon appears. Since the try
			// block sits inside this branch, TancaSesio is reached only after a successful
			// IniSesio.
			if (FrmPrincipal.config.IniSesio())
			{
				try
				{
				// Per utilitzar els valors del CheckBox
				this.CreaChkDataAct();
				// The Crea* calls snapshot every checkbox column once, before the loop. From here
				// on, the loop reads only the arrays and never the checkboxes.
				this.CreaChkEsborrar();
				this.CreaChkEspecials();
				this.CreaChkFestius();
				this.CreaChkPotencia();
				this.CreaChkTancaments();
				this.CreaChkTemporades();

				// i runs over the six contract slots: 0 to 2 for C1 to C3 and 3 to 5 for L1 to L3.
				// Within one slot the order is seasons, holidays, special days, power, billing
				// close, activation, deletion, so a contract's deletion is issued after any writes
				// selected for that same contract.
				for (int i = 0; i < 6; i++)
				{
					// Cancellation is checked once per contract slot. A cancel raised partway
					// through a slot still lets that slot's remaining steps run before the method
					// returns.
					if (FrmPrincipal.config.protocolIEC870.CommunicationsCancel)
					{
						return;
					}

					// The Actualitza* copy runs for every slot whether or not its checkbox is
					// ticked, so protocolIEC870 ends up holding the staged values for all six
					// contracts. Only the write itself is conditional.
					this.ActualitzaTemporades(i);
					if (this.chkTemporades[i])
					{
						// Example: with only chkTempC2 ticked, slot 1 calls EscriureTemporades(1)
						// and puts image 0 or 1 into picTemporades2. Every other picTemporades box
						// stays hidden.
						if (FrmPrincipal.config.EscriureTemporades(i))
						{
							this.PosaImatgeTemporades(i, 0);	// 0. Que be
						}
						else
						{
							this.PosaImatgeTemporades(i, 1);	// 1. Que malament
						}
						// else	2. Nothing							
					}

					this.ActualitzaFestius(i);
					if (this.chkFestius[i])
					{
						if (FrmPrincipal.config.EscriureFestivos(i))
						{
							this.PosaImatgeFestivos(i, 0);	// 0. Que be
						}
						else
						{
							this.PosaImatgeFestivos(i, 1);	// 1. Que malament
						}
						// else	2. Nothing							
					}

					this.ActualitzaEspecials(i);
					if (this.chkEspecials[i])
					{
						if (FrmPrincipal.config.EscriureEspeciales(i))
						{
							this.PosaImatgeEspeciales(i, 0);	// 0. Que be
						}
						else
						{
							this.PosaImatgeEspeciales(i, 1);	// 1. Que malament
						}
						// else	2. Nothing							
					}

					// Like ActualitzaTemporades, ActualitzaPotencia also calls SetDateActivation
					// before EscriurePotenciaContratada is made.
					this.ActualitzaPotencia(i);
					if (this.chkPotencia[i])
					{
						if (FrmPrincipal.config.EscriurePotenciaContratada(i))
						{
							this.PosaImatgePotenciaC(i, 0);	// 0. Que be
						}
						else
						{
							this.PosaImatgePotenciaC(i, 1);	// 1. Que malament
						}
						// else	2. Nothing							
					}

					this.ActualitzaCierreMes(i);
					if (this.chkTancaments[i])
					{
						if (FrmPrincipal.config.EscriureCierreFacturacion(i))
						{
							this.PosaImatgeCierresM(i, 0);	// 0. Que be
						}
						else
						{
							this.PosaImatgeCierresM(i, 1);	// 1. Que malament
						}
						// else	2. Nothing							
					}

					// Activacio	====	Només a Contractes Latents	====
					this.ActualitzaLatencia(i);
					// Activation dates exist only for the L contracts. Slots 0 to 2 skip this
					// step, although ActualitzaLatencia above has already run for them.
					if (i > 2)
					{
						if (this.chkDataAct[i])
						{
							if (FrmPrincipal.config.EscriureDataLatencia(i))
							{
								this.PosaImatgeDataActivacion(i, 0);	// 0. Que be
							}
							else
							{
								this.PosaImatgeDataActivacion(i, 1);	// 1. Que malament
							}
							// else	2. Nothing							
						}
					}

					// Deletion has no Actualitza copy; BorrarContrato receives only the slot
					// index.
					if (chkEsborrar[i])
					{
						if (FrmPrincipal.config.BorrarContrato(i))
						{
							this.PosaImatgeEsborrar(i, 0);	// 0. Que be
						}
						else
						{
							this.PosaImatgeEsborrar(i, 1);	// 1. Que malament
						}
						// else	2. Nothing							
					}
				}

				// After the contract loop, each stand-alone block follows the same pattern: a
				// cancel check, then Checked read at that point, then copy, write and show the
				// result in its own pic box.
				if (FrmPrincipal.config.protocolIEC870.CommunicationsCancel)
				{
					return;
				}

				if (this.chkComunicacions.Checked)
				{
					this.ActualitzaComunicacions();
					if (FrmPrincipal.config.EscriureComunicacions())
					{
						this.picComunicacions.Image = imgResultat.Images[0];	// 0. Que be
					}
					else
					{
						this.picComunicacions.Image = imgResultat.Images[1];	// 1. Que malament
					}
					// The icon is made visible only inside the ticked branch. Unticked blocks keep
					// the hidden state set by VisualitzaImatges(false).
					this.picComunicacions.Visible = true;
				}
			
				if (FrmPrincipal.config.protocolIEC870.CommunicationsCancel)
				{
					return;
				}

				if (this.chkCierres.Checked)
				{
					this.ActualitzaCierres();
					if (FrmPrincipal.config.EscriureCierres())
					{
						this.picCierres.Image = imgResultat.Images[0];	// 0. Que be
					}
					else
					{
                        // Comportament de VS3.
                        this.picCierres.Image = imgResultat.Images[0];   // 0. Que be
					}
					this.picCierres.Visible = true;
				}

				if (FrmPrincipal.config.protocolIEC870.CommunicationsCancel)
                {
				   return;
                }

				if (this.chkSincro.Checked)
				{
					this.ActualitzaSincro();
					if (FrmPrincipal.config.EscriureSincro())
					{
						this.picSincro.Image = imgResultat.Images[0];	// 0. Que be
					}
					else
					{
						this.picSincro.Image = imgResultat.Images[1];	// 1. Que malament
					}
					this.picSincro.Visible = true;
				}

                if (this.chkCoordenadas.Checked)
                {
                    // Gmt, latitude and longitude are copied together before EscriureCoordenades,
                    // so the three are sent from the same staged set.
                    this.ActualitzaCoordenades();
                    if (FrmPrincipal.config.EscriureCoordenades())
                    {
                        this.picCoordenadas.Image = imgResultat.Images[0];	// 0. Que be
                    }
                    else
                    {
                        this.picCoordenadas.Image = imgResultat.Images[1];	// 1. Que malament
                    }
                    this.picCoordenadas.Visible = true;
                }
                
                if (FrmPrincipal.config.protocolIEC870.CommunicationsCancel)
				{
					return;
				}

				if (this.chkIcp.Checked)
				{
					this.ActualitzaIcp();
					if (FrmPrincipal.config.EscriureIcp())
					{
						this.picIcp.Image = imgResultat.Images[0];	// 0. Que be
					}
					else
					{
						this.picIcp.Image = imgResultat.Images[1];	// 1. Que malament
					}
					this.picIcp.Visible = true;
				}

				if (FrmPrincipal.config.protocolIEC870.CommunicationsCancel)
				{
					return;
				}

				if (this.chkIden.Checked)
				{
					this.ActualitzaIden();
					if (FrmPrincipal.config.EscriureIdentificador())
					{
						this.picIdentificador.Image = imgResultat.Images[0];	// 0. Que be
					}
					else
					{
						this.picIdentificador.Image = imgResultat.Images[1];	// 1. Que malament
					}
					this.picIdentificador.Visible = true;
				}

				if (FrmPrincipal.config.protocolIEC870.CommunicationsCancel)
				{
					return;
				}

				if (this.chkCalidad.Checked)
				{
					this.ActualitzaCalidad();
					if (FrmPrincipal.config.EscriureQualitat())
					{
						this.picCalidad.Image = imgResultat.Images[0];	// 0. Que be
					}
					else
					{
                        // Comportament de VS3.
                        this.picCalidad.Image = imgResultat.Images[0];   // 0. Que be
					}
					this.picCalidad.Visible = true;
				}

				if (FrmPrincipal.config.protocolIEC870.CommunicationsCancel)
				{
					return;
				}

				if (this.chkCurva.Checked)
				{
					this.ActualitzaCurva();
					if (FrmPrincipal.config.EscriureCurva())
					{
						this.picCurva.Image = imgResultat.Images[0];	// 0. Que be
					}
					else
					{
						this.picCurva.Image = imgResultat.Images[1];	// 1. Que malament
					}
					this.picCurva.Visible = true;
				}

				if (FrmPrincipal.config.protocolIEC870.CommunicationsCancel)
				{
					return;
				}

				if (this.chkRelacions.Checked)
				{
					this.ActualitzaRelacions();
					if (FrmPrincipal.config.EscriureRelacions())
					{
						this.picRelTRansf.Image = imgResultat.Images[0];	// 0. Que be
					}
					else
					{
						this.picRelTRansf.Image = imgResultat.Images[1];	// 1. Que malament
					}
					this.picRelTRansf.Visible = true;
				}

				if (FrmPrincipal.config.protocolIEC870.CommunicationsCancel)
				{
					return;
				}

				if (this.chkAjusteH.Checked)
				{
					this.ActualitzaAjustH();
					if (FrmPrincipal.config.EscriureAjusteH())
					{
						this.picAjusteH.Image = imgResultat.Images[0];	// 0. Que be
					}
					else
					{
                        // Comportament de VS3.
                        this.picAjusteH.Image = imgResultat.Images[0];   // 0. Que be
					}
					this.picAjusteH.Visible = true;
				}

				if (FrmPrincipal.config.protocolIEC870.CommunicationsCancel)
				{
					return;
				}

				if (this.chkProtocol.Checked)
				{
					this.ActualitzaProtocol();
					if (FrmPrincipal.config.EscriureProtocol())
					{
						this.picProtocol.Image = imgResultat.Images[0];	// 0. Que be
					}
					else
					{
						this.picProtocol.Image = imgResultat.Images[1];	// 1. Que malament
					}
					this.picProtocol.Visible = true;
				}

				if (FrmPrincipal.config.protocolIEC870.CommunicationsCancel)
				{
					return;
				}

				if (this.chkSortides.Checked)
				{
					this.ActualitzaSortides();
					// ActualitzaSortides runs first so that Output.Length reflects the staged
					// temporalOutput. The length is then cast to byte, so 4 outputs pass 4, while
					// in the default unchecked context a length of 256 would become 0.
					if (FrmPrincipal.config.EscriureSortides((byte)FrmPrincipal.config.protocolIEC870.Output.Length))
					{
						this.picSalidas.Image = imgResultat.Images[0];	// 0. Que be
					}
					else
					{
						this.picSalidas.Image = imgResultat.Images[1];	// 1. Que malament
					}
					this.picSalidas.Visible = true;
				}

				if (FrmPrincipal.config.protocolIEC870.CommunicationsCancel)
                {
				   return;
                }
		
				// chkTgct is the last block. No cancel check follows it, because the finally block
				// that ends the session comes next.
				if (this.chkTgct.Checked)
				{
					this.ActualitzaTgct();
					if (FrmPrincipal.config.EscriureTgctQualitat())
					{
						this.picTgct.Image = imgResultat.Images[0];	// 0. Que be
					}
					else
					{
                        // Comportament de VS3.
                        this.picTgct.Image = imgResultat.Images[0];   // 0. Que be
					}
					this.picTgct.Visible = true;
				}

				}
				finally
				{
					// TancaSesio runs when the whole sequence finishes and also when a cancel check
					// above returns early, so the session is always closed.
					FrmPrincipal.config.TancaSesio();
				}
			}
        }

		/// <summary>
		/// Crea un array amb els estats dels checkbox de la pestanya de Temporades.
		/// </summary>
		private void CreaChkTemporades()
		{
			// Fixed mapping C1 to slot 0 through L3 to slot 5. The other Crea* methods use the
			// same mapping, as do the PosaImatge* methods and the Tar[] index in the Actualitza*
			// methods.
			this.chkTemporades[0] = this.chkTempC1.Checked;
			this.chkTemporades[1] = this.chkTempC2.Checked;
			this.chkTemporades[2] = this.chkTempC3.Checked;
			this.chkTemporades[3] = this.chkTempL1.Checked;
			this.chkTemporades[4] = this.chkTempL2.Checked;
			this.chkTemporades[5] = this.chkTempL3.Checked;
		}

		/// <summary>
		/// Crea un array amb els estats dels checkbox de la pestanya de Festius.
		/// </summary>
		private void CreaChkFestius()
		{
			this.chkFestius[0] = this.chkFesC1.Checked;
			this.chkFestius[1] = this.chkFesC2.Checked;
			this.chkFestius[2] = this.chkFesC3.Checked;
			this.chkFestius[3] = this.chkFesL1.Checked;
			this.chkFestius[4] = this.chkFesL2.Checked;
			this.chkFestius[5] = this.chkFesL3.Checked;
		}

		/// <summary>
		/// Crea un array amb els estats dels checkbox de la pestanya de Dies Especials.
		/// </summary>
		private void CreaChkEspecials()
		{
			this.chkEspecials[0] = this.chkEspC1.Checked;
			this.chkEspecials[1] = this.chkEspC2.Checked;
			this.chkEspecials[2] = this.chkEspC3.Checked;
			this.chkEspecials[3] = this.chkEspL1.Checked;
			this.chkEspecials[4] = this.chkEspL2.Checked;
			this.chkEspecials[5] = this.chkEspL3.Checked;
		}
		
		/// <summary>
		/// Crea un array amb els estats dels checkbox de la pestanya de Potencia Contractada.
		/// </summary>
		private void CreaChkPotencia()
		{
			this.chkPotencia[0] = this.chkPowC1.Checked;
			this.chkPotencia[1] = this.chkPowC2.Checked;
			this.chkPotencia[2] = this.chkPowC3.Checked;
			this.chkPotencia[3] = this.chkPowL1.Checked;
			this.chkPotencia[4] = this.chkPowL2.Checked;
			this.chkPotencia[5] = this.chkPowL3.Checked;
		}
		
		/// <summary>
		/// Crea un array amb els estats dels checkbox de la pestanya de Tancaments.
		/// </summary>
		private void CreaChkTancaments()
		{
			this.chkTancaments[0] = this.chkCieC1.Checked;
			this.chkTancaments[1] = this.chkCieC2.Checked;
			this.chkTancaments[2] = this.chkCieC3.Checked;
			this.chkTancaments[3] = this.chkCieL1.Checked;
			this.chkTancaments[4] = this.chkCieL2.Checked;
			this.chkTancaments[5] = this.chkCieL3.Checked;
		}
		
		/// <summary>
		/// Crea un array amb els estats dels checkbox de la pestanya de Data Activacio.
		/// </summary>
		private void CreaChkDataAct()
		{
			// Only L checkboxes exist for activation, so slots 0 to 2 are left untouched.
			this.chkDataAct[3] = this.chkActL1.Checked;
			this.chkDataAct[4] = this.chkActL2.Checked;
			this.chkDataAct[5] = this.chkActL3.Checked;
		}
		
		/// <summary>
		/// Crea un array amb els estats dels checkbox de la pestanya de Contractes a Esborrar.
		/// </summary>
		private void CreaChkEsborrar()
		{
			// Deletion covers both kinds of contract, so all six slots are filled here.
			this.chkEsborrar[0] = this.chkDelC1.Checked;
			this.chkEsborrar[1] = this.chkDelC2.Checked;
			this.chkEsborrar[2] = this.chkDelC3.Checked;
			this.chkEsborrar[3] = this.chkDelL1.Checked;
			this.chkEsborrar[4] = this.chkDelL2.Checked;
			this.chkEsborrar[5] = this.chkDelL3.Checked;
		}
		

		/// <summary>
		/// Shows or hides every result icon in one call. The activation row has only picAct4 to
		/// picAct6, so it contributes three boxes instead of six. EscriuParametres calls it only
		/// with false, before sending.
		/// </summary>
		private void VisualitzaImatges(bool value)
		{
			this.picTemporades1.Visible = value;
			this.picTemporades2.Visible = value;
			this.picTemporades3.Visible = value;
			this.picTemporades4.Visible = value;
			this.picTemporades5.Visible = value;
			this.picTemporades6.Visible = value;
			this.picFestivos1.Visible = value;
			this.picFestivos2.Visible = value;
			this.picFestivos3.Visible = value;
			this.picFestivos4.Visible = value;
			this.picFestivos5.Visible = value;
			this.picFestivos6.Visible = value;
			this.picEspeciales1.Visible = value;
			this.picEspeciales2.Visible = value;
			this.picEspeciales3.Visible = value;
			this.picEspeciales4.Visible = value;
			this.picEspeciales5.Visible = value;
			this.picEspeciales6.Visible = value;
			this.picPotencia1.Visible = value;
			this.picPotencia2.Visible = value;
			this.picPotencia3.Visible = value;
			this.picPotencia4.Visible = value;
			this.picPotencia5.Visible = value;
			this.picPotencia6.Visible = value;
			this.picCierre1.Visible = value;
			this.picCierre2.Visible = value;
			this.picCierre3.Visible = value;
			this.picCierre4.Visible = value;
			this.picCierre5.Visible = value;
			this.picCierre6.Visible = value;
			this.picAct4.Visible = value;
			this.picAct5.Visible = value;
			this.picAct6.Visible = value;
			this.picDel1.Visible = value;
			this.picDel2.Visible = value;
			this.picDel3.Visible = value;
			this.picDel4.Visible = value;
			this.picDel5.Visible = value;
			this.picDel6.Visible = value;
			this.picAjusteH.Visible = value;
			this.picCierres.Visible = value;
			this.picCalidad.Visible = value;
			this.picComunicacions.Visible = value;
			this.picCurva.Visible = value;
			this.picIcp.Visible = value;
			this.picIdentificador.Visible = value;
			this.picProtocol.Visible = value;
			this.picRelTRansf.Visible = value;
			this.picSalidas.Visible = value;
			this.picSincro.Visible = value;
			this.picTgct.Visible = value;	
		}

		/// <summary>
		/// Maps a contract slot to its icon, from slot 0 at picTemporades1 to slot 5 at
		/// picTemporades6, and shows imgResultat.Images[indexImg]. A slot outside 0 to 5 changes
		/// nothing. indexImg is used as given, so it must be a valid image index; EscriuParametres
		/// passes 0 for ok and 1 for failure.
		/// </summary>
		private void PosaImatgeTemporades(int index, int indexImg)
		{
			if (index == 0)
			{
				this.picTemporades1.Image = imgResultat.Images[indexImg];
				this.picTemporades1.Visible = true;
			}
			else if (index == 1)
			{
				this.picTemporades2.Image = imgResultat.Images[indexImg];
				this.picTemporades2.Visible = true;
			}
			else if (index == 2)
			{
				this.picTemporades3.Image = imgResultat.Images[indexImg];
				this.picTemporades3.Visible = true;
			}
			else if (index == 3)
			{
				this.picTemporades4.Image = imgResultat.Images[indexImg];
				this.picTemporades4.Visible = true;
			}
			else if (index == 4)
			{
				this.picTemporades5.Image = imgResultat.Images[indexImg];
				this.picTemporades5.Visible = true;
			}
			else if (index == 5)
			{
				this.picTemporades6.Image = imgResultat.Images[indexImg];
				this.picTemporades6.Visible = true;
			}
		}
		/// <summary>
		/// Same slot-to-icon mapping as PosaImatgeTemporades, applied to the holiday row.
		/// </summary>
		private void PosaImatgeFestivos(int index, int indexImg)
		{
			if (index == 0)
			{
				this.picFestivos1.Image = imgResultat.Images[indexImg];
				this.picFestivos1.Visible = true;
			}
			else if (index == 1)
			{
				this.picFestivos2.Image = imgResultat.Images[indexImg];
				this.picFestivos2.Visible = true;
			}
			else if (index == 2)
			{
				this.picFestivos3.Image = imgResultat.Images[indexImg];
				this.picFestivos3.Visible = true;
			}
			else if (index == 3)
			{
				this.picFestivos4.Image = imgResultat.Images[indexImg];
				this.picFestivos4.Visible = true;
			}
			else if (index == 4)
			{
				this.picFestivos5.Image = imgResultat.Images[indexImg];
				this.picFestivos5.Visible = true;
			}
			else if (index == 5)
			{
				this.picFestivos6.Image = imgResultat.Images[indexImg];
				this.picFestivos6.Visible = true;
			}
		}
		/// <summary>
		/// Same slot-to-icon mapping, applied to the special-days row.
		/// </summary>
		private void PosaImatgeEspeciales(int index, int indexImg)
		{
			if (index == 0)
			{
				this.picEspeciales1.Image = imgResultat.Images[indexImg];
				this.picEspeciales1.Visible = true;
			}
			else if (index == 1)
			{
				this.picEspeciales2.Image = imgResultat.Images[indexImg];
				this.picEspeciales2.Visible = true;
			}
			else if (index == 2)
			{
				this.picEspeciales3.Image = imgResultat.Images[indexImg];
				this.picEspeciales3.Visible = true;
			}
			else if (index == 3)
			{
				this.picEspeciales4.Image = imgResultat.Images[indexImg];
				this.picEspeciales4.Visible = true;
			}
			else if (index == 4)
			{
				this.picEspeciales5.Image = imgResultat.Images[indexImg];
				this.picEspeciales5.Visible = true;
			}
			else if (index == 5)
			{
				this.picEspeciales6.Image = imgResultat.Images[indexImg];
				this.picEspeciales6.Visible = true;
			}
		}
		/// <summary>
		/// Same slot-to-icon mapping, applied to the power row.
		/// </summary>
		private void PosaImatgePotenciaC(int index, int indexImg)
		{
			if (index == 0)
			{
				this.picPotencia1.Image = imgResultat.Images[indexImg];
				this.picPotencia1.Visible = true;
			}
			else if (index == 1)
			{
				this.picPotencia2.Image = imgResultat.Images[indexImg];
				this.picPotencia2.Visible = true;
			}
			else if (index == 2)
			{
				this.picPotencia3.Image = imgResultat.Images[indexImg];
				this.picPotencia3.Visible = true;
			}
			else if (index == 3)
			{
				this.picPotencia4.Image = imgResultat.Images[indexImg];
				this.picPotencia4.Visible = true;
			}
			else if (index == 4)
			{
				this.picPotencia5.Image = imgResultat.Images[indexImg];
				this.picPotencia5.Visible = true;
			}
			else if (index == 5)
			{
				this.picPotencia6.Image = imgResultat.Images[indexImg];
				this.picPotencia6.Visible = true;
			}
		}
		/// <summary>
		/// Same slot-to-icon mapping, applied to the billing-close row.
		/// </summary>
		private void PosaImatgeCierresM(int index, int indexImg)
		{
			if (index == 0)
			{
				this.picCierre1.Image = imgResultat.Images[indexImg];
				this.picCierre1.Visible = true;
			}
			else if (index == 1)
			{
				this.picCierre2.Image = imgResultat.Images[indexImg];
				this.picCierre2.Visible = true;
			}
			else if (index == 2)
			{
				this.picCierre3.Image = imgResultat.Images[indexImg];
				this.picCierre3.Visible = true;
			}
			else if (index == 3)
			{
				this.picCierre4.Image = imgResultat.Images[indexImg];
				this.picCierre4.Visible = true;
			}
			else if (index == 4)
			{
				this.picCierre5.Image = imgResultat.Images[indexImg];
				this.picCierre5.Visible = true;
			}
			else if (index == 5)
			{
				this.picCierre6.Image = imgResultat.Images[indexImg];
				this.picCierre6.Visible = true;
			}
		}
		/// <summary>
		/// Accepts only slots 3 to 5 and shows picAct4 to picAct6. Slots 0 to 2 are ignored,
		/// matching the i &gt; 2 guard in the caller.
		/// </summary>
		private void PosaImatgeDataActivacion(int index, int indexImg)
		{
			if (index == 3)
			{
				this.picAct4.Image = imgResultat.Images[indexImg];
				this.picAct4.Visible = true;
			}
			else if (index == 4)
			{
				this.picAct5.Image = imgResultat.Images[indexImg];
				this.picAct5.Visible = true;
			}
			else if (index == 5)
			{
				this.picAct6.Image = imgResultat.Images[indexImg];
				this.picAct6.Visible = true;
			}
		}
		/// <summary>
		/// Covers all six slots, because deletion is offered for C and L contracts alike.
		/// </summary>
		private void PosaImatgeEsborrar(int index, int indexImg)
		{
			if (index == 0)
			{
				this.picDel1.Image = imgResultat.Images[indexImg];
				this.picDel1.Visible = true;
			}
			else if (index == 1)
			{
				this.picDel2.Image = imgResultat.Images[indexImg];
				this.picDel2.Visible = true;
			}
			else if (index == 2)
			{
				this.picDel3.Image = imgResultat.Images[indexImg];
				this.picDel3.Visible = true;
			}
			else if (index == 3)
			{
				this.picDel4.Image = imgResultat.Images[indexImg];
				this.picDel4.Visible = true;
			}
			else if (index == 4)
			{
				this.picDel5.Image = imgResultat.Images[indexImg];
				this.picDel5.Visible = true;
			}
			else if (index == 5)
			{
				this.picDel6.Image = imgResultat.Images[indexImg];
				this.picDel6.Visible = true;
			}
		}

		/// <summary>
		/// Copies one contract's staged season data from temporalTar into protocolIEC870.Tar at the
		/// same index, then sets that contract's staged activation date. numContracte must be 0 to
		/// 5, since Tar, temporalTar and temporalDataActivacion are all indexed with it directly.
		/// </summary>
		private void ActualitzaTemporades(int numContracte)
		{
			int numProfiles = FrmPrincipal.config.protocolIEC870.Tar[numContracte].NumProfile;
			FrmPrincipal.config.protocolIEC870.Tar[numContracte].SenseEnergy = FrmPrincipal.config.temporalTar[numContracte].SenseEnergy;
			FrmPrincipal.config.protocolIEC870.Tar[numContracte].TypeSeason = FrmPrincipal.config.temporalTar[numContracte].TypeSeason;
			FrmPrincipal.config.protocolIEC870.Tar[numContracte].NumSeasonal = FrmPrincipal.config.temporalTar[numContracte].NumSeasonal;
			FrmPrincipal.config.protocolIEC870.Tar[numContracte].Season = FrmPrincipal.config.temporalTar[numContracte].Season;
			FrmPrincipal.config.protocolIEC870.Tar[numContracte].NumProfile = FrmPrincipal.config.temporalTar[numContracte].NumProfile;
			FrmPrincipal.config.protocolIEC870.Tar[numContracte].ProfilesSeasonal = FrmPrincipal.config.temporalTar[numContracte].ProfilesSeasonal;

			FrmPrincipal.config.protocolIEC870.SetDateActivation(FrmPrincipal.config.temporalDataActivacion[numContracte], numContracte);
		}
		/// <summary>
		/// The holiday count and the holiday list are copied together, so both come from the same
		/// staged contract.
		/// </summary>
		private void ActualitzaFestius(int numContracte)
		{
			FrmPrincipal.config.protocolIEC870.Tar[numContracte].NumHoliday = FrmPrincipal.config.temporalTar[numContracte].NumHoliday;
			FrmPrincipal.config.protocolIEC870.Tar[numContracte].Holiday = FrmPrincipal.config.temporalTar[numContracte].Holiday;
		}
		/// <summary>
		/// Special days carry their own profile set, so the day list and the special profiles, with
		/// their counts, are copied as one group.
		/// </summary>
		private void ActualitzaEspecials(int numContracte)
		{
			FrmPrincipal.config.protocolIEC870.Tar[numContracte].NumSpecialDay = FrmPrincipal.config.temporalTar[numContracte].NumSpecialDay;
			FrmPrincipal.config.protocolIEC870.Tar[numContracte].SpecialDay = FrmPrincipal.config.temporalTar[numContracte].SpecialDay;
			FrmPrincipal.config.protocolIEC870.Tar[numContracte].NumProfileSpecial = FrmPrincipal.config.temporalTar[numContracte].NumProfileSpecial;
			FrmPrincipal.config.protocolIEC870.Tar[numContracte].ProfilesSpecial = FrmPrincipal.config.temporalTar[numContracte].ProfilesSpecial;
		}
		/// <summary>
		/// Copies Power and TariffPower and sets the activation date again, so that date is applied
		/// to protocolIEC870 even when only power is ticked for a contract.
		/// </summary>
		private void ActualitzaPotencia(int numContracte)
		{
			FrmPrincipal.config.protocolIEC870.Tar[numContracte].Power = FrmPrincipal.config.temporalTar[numContracte].Power;
			FrmPrincipal.config.protocolIEC870.Tar[numContracte].TariffPower = FrmPrincipal.config.temporalTar[numContracte].TariffPower;

			FrmPrincipal.config.protocolIEC870.SetDateActivation(FrmPrincipal.config.temporalDataActivacion[numContracte], numContracte);
		}
		private void ActualitzaCierreMes(int numContracte)
		{
			FrmPrincipal.config.protocolIEC870.Tar[numContracte].EndBilling = FrmPrincipal.config.temporalTar[numContracte].EndBilling;
		}
		/// <summary>
		/// EscriuParametres calls this for every slot, ticked or not. It only applies the staged
		/// date and makes no Escriure call itself.
		/// </summary>
		private void ActualitzaLatencia(int numContracte)
		{
			FrmPrincipal.config.protocolIEC870.SetDateActivation(FrmPrincipal.config.temporalDataActivacion[numContracte], numContracte);
		}
		/// <summary>
		/// Copies the three channel settings and the two modem fields as one group before
		/// EscriureComunicacions.
		/// </summary>
		private void ActualitzaComunicacions()
		{
			FrmPrincipal.config.protocolIEC870.CompChannel = FrmPrincipal.config.temporalCompChannel;
			FrmPrincipal.config.protocolIEC870.UsrChannel = FrmPrincipal.config.temporalUsrChannel;
			FrmPrincipal.config.protocolIEC870.OptChannel = FrmPrincipal.config.temporalOptChannel;
            FrmPrincipal.config.protocolIEC870.ModemString = FrmPrincipal.config.temporalModemString;
            FrmPrincipal.config.protocolIEC870.ModeSendModem = FrmPrincipal.config.temporalModeSendModem;
		}
		/// <summary>
		/// Copies ReeAddressLink, ReeAddressPM and the two keys. The target property ReeKeyWritte
		/// is spelled as declared on protocolIEC870, while the staged field is temporalReeKeyWrite.
		/// </summary>
		private void ActualitzaProtocol()
		{
			FrmPrincipal.config.protocolIEC870.ReeAddressLink = FrmPrincipal.config.temporalReeAddressLink;
			FrmPrincipal.config.protocolIEC870.ReeAddressPM = FrmPrincipal.config.temporalReeAddressPM;
			FrmPrincipal.config.protocolIEC870.ReeKeyRead = FrmPrincipal.config.temporalReeKeyRead;
			FrmPrincipal.config.protocolIEC870.ReeKeyWritte = FrmPrincipal.config.temporalReeKeyWrite;
		}
		/// <summary>
		/// Replaces Output as a whole. EscriuParametres then reads its Length to get the count
		/// passed to EscriureSortides.
		/// </summary>
		private void ActualitzaSortides()
		{
			FrmPrincipal.config.protocolIEC870.Output = FrmPrincipal.config.temporalOutput;
		}
		private void ActualitzaCurva()
		{
			FrmPrincipal.config.protocolIEC870.PeriodCurve = FrmPrincipal.config.temporalPeriodCurve;
		}
		/// <summary>
		/// The voltage and current primary and secondary pairs are copied together, so the values
		/// written stay matched to one another.
		/// </summary>
		private void ActualitzaRelacions()
		{
			FrmPrincipal.config.protocolIEC870.PrimaryV = FrmPrincipal.config.temporalPrimaryV;
			FrmPrincipal.config.protocolIEC870.SecondaryV = FrmPrincipal.config.temporalSecondaryV;
			FrmPrincipal.config.protocolIEC870.PrimaryC = FrmPrincipal.config.temporalPrimaryC;
			FrmPrincipal.config.protocolIEC870.SecondaryC = FrmPrincipal.config.temporalSecondaryC;
		}
		private void ActualitzaSincro()
		{
			FrmPrincipal.config.protocolIEC870.SynchroClock = FrmPrincipal.config.temporalSynchroClock;
		}
        /// <summary>
        /// temporalLongitud maps to Longitude. The staged names mix languages, but the pairing is
        /// one to one.
        /// </summary>
        private void ActualitzaCoordenades()
        {
            FrmPrincipal.config.protocolIEC870.Gmt = FrmPrincipal.config.temporalGmt;
            FrmPrincipal.config.protocolIEC870.Latitude = FrmPrincipal.config.temporalLatitude;
            FrmPrincipal.config.protocolIEC870.Longitude = FrmPrincipal.config.temporalLongitud;
        }

		/// <summary>
		/// Copies the seasonal change mode together with both change dates, DateChangeWS and
		/// DateChangeSW.
		/// </summary>
		private void ActualitzaAjustH()
		{
			FrmPrincipal.config.protocolIEC870.ModeChangeSeasonal = FrmPrincipal.config.temporalModeChangeSeasonal;
			FrmPrincipal.config.protocolIEC870.DateChangeWS = FrmPrincipal.config.temporalDateChangeWS;
			FrmPrincipal.config.protocolIEC870.DateChangeSW = FrmPrincipal.config.temporalDateChangeSW;
		}
		
		private void ActualitzaIcp()
		{
			FrmPrincipal.config.protocolIEC870.ConfigIcp = FrmPrincipal.config.temporalConfigIcp;
			FrmPrincipal.config.protocolIEC870.Circuitbreaker = FrmPrincipal.config.temporalCircuitbreaker;
			FrmPrincipal.config.protocolIEC870.Icp = FrmPrincipal.config.temporalIcp;
		}
		private void ActualitzaIden()
		{
			FrmPrincipal.config.protocolIEC870.IdenProg = FrmPrincipal.config.temporalIdenProg;
		}
		/// <summary>
		/// Copies PushButton and TMinEnd together before EscriureCierres.
		/// </summary>
		private void ActualitzaCierres()
		{
			FrmPrincipal.config.protocolIEC870.PushButton = FrmPrincipal.config.temporalPushButton;
			FrmPrincipal.config.protocolIEC870.TMinEnd = FrmPrincipal.config.temporalTMinEnd;
		}
		/// <summary>
		/// The staged names temporalCSuperior, temporalCInferior, temporalUmbral,
		/// temporalDMinFaltaT and temporalDMinFueraT map, in that order, to CHigher, CLower,
		/// Threshold, DMinLackT and DMinOutT.
		/// </summary>
		private void ActualitzaCalidad()
		{
			FrmPrincipal.config.protocolIEC870.TNominal = FrmPrincipal.config.temporalTNominal;
			FrmPrincipal.config.protocolIEC870.CHigher = FrmPrincipal.config.temporalCSuperior;
			FrmPrincipal.config.protocolIEC870.CLower = FrmPrincipal.config.temporalCInferior;
			FrmPrincipal.config.protocolIEC870.Threshold = FrmPrincipal.config.temporalUmbral;
			FrmPrincipal.config.protocolIEC870.DMinLackT = FrmPrincipal.config.temporalDMinFaltaT;
			FrmPrincipal.config.protocolIEC870.DMinOutT = FrmPrincipal.config.temporalDMinFueraT;
		}
		/// <summary>
		/// Copies the two Uvoltage values, the two Ovoltage values and Ocurrent, each with its
		/// matching time, making five value-time pairs in all.
		/// </summary>
		private void ActualitzaTgct()
		{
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

        /// <summary>
        /// Toggles the five C1 checkboxes as a group, deciding from chkTempC1 alone. If it is
        /// unchecked, all five become checked; otherwise all five become unchecked. So with
        /// chkTempC1 ticked and chkPowC1 clear, one click clears all five.
        /// </summary>
        private void butContrato1_Click(object sender, EventArgs e)
        {
            if (!chkTempC1.Checked)
            {
                chkTempC1.Checked = true;
                chkFesC1.Checked = true;
                chkEspC1.Checked = true;
                chkPowC1.Checked = true;
                chkCieC1.Checked = true;
            }
            else
            {
                chkTempC1.Checked = false;
                chkFesC1.Checked = false;
                chkEspC1.Checked = false;
                chkPowC1.Checked = false;
                chkCieC1.Checked = false;
            }                 
        }

        /// <summary>
        /// Same group toggle for the C2 column, keyed on chkTempC2.
        /// </summary>
        private void butContrato2_Click(object sender, EventArgs e)
        {
            if (!chkTempC2.Checked)
            {
                chkTempC2.Checked = true;
                chkFesC2.Checked = true;
                chkEspC2.Checked = true;
                chkPowC2.Checked = true;
                chkCieC2.Checked = true;
            }
            else
            {
                chkTempC2.Checked = false;
                chkFesC2.Checked = false;
                chkEspC2.Checked = false;
                chkPowC2.Checked = false;
                chkCieC2.Checked = false;
            }  
        }

        /// <summary>
        /// Same group toggle for the C3 column, keyed on chkTempC3.
        /// </summary>
        private void butContrato3_Click(object sender, EventArgs e)
        {
            if (!chkTempC3.Checked)
            {
                chkTempC3.Checked = true;
                chkFesC3.Checked = true;
                chkEspC3.Checked = true;
                chkPowC3.Checked = true;
                chkCieC3.Checked = true;
            }
            else
            {
                chkTempC3.Checked = false;
                chkFesC3.Checked = false;
                chkEspC3.Checked = false;
                chkPowC3.Checked = false;
                chkCieC3.Checked = false;
            }  
        }

        /// <summary>
        /// The L buttons also toggle the activation checkbox, since only L contracts have one. As
        /// with the C buttons, the new state depends on chkTempL1 alone.
        /// </summary>
        private void butLatente1_Click(object sender, EventArgs e)
        {
            if (!chkTempL1.Checked)
            {
                chkTempL1.Checked = true;
                chkFesL1.Checked = true;
                chkEspL1.Checked = true;
                chkPowL1.Checked = true;
                chkCieL1.Checked = true;

                chkActL1.Checked = true;
            }
            else
            {
                chkTempL1.Checked = false;
                chkFesL1.Checked = false;
                chkEspL1.Checked = false;
                chkPowL1.Checked = false;
                chkCieL1.Checked = false;

                chkActL1.Checked = false;
            }  
        }

        /// <summary>
        /// Same six-checkbox toggle for the L2 column, keyed on chkTempL2.
        /// </summary>
        private void butLatente2_Click(object sender, EventArgs e)
        {
            if (!chkTempL2.Checked)
            {
                chkTempL2.Checked = true;
                chkFesL2.Checked = true;
                chkEspL2.Checked = true;
                chkPowL2.Checked = true;
                chkCieL2.Checked = true;
                chkActL2.Checked = true;
            }
            else
            {
                chkTempL2.Checked = false;
                chkFesL2.Checked = false;
                chkEspL2.Checked = false;
                chkPowL2.Checked = false;
                chkCieL2.Checked = false;
                chkActL2.Checked = false;
            }  
        }

        /// <summary>
        /// Same six-checkbox toggle for the L3 column, keyed on chkTempL3.
        /// </summary>
        private void butLatente3_Click(object sender, EventArgs e)
        {
            if (!chkTempL3.Checked)
            {
                chkTempL3.Checked = true;
                chkFesL3.Checked = true;
                chkEspL3.Checked = true;
                chkPowL3.Checked = true;
                chkCieL3.Checked = true;
                chkActL3.Checked = true;
            }
            else
            {
                chkTempL3.Checked = false;
                chkFesL3.Checked = false;
                chkEspL3.Checked = false;
                chkPowL3.Checked = false;
                chkCieL3.Checked = false;
                chkActL3.Checked = false;
            }  
        }
	}
}
