/*
 * A fixed dialog for managing application users. The constructor reads the user table through Sql
 * into the shared Configuracio.TaulaUser array and lists each name in a one-column grid. Each
 * user's permissions are an 11-bit mask built from eleven checkboxes, and the 1024 bit marks an
 * administrator. The edit button or a double-click copies the selected user into the fields and
 * sets editUser, so the next add replaces that record instead of creating another. Deletion counts
 * administrators in a freshly read table so that the only administrator cannot be removed while
 * other users remain.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using BrivaDor.Resources;

namespace BrivaDor
{
	public class FrmUser : Form
	{
		/// <summary>
		/// Set when a loaded user has the 1024 bit, and also by CreaTipoUsuari whenever the first
		/// box is checked. While it is false, add saves only a mask that is exactly 1024.
		/// </summary>
		private bool userAdministrador;
		/// <summary>
		/// Set by butEditar_Click and cleared by butAfegir_Click once the old record and its grid
		/// row are deleted.
		/// </summary>
		private bool editUser;
		private GroupBox grpConfig;
		private TextBox txtConfPass;
		private TextBox txtPass;
		private TextBox txtNom;
		private Label lblconfigr;
		private Label lblPass;
		private Label lblNom;
		private CheckBox chkUser7;
		private CheckBox chkUser5;
		private CheckBox chkUser4;
		private CheckBox chkUser3;
		private CheckBox chkUser2;
		private CheckBox chkUser6;
		private CheckBox chkUser11;
		private CheckBox chkUser10;
		private CheckBox chkUser9;
		private CheckBox chkUser8;
		private Button butEliminar;
		private Button butEditar;
		private Button butAfegir;
		private GroupBox grpLlista;
		private DataGridView grdUsuaris;
		private DataGridViewTextBoxColumn Column1;
		private CheckBox chkUser1;
		private Sql sqlConnexio = new Sql();
		private System.ComponentModel.IContainer components = null;

		public FrmUser()
		{
			InitializeComponent();
			// Must run after InitializeComponent, because it writes into controls that
			// InitializeComponent creates.
			PosarTextes();
			TipusPrograma();
			grdUsuaris.Rows.Clear();
			// The table is refreshed by reference, and the null check below covers a table that is
			// still null after the read.
			sqlConnexio.LLegirUsuaris(ref Configuracio.TaulaUser);
			userAdministrador = false;
			editUser = false;
			if (Configuracio.TaulaUser != null) {
				for(int i=0; i< Configuracio.TaulaUser.Length; i++) {
					grdUsuaris.Rows.Add(Configuracio.TaulaUser[i].nomUser);
					// Any stored user with the administrator bit lets later adds save masks
					// without that bit.
					if ((Configuracio.TaulaUser[i].tipoUsr & 1024) != 0) userAdministrador = true;
				}
			}
		}
		/// <summary>
		/// Asigna los textos
		/// </summary>
		void PosarTextes()
		{
			this.Text = Resources_Language.frmUser;
			this.chkUser1.Text = Resources_Language.frmUser_chkUser1;
			this.chkUser10.Text = Resources_Language.frmUser_chkUser10;
			this.chkUser11.Text = Resources_Language.frmUser_chkUser11;
			this.chkUser2.Text = Resources_Language.frmUser_chkUser2;
			this.chkUser3.Text = Resources_Language.frmUser_chkUser3;
			this.chkUser4.Text = Resources_Language.frmUser_chkUser4;
			this.chkUser5.Text = Resources_Language.frmUser_chkUser5;
			this.chkUser6.Text = Resources_Language.frmUser_chkUser6;
			this.chkUser7.Text = Resources_Language.frmUser_chkUser7;
			this.chkUser8.Text = Resources_Language.frmUser_chkUser8;
			this.chkUser9.Text = Resources_Language.frmUser_chkUser9;
			this.grdUsuaris.Columns[0].HeaderText = Resources_Language.frmUser_grdUsuaris;
			this.grpConfig.Text = Resources_Language.frmUser_grpConfig;
			this.grpLlista.Text = Resources_Language.frmUser_grpLista;
			this.lblconfigr.Text = Resources_Language.frmUser_lblConfgr;
			this.lblNom.Text = Resources_Language.frmUser_lblNom;
			this.lblPass.Text = Resources_Language.frmUser_lblPass;
		}
//************************Events******************************
		void butAfegir_Click(object sender, EventArgs e)
		{
			Configuracio.structUser datacom;
			datacom.nomUser = txtNom.Text;
			datacom.passUser = txtPass.Text;
			// Runs before the checks below and has a side effect: with chkUser1 checked it sets
			// userAdministrador to true, so the permission test passes for any mask that has bit
			// 1024.
			datacom.tipoUsr = CreaTipoUsuari();
			FrmMissatge f;
			if (txtPass.Text != txtConfPass.Text) {
				f = new FrmMissatge(Resources_Language.frmUser_msg4);
				f.ShowDialog();
			}
			else if (userAdministrador || datacom.tipoUsr == 1024) {
				// When editing, the record named in txtNom and the selected grid row are removed
				// first, and the insert below recreates the user.
				if (editUser) {
					sqlConnexio.DeleteUsuari(txtNom.Text);
					grdUsuaris.Rows.Remove(grdUsuaris.CurrentRow);
					editUser = false;
				}
				if (sqlConnexio.InsertUser(datacom))
				{
					grdUsuaris.Rows.Add(txtNom.Text);
					// Rereading the table lets later edits and deletes find the new record.
					sqlConnexio.LLegirUsuaris(ref Configuracio.TaulaUser);
				}
				else
				{
					f = new FrmMissatge(Resources_Language.frmUser_msg1);
					f.ShowDialog();
				}
			}
			else {
				f = new FrmMissatge(Resources_Language.frmUser_msg2);
				f.ShowDialog();
			}
		}		
		/// <summary>
		/// Box 1 maps to bit 10 and box 11 to bit 0. For example, boxes 1, 3 and 11 checked give
		/// 1024 + 256 + 1 = 1281.
		/// </summary>
		uint CreaTipoUsuari()
		{
			int resultat = 0;
			if (chkUser1.Checked) {
				resultat = resultat + 1024;
				this.userAdministrador = true;
			}
			if (chkUser2.Checked) resultat = resultat + 512;
			if (chkUser3.Checked) resultat = resultat + 256;
			if (chkUser4.Checked) resultat = resultat + 128;
			if (chkUser5.Checked) resultat = resultat + 64;
			if (chkUser6.Checked) resultat = resultat + 32;
			if (chkUser7.Checked) resultat = resultat + 16;
			if (chkUser8.Checked) resultat = resultat + 8;
			if (chkUser9.Checked) resultat = resultat + 4;
			if (chkUser10.Checked) resultat = resultat + 2;
			if (chkUser11.Checked) resultat = resultat + 1;
			return (UInt32)resultat;
		}
		/// <summary>
		/// Reverses CreaTipoUsuari. Each shift brings one bit to position 0, and the masked 0 or 1
		/// indexes the array. For example, 1281 checks boxes 1, 3 and 11 and clears the rest. Bits
		/// above 10 are ignored.
		/// </summary>
		void LlegeixTipoUsuari(int valor)
		{
			bool[] resultat = {false,true};
			int index = 0;
			index = (valor >> 10) & 1;
			chkUser1.Checked = resultat[index];
			index = (valor >> 9) & 1;
			chkUser2.Checked = resultat[index];
			index = (valor >> 8) & 1;
			chkUser3.Checked = resultat[index];
			index = (valor >> 7) & 1;
			chkUser4.Checked = resultat[index];
			index = (valor >> 6) & 1;
			chkUser5.Checked = resultat[index];
			index = (valor >> 5) & 1;
			chkUser6.Checked = resultat[index];
			index = (valor >> 4) & 1;
			chkUser7.Checked = resultat[index];
			index = (valor >> 3) & 1;
			chkUser8.Checked = resultat[index];
			index = (valor >> 2) & 1;
			chkUser9.Checked = resultat[index];
			index = (valor >> 1) & 1;
			chkUser10.Checked = resultat[index];
			index = valor & 1;
			chkUser11.Checked = resultat[index];
		}
		/// <summary>
		/// Rereads the table first, so the count comes from the stored data rather than from the
		/// grid.
		/// </summary>
		int UsuarisAdministradors()
		{
			int iUsuaris=0;
			sqlConnexio.LLegirUsuaris(ref Configuracio.TaulaUser);
			for (int i = 0; i < Configuracio.TaulaUser.Length; i++)
			{
				if ((Configuracio.TaulaUser[i].tipoUsr & 1024) != 0) iUsuaris++;
			}
			return iUsuaris;
		}
		/// <summary>
		/// Returns the index of the first exact name match, or -1.
		/// </summary>
		private int BuscaUsuari(string nom)
		{
			for (int i = 0; i < Configuracio.TaulaUser.Length; i++)
			{
				if (Configuracio.TaulaUser[i].nomUser == nom) return i;
			}
			return -1;
		}
		void butEliminar_Click(object sender, EventArgs e)
		{
			if (grdUsuaris.Rows.Count > 0) {
				int iAdmins = this.UsuarisAdministradors();
				string nom = grdUsuaris.CurrentRow.Cells[0].Value.ToString();
				// Deletion goes ahead directly when there is more than one administrator or only
				// one row is left. Otherwise the selected user is removed only if it lacks the
				// 1024 bit.
				if (iAdmins > 1 || grdUsuaris.Rows.Count == 1)
				{
					sqlConnexio.DeleteUsuari(nom);
					grdUsuaris.Rows.Remove(grdUsuaris.CurrentRow);
					// With no users left, the next add again needs a mask of exactly 1024.
					if (grdUsuaris.Rows.Count == 0) userAdministrador = false;
				}
				else
				{
					for (int i = 0; i < Configuracio.TaulaUser.Length; i++) {
						if (Configuracio.TaulaUser[i].nomUser == nom)
						{
							if ((Configuracio.TaulaUser[i].tipoUsr & 1024) == 0)
							{
								sqlConnexio.DeleteUsuari(nom);
								grdUsuaris.Rows.Remove(grdUsuaris.CurrentRow);
							}
							else {
								FrmMissatge f = new FrmMissatge(Resources_Language.frmUser_msg3);
								f.ShowDialog();
							}
						}
					}
				}
			}
		}
		void butEditar_Click(object sender, EventArgs e)
		{
			if (grdUsuaris.Rows.Count > 0) {
				// If the grid name has no entry in the table, the fields and editUser are left as
				// they are.
				int idx = BuscaUsuari(grdUsuaris.CurrentRow.Cells[0].Value.ToString());
				if (idx >= 0) {
					txtNom.Text = Configuracio.TaulaUser[idx].nomUser;
					txtPass.Text = Configuracio.TaulaUser[idx].passUser;
					txtConfPass.Text = Configuracio.TaulaUser[idx].passUser;
					LlegeixTipoUsuari((int)Configuracio.TaulaUser[idx].tipoUsr);
					this.editUser = true;
				}
			}
		}
		/// <summary>
		/// Habilita los CheckBox de los usuarios según el tipo de programa
		/// </summary>
		void TipusPrograma()
		{
			// Each software type enables only the permission boxes it uses. Types 2 to 4 keep the
			// administrator box and one other box. Any other value leaves the enabled state as
			// InitializeComponent set it.
			if(Configuracio.SoftType == 0)//TB8000A MODE TIEMPO REAL
			{
				this.ADChkUser(true);
			}
			else if (Configuracio.SoftType == 1)//TB6000/7100/8100A
			{
				this.ADChkUser(true);
			}
			else if (Configuracio.SoftType == 2)//TB8111
			{
				this.ADChkUser(false);
				chkUser1.Enabled = true;
				chkUser3.Enabled = true;
			}
			else if (Configuracio.SoftType == 3)//TB8000B
			{
				this.ADChkUser(false);
				chkUser1.Enabled = true;
				chkUser4.Enabled = true;
			}
			else if (Configuracio.SoftType == 4)//TB8100B
			{
				this.ADChkUser(false);
				chkUser1.Enabled = true;
				chkUser5.Enabled = true;
			}
		}
		/// <summary>
		/// Enables or disables all eleven permission boxes together.
		/// </summary>
		void ADChkUser(bool valor)
		{
			this.chkUser1.Enabled = valor;
			this.chkUser2.Enabled = valor;
			this.chkUser3.Enabled = valor;
			this.chkUser4.Enabled = valor;
			this.chkUser5.Enabled = valor;
			this.chkUser6.Enabled = valor;
			this.chkUser7.Enabled = valor;
			this.chkUser8.Enabled = valor;
			this.chkUser9.Enabled = valor;
			this.chkUser10.Enabled = valor;
			this.chkUser11.Enabled = valor;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sizes, positions and default texts come from the form's resources, and PosarTextes later
		/// replaces the texts. The grid is read-only, single-select and full-row, and a
		/// double-click on it runs the same handler as the edit button.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUser));
			DataGridViewCellStyle estilCapcalera = new DataGridViewCellStyle();
			DataGridViewCellStyle estilCella = new DataGridViewCellStyle();
			DataGridViewCellStyle estilCapcaleraFila = new DataGridViewCellStyle();
			DataGridViewCellStyle estilFiles = new DataGridViewCellStyle();
			this.grpConfig = new GroupBox();
			this.chkUser1 = new CheckBox();
			this.chkUser6 = new CheckBox();
			this.chkUser11 = new CheckBox();
			this.chkUser10 = new CheckBox();
			this.chkUser9 = new CheckBox();
			this.chkUser8 = new CheckBox();
			this.chkUser7 = new CheckBox();
			this.chkUser5 = new CheckBox();
			this.chkUser4 = new CheckBox();
			this.chkUser3 = new CheckBox();
			this.chkUser2 = new CheckBox();
			this.txtConfPass = new TextBox();
			this.txtPass = new TextBox();
			this.txtNom = new TextBox();
			this.lblconfigr = new Label();
			this.lblPass = new Label();
			this.lblNom = new Label();
			this.butEliminar = new Button();
			this.butEditar = new Button();
			this.butAfegir = new Button();
			this.grpLlista = new GroupBox();
			this.grdUsuaris = new DataGridView();
			this.Column1 = new DataGridViewTextBoxColumn();
			this.grpConfig.SuspendLayout();
			this.grpLlista.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdUsuaris)).BeginInit();
			this.SuspendLayout();
			// 
			// grpConfig
			// 
			this.grpConfig.Controls.Add(this.chkUser1);
			this.grpConfig.Controls.Add(this.chkUser6);
			this.grpConfig.Controls.Add(this.chkUser11);
			this.grpConfig.Controls.Add(this.chkUser10);
			this.grpConfig.Controls.Add(this.chkUser9);
			this.grpConfig.Controls.Add(this.chkUser8);
			this.grpConfig.Controls.Add(this.chkUser7);
			this.grpConfig.Controls.Add(this.chkUser5);
			this.grpConfig.Controls.Add(this.chkUser4);
			this.grpConfig.Controls.Add(this.chkUser3);
			this.grpConfig.Controls.Add(this.chkUser2);
			this.grpConfig.Controls.Add(this.txtConfPass);
			this.grpConfig.Controls.Add(this.txtPass);
			this.grpConfig.Controls.Add(this.txtNom);
			this.grpConfig.Controls.Add(this.lblconfigr);
			this.grpConfig.Controls.Add(this.lblPass);
			this.grpConfig.Controls.Add(this.lblNom);
			resources.ApplyResources(this.grpConfig, "grpConfig");
			this.grpConfig.Name = "grpConfig";
			this.grpConfig.TabStop = false;
			// 
			// chkUser1
			// 
			resources.ApplyResources(this.chkUser1, "chkUser1");
			this.chkUser1.Name = "chkUser1";
			this.chkUser1.UseVisualStyleBackColor = true;
			// 
			// chkUser6
			// 
			resources.ApplyResources(this.chkUser6, "chkUser6");
			this.chkUser6.Name = "chkUser6";
			this.chkUser6.UseVisualStyleBackColor = true;
			// 
			// chkUser11
			// 
			resources.ApplyResources(this.chkUser11, "chkUser11");
			this.chkUser11.Name = "chkUser11";
			this.chkUser11.UseVisualStyleBackColor = true;
			// 
			// chkUser10
			// 
			resources.ApplyResources(this.chkUser10, "chkUser10");
			this.chkUser10.Name = "chkUser10";
			this.chkUser10.UseVisualStyleBackColor = true;
			// 
			// chkUser9
			// 
			resources.ApplyResources(this.chkUser9, "chkUser9");
			this.chkUser9.Name = "chkUser9";
			this.chkUser9.UseVisualStyleBackColor = true;
			// 
			// chkUser8
			// 
			resources.ApplyResources(this.chkUser8, "chkUser8");
			this.chkUser8.Name = "chkUser8";
			this.chkUser8.UseVisualStyleBackColor = true;
			// 
			// chkUser7
			// 
			resources.ApplyResources(this.chkUser7, "chkUser7");
			this.chkUser7.Name = "chkUser7";
			this.chkUser7.UseVisualStyleBackColor = true;
			// 
			// chkUser5
			// 
			resources.ApplyResources(this.chkUser5, "chkUser5");
			this.chkUser5.Name = "chkUser5";
			this.chkUser5.UseVisualStyleBackColor = true;
			// 
			// chkUser4
			// 
			resources.ApplyResources(this.chkUser4, "chkUser4");
			this.chkUser4.Name = "chkUser4";
			this.chkUser4.UseVisualStyleBackColor = true;
			// 
			// chkUser3
			// 
			resources.ApplyResources(this.chkUser3, "chkUser3");
			this.chkUser3.Name = "chkUser3";
			this.chkUser3.UseVisualStyleBackColor = true;
			// 
			// chkUser2
			// 
			resources.ApplyResources(this.chkUser2, "chkUser2");
			this.chkUser2.Name = "chkUser2";
			this.chkUser2.UseVisualStyleBackColor = true;
			// 
			// txtConfPass
			// 
			resources.ApplyResources(this.txtConfPass, "txtConfPass");
			this.txtConfPass.Name = "txtConfPass";
			// 
			// txtPass
			// 
			resources.ApplyResources(this.txtPass, "txtPass");
			this.txtPass.Name = "txtPass";
			// 
			// txtNom
			// 
			resources.ApplyResources(this.txtNom, "txtNom");
			this.txtNom.Name = "txtNom";
			// 
			// lblconfigr
			// 
			resources.ApplyResources(this.lblconfigr, "lblconfigr");
			this.lblconfigr.Name = "lblconfigr";
			// 
			// lblPass
			// 
			resources.ApplyResources(this.lblPass, "lblPass");
			this.lblPass.Name = "lblPass";
			// 
			// lblNom
			// 
			resources.ApplyResources(this.lblNom, "lblNom");
			this.lblNom.Name = "lblNom";
			// 
			// butEliminar
			// 
			this.butEliminar.BackColor = Color.SeaShell;
			this.butEliminar.DialogResult = DialogResult.Cancel;
			this.butEliminar.FlatAppearance.BorderColor = Color.IndianRed;
			this.butEliminar.FlatAppearance.MouseOverBackColor = Color.PeachPuff;
			this.butEliminar.Image = global::BrivaDor.Properties.Resources.delete;
			resources.ApplyResources(this.butEliminar, "butEliminar");
			this.butEliminar.Name = "butEliminar";
			this.butEliminar.UseVisualStyleBackColor = false;
			this.butEliminar.Click += new EventHandler(this.butEliminar_Click);
			// 
			// butEditar
			// 
			this.butEditar.BackColor = Color.SeaShell;
			this.butEditar.DialogResult = DialogResult.Cancel;
			this.butEditar.FlatAppearance.BorderColor = Color.IndianRed;
			this.butEditar.FlatAppearance.MouseOverBackColor = Color.PeachPuff;
			this.butEditar.Image = global::BrivaDor.Properties.Resources.eliminar;
			resources.ApplyResources(this.butEditar, "butEditar");
			this.butEditar.Name = "butEditar";
			this.butEditar.UseVisualStyleBackColor = false;
			this.butEditar.Click += new EventHandler(this.butEditar_Click);
			// 
			// butAfegir
			// 
			this.butAfegir.BackColor = Color.SeaShell;
			this.butAfegir.FlatAppearance.BorderColor = Color.IndianRed;
			this.butAfegir.FlatAppearance.MouseOverBackColor = Color.PeachPuff;
			this.butAfegir.Image = global::BrivaDor.Properties.Resources.afegir;
			resources.ApplyResources(this.butAfegir, "butAfegir");
			this.butAfegir.Name = "butAfegir";
			this.butAfegir.UseVisualStyleBackColor = false;
			this.butAfegir.Click += new EventHandler(this.butAfegir_Click);
			// 
			// grpLlista
			// 
			this.grpLlista.Controls.Add(this.grdUsuaris);
			resources.ApplyResources(this.grpLlista, "grpLlista");
			this.grpLlista.Name = "grpLlista";
			this.grpLlista.TabStop = false;
			// 
			// grdUsuaris
			// 
			this.grdUsuaris.AllowUserToAddRows = false;
			this.grdUsuaris.AllowUserToDeleteRows = false;
			this.grdUsuaris.AllowUserToResizeColumns = false;
			this.grdUsuaris.AllowUserToResizeRows = false;
			this.grdUsuaris.BackgroundColor = Color.AliceBlue;
			this.grdUsuaris.BorderStyle = BorderStyle.Fixed3D;
			this.grdUsuaris.CellBorderStyle = DataGridViewCellBorderStyle.None;
			estilCapcalera.Alignment = DataGridViewContentAlignment.MiddleCenter;
			estilCapcalera.BackColor = Color.LightSkyBlue;
			estilCapcalera.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
			estilCapcalera.ForeColor = Color.Black;
			estilCapcalera.SelectionBackColor = SystemColors.Highlight;
			estilCapcalera.SelectionForeColor = SystemColors.HighlightText;
			estilCapcalera.WrapMode = DataGridViewTriState.True;
			this.grdUsuaris.ColumnHeadersDefaultCellStyle = estilCapcalera;
			resources.ApplyResources(this.grdUsuaris, "grdUsuaris");
			this.grdUsuaris.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.grdUsuaris.Columns.AddRange(new DataGridViewColumn[] {
			this.Column1});
			estilCella.Alignment = DataGridViewContentAlignment.MiddleCenter;
			estilCella.BackColor = Color.FromArgb(153, 32, 53);
			estilCella.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
			estilCella.ForeColor = Color.White;
			estilCella.SelectionBackColor = SystemColors.Highlight;
			estilCella.SelectionForeColor = SystemColors.HighlightText;
			estilCella.WrapMode = DataGridViewTriState.False;
			this.grdUsuaris.DefaultCellStyle = estilCella;
			this.grdUsuaris.EnableHeadersVisualStyles = false;
			this.grdUsuaris.GridColor = Color.AliceBlue;
			this.grdUsuaris.MultiSelect = false;
			this.grdUsuaris.Name = "grdUsuaris";
			this.grdUsuaris.ReadOnly = true;
			estilCapcaleraFila.Alignment = DataGridViewContentAlignment.MiddleCenter;
			estilCapcaleraFila.BackColor = Color.Azure;
			estilCapcaleraFila.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
			estilCapcaleraFila.ForeColor = Color.Black;
			estilCapcaleraFila.SelectionBackColor = Color.LightSteelBlue;
			estilCapcaleraFila.SelectionForeColor = Color.Black;
			estilCapcaleraFila.WrapMode = DataGridViewTriState.True;
			this.grdUsuaris.RowHeadersDefaultCellStyle = estilCapcaleraFila;
			this.grdUsuaris.RowHeadersVisible = false;
			estilFiles.Alignment = DataGridViewContentAlignment.MiddleCenter;
			estilFiles.BackColor = Color.AliceBlue;
			estilFiles.ForeColor = Color.Black;
			estilFiles.SelectionBackColor = Color.LightSteelBlue;
			estilFiles.SelectionForeColor = Color.Black;
			this.grdUsuaris.RowsDefaultCellStyle = estilFiles;
			this.grdUsuaris.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.grdUsuaris.DoubleClick += new EventHandler(this.butEditar_Click);
			// 
			// Column1
			// 
			resources.ApplyResources(this.Column1, "Column1");
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.Resizable = DataGridViewTriState.False;
			this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// FrmUser
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Lavender;
			this.ControlBox = false;
			this.Controls.Add(this.grpLlista);
			this.Controls.Add(this.butEliminar);
			this.Controls.Add(this.grpConfig);
			this.Controls.Add(this.butEditar);
			this.Controls.Add(this.butAfegir);
			this.FormBorderStyle = FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmUser";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.TopMost = true;
			this.grpConfig.ResumeLayout(false);
			this.grpConfig.PerformLayout();
			this.grpLlista.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdUsuaris)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
