/*
 * Edits the serial settings of three channels (optical, port 1, port 2) plus a modem init string
 * and send mode, all kept in the temporal fields of FrmPrincipal.config. The constructor fills the
 * controls from those fields through VisualitzaVariables, and closing the form writes them back
 * through ModificaVarTemporal. ActualitzaSetup then copies the temporal fields into
 * protocolIEC870. Each channel packs its data-bit, parity and stop-bit combo indices into one byte
 * code, 0 to 12: CreaCodificacioPort builds the code and CodificacioPorts unpacks it into
 * tempPort. User edits set FrmPrincipal.guardarConfig to true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BrivaDor.Resources;

namespace BrivaDor
{
    /// <summary>
    /// Form bound to the shared static FrmPrincipal.config rather than to data passed in.
    /// </summary>
    public class FrmComunicaciones : Form
    {
        public FrmComunicaciones()
        {

            // InitializeComponent must run first, because the following calls use the controls and
            // combo items it creates.
            InitializeComponent();
            PosarTextes();
            VisualitzaVariables();
            // nudHora and all twelve combo boxes are handed to FrmPrincipal.VigilaCanvis only
            // after VisualitzaVariables has set their starting values.
            FrmPrincipal.VigilaCanvis(nudHora, cboVelOptico, cboBitDatoOptico, cboParidadOpt, cboStopOptico, cboVelPto1, cboBitDatoPto1, cboParidadPto1, cboStopPto1, cboVelPto2, cboBitDatoPto2, cboParidadPto2, cboStopPto2);
        }

        #region Interface

        private GroupBox grpOptico;
        private Label lblStopPto0;
        private Label lblBitDatosPto0;
        private Label lblParidadPto0;
        private Label lblVelPto0;
        private ComboBox cboVelOptico;
        private ComboBox cboBitDatoOptico;
        private ComboBox cboParidadOpt;
        private ComboBox cboStopOptico;
        private GroupBox grpPuerto1;
        private ComboBox cboStopPto1;
        private ComboBox cboBitDatoPto1;
        private ComboBox cboParidadPto1;
        private ComboBox cboVelPto1;
        private Label lblStopPto1;
        private Label lblBitDatosPto1;
        private Label lblParidadPto1;
        private Label lblVelPto1;
        private GroupBox grpPuerto2;
        private ComboBox cboStopPto2;
        private ComboBox cboBitDatoPto2;
        private ComboBox cboParidadPto2;
        private ComboBox cboVelPto2;
        private Label lblStopPto2;
        private Label lblBitDatosPto2;
        private Label lblParidadPto2;
        private Label lblVelPto2;
        private GroupBox grpModem;
        private Label lblCadenaIni;
        private Label lblHora;
        private RadioButton rdoHora;
        private RadioButton rdoPowerUp;
        private RadioButton rdoDesactivada;
        private TextBox txtCadenaAscii;
        private NumericUpDown nudHora;
        private RadioButton rdoMantener;
        /// <summary>
        /// Scratch output of CodificacioPorts: [0] data-bit index, [1] parity index, [2] stop-bit
        /// index. Each caller reads it right after the call, before it is overwritten.
        /// </summary>
        private int[] tempPort = new int[3];
        /// <summary>
        /// InitializeComponent never assigns this, so Dispose skips it while it stays null.
        /// </summary>
        private IContainer components = null;
        #endregion
        /// <summary>
        /// Replaces the designer resource texts with Resources_Language strings; the three port
        /// groups share one label string per field.
        /// </summary>
        private void PosarTextes()
        {
            Text = Resources_Language.frmComunicaciones;
            grpModem.Text = Resources_Language.frmComunicaciones_grpModem;
            grpOptico.Text = Resources_Language.frmComunicaciones_grpOptico;
            grpPuerto1.Text = Resources_Language.frmComunicaciones_grpPuerto1;
            grpPuerto2.Text = Resources_Language.frmComunicaciones_grpPuerto2;
            lblBitDatosPto0.Text = Resources_Language.frmComunicaciones_lblBitDatosPto;
            lblBitDatosPto1.Text = Resources_Language.frmComunicaciones_lblBitDatosPto;
            lblBitDatosPto2.Text = Resources_Language.frmComunicaciones_lblBitDatosPto;
            lblCadenaIni.Text = Resources_Language.frmComunicaciones_lblCadenaIni;
            lblHora.Text = Resources_Language.frmComunicaciones_lblHora;
            lblParidadPto0.Text = Resources_Language.frmComunicaciones_lblParidadPto;
            lblParidadPto1.Text = Resources_Language.frmComunicaciones_lblParidadPto;
            lblParidadPto2.Text = Resources_Language.frmComunicaciones_lblParidadPto;
            lblStopPto0.Text = Resources_Language.frmComunicaciones_lblStopPto;
            lblStopPto1.Text = Resources_Language.frmComunicaciones_lblStopPto;
            lblStopPto2.Text = Resources_Language.frmComunicaciones_lblStopPto;
            lblVelPto0.Text = Resources_Language.frmComunicaciones_lblVelPto;
            lblVelPto1.Text = Resources_Language.frmComunicaciones_lblVelPto;
            lblVelPto2.Text = Resources_Language.frmComunicaciones_lblVelPto;
            rdoDesactivada.Text = Resources_Language.frmComunicaciones_rdoDesactivada;
            rdoHora.Text = Resources_Language.frmComunicaciones_rdoHora;
            rdoMantener.Text = Resources_Language.frmComunicaciones_rdoMantener;
            rdoPowerUp.Text = Resources_Language.frmComunicaciones_rdoPowerUp;
        }
        
#region Codificació del Port Serie

        /// <summary>
        /// Unpacks a code into tempPort. Codes 1 to 6 give data index 1 and 7 to 12 give 2; parity
        /// cycles 1, 2, 3; stop index is 1 for 1 to 3 and 7 to 9, and 2 for the rest. For example,
        /// 8 gives [2,2,1].
        /// </summary>
        private void CodificacioPorts(byte valor)
        {
            switch (valor)
            {
                case 1:
                    tempPort[0] = 1; tempPort[1] = 1; tempPort[2] = 1;
                    break;
                case 2:
                    tempPort[0] = 1; tempPort[1] = 2; tempPort[2] = 1;
                    break;
                case 3:
                    tempPort[0] = 1; tempPort[1] = 3; tempPort[2] = 1;
                    break;
                case 4:
                    tempPort[0] = 1; tempPort[1] = 1; tempPort[2] = 2;
                    break;
                case 5:
                    tempPort[0] = 1; tempPort[1] = 2; tempPort[2] = 2;
                    break;
                case 6:
                    tempPort[0] = 1; tempPort[1] = 3; tempPort[2] = 2;
                    break;
                case 7:
                    tempPort[0] = 2; tempPort[1] = 1; tempPort[2] = 1; 
                    break;
                case 8:
                    tempPort[0] = 2; tempPort[1] = 2; tempPort[2] = 1; 
                    break;
                case 9:
                    tempPort[0] = 2; tempPort[1] = 3; tempPort[2] = 1; 
                    break;
                case 10:
                    tempPort[0] = 2; tempPort[1] = 1; tempPort[2] = 2; 
                    break;
                case 11:
                    tempPort[0] = 2; tempPort[1] = 2; tempPort[2] = 2; 
                    break;
                case 12:
                    tempPort[0] = 2; tempPort[1] = 3; tempPort[2] = 2; 
                    break;
                // Code 0 or anything above 12 selects the first item in all three combos.
                default:
                    tempPort[0] = 0; tempPort[1] = 0; tempPort[2] = 0; 
                    break;
            }
        }

        /// <summary>
        /// Inverse of CodificacioPorts: the three indices are joined as digits and matched. For
        /// example, (2,2,1) becomes "221" and returns 8.
        /// </summary>
        private byte CreaCodificacioPort(int numBits, int paritat, int bitS)
        {
            byte temp;
            // Every index is a single digit (combos hold 3, 4 and 3 items), so the joined string
            // is unambiguous; SelectedIndex -1 produces a string with a minus sign.
            switch (numBits.ToString() + paritat.ToString() + bitS.ToString())
            {
                case "000":
                    temp = 0;
                    break;
                case "111":
                    temp = 1;
                    break;
                case "121":
                    temp = 2;
                    break;
                case "131":
                    temp = 3;
                    break;
                case "112":
                    temp = 4;
                    break;
                case "122":
                    temp = 5;
                    break;
                case "132":
                    temp = 6;
                    break;
                case "211":
                    temp = 7;
                    break;
                case "221":
                    temp = 8;
                    break;
                case "231":
                    temp = 9;
                    break;
                case "212":
                    temp = 10;
                    break;
                case "222":
                    temp = 11;
                    break;
                case "232":
                    temp = 12;
                    break;
                // Any combination containing index 0, other than "000", also falls here and
                // returns 0. For example, (1,0,1) gives "101" and 0, which decodes back to all
                // first items.
                default :
                    temp = 0;
                    break;
            }   
            return temp;
        }
#endregion

        /// <summary>
        /// For each channel, Baud is used directly as the speed combo index, so it must be below
        /// 13, the number of speed items. Baud 0 resets all four combos to their first item without
        /// decoding BitsStopParity.
        /// </summary>
        public void VisualitzaVariables()
        {
            if (FrmPrincipal.config.temporalOptChannel.Baud == 0)
            {
                cboVelOptico.SelectedIndex = 0;
                cboParidadOpt.SelectedIndex = 0;
                cboBitDatoOptico.SelectedIndex = 0;
                cboStopOptico.SelectedIndex = 0;
            }
            else
            {
                cboVelOptico.SelectedIndex = FrmPrincipal.config.temporalOptChannel.Baud;
                // A nonzero Baud with code 0 still decodes to all zeros, giving first items for
                // data, parity and stop.
                CodificacioPorts(FrmPrincipal.config.temporalOptChannel.BitsStopParity); 
                cboParidadOpt.SelectedIndex = tempPort[1];
                cboStopOptico.SelectedIndex = tempPort[2];
                cboBitDatoOptico.SelectedIndex = tempPort[0];
            }
            if (FrmPrincipal.config.temporalCompChannel.Baud == 0)
            {
                cboVelPto1.SelectedIndex = 0;
                cboParidadPto1.SelectedIndex = 0;
                cboBitDatoPto1.SelectedIndex = 0;
                cboStopPto1.SelectedIndex = 0;
            }
            else
            {
                cboVelPto1.SelectedIndex = FrmPrincipal.config.temporalCompChannel.Baud;
                CodificacioPorts(FrmPrincipal.config.temporalCompChannel.BitsStopParity);                
                cboParidadPto1.SelectedIndex = tempPort[1];
                cboBitDatoPto1.SelectedIndex = tempPort[0];
                cboStopPto1.SelectedIndex = tempPort[2];
            }
            if (FrmPrincipal.config.temporalUsrChannel.Baud == 0)
            {
                cboVelPto2.SelectedIndex = 0;
                cboParidadPto2.SelectedIndex = 0;
                cboBitDatoPto2.SelectedIndex = 0;
                cboStopPto2.SelectedIndex = 0;
            }
            else
            {
                cboVelPto2.SelectedIndex = FrmPrincipal.config.temporalUsrChannel.Baud;
                CodificacioPorts(FrmPrincipal.config.temporalUsrChannel.BitsStopParity);
                cboParidadPto2.SelectedIndex = tempPort[1];
                cboBitDatoPto2.SelectedIndex = tempPort[0];
                cboStopPto2.SelectedIndex = tempPort[2];
            }
            //cadena ASCII
            txtCadenaAscii.Text = "";
            // Characters are appended in array order; a null array leaves the box empty.
            if (FrmPrincipal.config.temporalModemString != null)
            {
                for (int i = 0; i < FrmPrincipal.config.temporalModemString.Length; i++)
                {
                    txtCadenaAscii.Text = txtCadenaAscii.Text + Convert.ToString(FrmPrincipal.config.temporalModemString[i]);
                }
            }
            //Tipus enviament
            if (FrmPrincipal.config.temporalModeSendModem == 255)
            {
                // Send mode values are 255 for disabled, 254 for power-up and 0 for keep; only the
                // hour option enables nudHora. Setting Checked on another radio button here raises
                // the CheckedChanged handlers of both it and the previously checked button, and
                // those handlers set FrmPrincipal.guardarConfig.
                rdoDesactivada.Checked = true;
                nudHora.Enabled = false;
            }
            else if (FrmPrincipal.config.temporalModeSendModem == 254)
            {
                rdoPowerUp.Checked = true;
                nudHora.Enabled = false;                
            }
            else if (FrmPrincipal.config.temporalModeSendModem == 0)
            {
                rdoMantener.Checked = true;
                nudHora.Enabled = false;
            }
            else
            {
                rdoHora.Checked = true;                
                nudHora.Enabled = true;
                // Here the mode byte is read as an hour, and it must lie in 1 to 250, the range
                // set on nudHora.
                nudHora.Value = FrmPrincipal.config.temporalModeSendModem;
            }
        }
        /// <summary>
        /// Reverse of VisualitzaVariables. Speed indices are stored as bytes, and each channel's
        /// three indices become one code through CreaCodificacioPort.
        /// </summary>
        public void ModificaVarTemporal()
        {
            FrmPrincipal.config.temporalOptChannel.Baud = (byte)cboVelOptico.SelectedIndex;
            byte tempByte = CreaCodificacioPort(cboBitDatoOptico.SelectedIndex, cboParidadOpt.SelectedIndex, cboStopOptico.SelectedIndex);
            FrmPrincipal.config.temporalOptChannel.BitsStopParity = tempByte;
            FrmPrincipal.config.temporalCompChannel.Baud = (byte)cboVelPto1.SelectedIndex;
            tempByte = CreaCodificacioPort(cboBitDatoPto1.SelectedIndex, cboParidadPto1.SelectedIndex, cboStopPto1.SelectedIndex);
            FrmPrincipal.config.temporalCompChannel.BitsStopParity = tempByte;
            FrmPrincipal.config.temporalUsrChannel.Baud = (byte)cboVelPto2.SelectedIndex;
            tempByte = CreaCodificacioPort(cboBitDatoPto2.SelectedIndex, cboParidadPto2.SelectedIndex, cboStopPto2.SelectedIndex);
            FrmPrincipal.config.temporalUsrChannel.BitsStopParity = tempByte;
            // The radio buttons share grpModem and so exclude each other, which means only one of
            // these assignments takes effect. With none checked, the previous mode is kept.
            if (rdoMantener.Checked == true)
            {
                FrmPrincipal.config.temporalModeSendModem = 0;
            }
            if (rdoDesactivada.Checked == true)
            {
                FrmPrincipal.config.temporalModeSendModem = 255;
            }
            else if (rdoPowerUp.Checked == true)
            {
                FrmPrincipal.config.temporalModeSendModem = 254;
            }
            else if (rdoHora.Checked == true)
            {
                // nudHora is limited to 1 to 250, so the value fits in a byte.
                FrmPrincipal.config.temporalModeSendModem = Convert.ToByte(nudHora.Value);
            }

            //cadena ASCII
            string auxiliar = txtCadenaAscii.Text;
            int i;
            // temporalModemString must be non-null and hold at least 20 characters, and at least
            // as many as the text. Each text character is copied by index.
            for (i = 0; i < auxiliar.Length; i++)
            {
                FrmPrincipal.config.temporalModemString[i] = Convert.ToChar(auxiliar.Substring(i, 1));
            }
            // Pads the rest of the first 20 slots with '\0'. For example, "AT" fills slots 0 and
            // 1, and slots 2 to 19 become '\0'.
            for (i = auxiliar.Length; i < 20; i++)
            {
                FrmPrincipal.config.temporalModemString[i] = '\0';
            }
        }

        /// <summary>
        /// Commits the temporal channel, string and mode values into protocolIEC870; it should run
        /// after ModificaVarTemporal so that the latest control values are included.
        /// </summary>
        public void ActualitzaSetup()
        {
            FrmPrincipal.config.protocolIEC870.CompChannel = FrmPrincipal.config.temporalCompChannel;
            FrmPrincipal.config.protocolIEC870.UsrChannel = FrmPrincipal.config.temporalUsrChannel;
            FrmPrincipal.config.protocolIEC870.OptChannel = FrmPrincipal.config.temporalOptChannel;
            FrmPrincipal.config.protocolIEC870.ModemString = FrmPrincipal.config.temporalModemString;
            FrmPrincipal.config.protocolIEC870.ModeSendModem = FrmPrincipal.config.temporalModeSendModem;
        }

        /// <summary>
        /// CheckedChanged also fires when the button is unchecked, so switching options sets
        /// guardarConfig twice. Only a checked button changes whether nudHora is enabled.
        /// </summary>
        private void rdoDesactivada_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDesactivada.Checked == true)
            {
                nudHora.Enabled = false;
            }
            FrmPrincipal.guardarConfig = true;
        }

        private void rdoPowerUp_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoPowerUp.Checked == true)
            {
                nudHora.Enabled = false;
            }
            FrmPrincipal.guardarConfig = true;
        }

        /// <summary>
        /// rdoHora is the one option that enables nudHora, because only that mode stores the hour
        /// value.
        /// </summary>
        private void rdoHora_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoHora.Checked == true)
            {
                nudHora.Enabled = true;
            }
            FrmPrincipal.guardarConfig = true;
        }

        /// <summary>
        /// Closing the form is the one point where control values return to the temporal fields.
        /// </summary>
        private void FrmComunicaciones_FormClosed(object sender, FormClosedEventArgs e)
        {
            ModificaVarTemporal();
        }

        private void rdoMantener_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoMantener.Checked == true)
            {
                nudHora.Enabled = false;
            }
            FrmPrincipal.guardarConfig = true;
        }

        /// <summary>
        /// Double-clicking the text box selects its whole content so it can be replaced quickly.
        /// </summary>
        private void txtCadenaAscii_DoubleClick(object sender, EventArgs e)
        {
            txtCadenaAscii.SelectAll();
        }

        /// <summary>
        /// InitializeComponent attaches this handler to all twelve combo boxes, so closing any
        /// drop-down marks the configuration as changed.
        /// </summary>
        private void cboVelOptico_DropDownClosed(object sender, EventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }

        /// <summary>
        /// Any character key marks a change, even if the text ends up the same.
        /// </summary>
        private void txtCadenaAscii_KeyPress(object sender, KeyPressEventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }

        /// <summary>
        /// Clicks and key presses mark the configuration as changed; the arrow keys and the mouse
        /// wheel do so through FrmPrincipal.VigilaCanvis.
        /// </summary>
        private void nudHora_Click(object sender, EventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }

        private void nudHora_KeyPress(object sender, KeyPressEventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }

        /// <summary>
        /// Releases the components container when it is set, then lets Form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls and pulls their layout and item texts from the form's resources. The
        /// combos are DropDownList, so only indices are selected: 13 speed items, 3 data-bit items,
        /// 4 parity items and 3 stop-bit items. nudHora runs from 1 to 250, and rdoDesactivada
        /// starts checked before its handler is attached, so that initial check raises no handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmComunicaciones));
            this.grpOptico = new GroupBox();
            this.cboStopOptico = new ComboBox();
            this.cboVelOptico = new ComboBox();
            this.lblStopPto0 = new Label();
            this.lblBitDatosPto0 = new Label();
            this.lblParidadPto0 = new Label();
            this.lblVelPto0 = new Label();
            this.cboBitDatoOptico = new ComboBox();
            this.cboParidadOpt = new ComboBox();
            this.grpPuerto1 = new GroupBox();
            this.cboStopPto1 = new ComboBox();
            this.cboBitDatoPto1 = new ComboBox();
            this.cboParidadPto1 = new ComboBox();
            this.cboVelPto1 = new ComboBox();
            this.lblStopPto1 = new Label();
            this.lblBitDatosPto1 = new Label();
            this.lblParidadPto1 = new Label();
            this.lblVelPto1 = new Label();
            this.grpPuerto2 = new GroupBox();
            this.cboStopPto2 = new ComboBox();
            this.cboBitDatoPto2 = new ComboBox();
            this.cboParidadPto2 = new ComboBox();
            this.cboVelPto2 = new ComboBox();
            this.lblStopPto2 = new Label();
            this.lblBitDatosPto2 = new Label();
            this.lblParidadPto2 = new Label();
            this.lblVelPto2 = new Label();
            this.grpModem = new GroupBox();
            this.rdoMantener = new RadioButton();
            this.nudHora = new NumericUpDown();
            this.lblHora = new Label();
            this.rdoHora = new RadioButton();
            this.rdoPowerUp = new RadioButton();
            this.rdoDesactivada = new RadioButton();
            this.txtCadenaAscii = new TextBox();
            this.lblCadenaIni = new Label();
            this.grpOptico.SuspendLayout();
            this.grpPuerto1.SuspendLayout();
            this.grpPuerto2.SuspendLayout();
            this.grpModem.SuspendLayout();
            ((ISupportInitialize)(this.nudHora)).BeginInit();
            this.SuspendLayout();
            // 
            // grpOptico
            // 
            this.grpOptico.BackColor = Color.FromArgb(255, 248, 234);
            this.grpOptico.Controls.Add(this.cboStopOptico);
            this.grpOptico.Controls.Add(this.cboVelOptico);
            this.grpOptico.Controls.Add(this.lblStopPto0);
            this.grpOptico.Controls.Add(this.lblBitDatosPto0);
            this.grpOptico.Controls.Add(this.lblParidadPto0);
            this.grpOptico.Controls.Add(this.lblVelPto0);
            this.grpOptico.Controls.Add(this.cboBitDatoOptico);
            this.grpOptico.Controls.Add(this.cboParidadOpt);
            resources.ApplyResources(this.grpOptico, "grpOptico");
            this.grpOptico.Name = "grpOptico";
            this.grpOptico.TabStop = false;
            // 
            // cboStopOptico
            // 
            this.cboStopOptico.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboStopOptico.FormattingEnabled = true;
            this.cboStopOptico.Items.AddRange(new object[] {
            resources.GetString("cboStopOptico.Items"),
            resources.GetString("cboStopOptico.Items1"),
            resources.GetString("cboStopOptico.Items2")});
            resources.ApplyResources(this.cboStopOptico, "cboStopOptico");
            this.cboStopOptico.Name = "cboStopOptico";
            this.cboStopOptico.DropDownClosed += new EventHandler(this.cboVelOptico_DropDownClosed);
            // 
            // cboVelOptico
            // 
            this.cboVelOptico.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboVelOptico.FormattingEnabled = true;
            this.cboVelOptico.Items.AddRange(new object[] {
            resources.GetString("cboVelOptico.Items"),
            resources.GetString("cboVelOptico.Items1"),
            resources.GetString("cboVelOptico.Items2"),
            resources.GetString("cboVelOptico.Items3"),
            resources.GetString("cboVelOptico.Items4"),
            resources.GetString("cboVelOptico.Items5"),
            resources.GetString("cboVelOptico.Items6"),
            resources.GetString("cboVelOptico.Items7"),
            resources.GetString("cboVelOptico.Items8"),
            resources.GetString("cboVelOptico.Items9"),
            resources.GetString("cboVelOptico.Items10"),
            resources.GetString("cboVelOptico.Items11"),
            resources.GetString("cboVelOptico.Items12")});
            resources.ApplyResources(this.cboVelOptico, "cboVelOptico");
            this.cboVelOptico.Name = "cboVelOptico";
            this.cboVelOptico.DropDownClosed += new EventHandler(this.cboVelOptico_DropDownClosed);
            // 
            // lblStopPto0
            // 
            resources.ApplyResources(this.lblStopPto0, "lblStopPto0");
            this.lblStopPto0.Name = "lblStopPto0";
            // 
            // lblBitDatosPto0
            // 
            resources.ApplyResources(this.lblBitDatosPto0, "lblBitDatosPto0");
            this.lblBitDatosPto0.Name = "lblBitDatosPto0";
            // 
            // lblParidadPto0
            // 
            resources.ApplyResources(this.lblParidadPto0, "lblParidadPto0");
            this.lblParidadPto0.Name = "lblParidadPto0";
            // 
            // lblVelPto0
            // 
            resources.ApplyResources(this.lblVelPto0, "lblVelPto0");
            this.lblVelPto0.Name = "lblVelPto0";
            // 
            // cboBitDatoOptico
            // 
            this.cboBitDatoOptico.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBitDatoOptico.FormattingEnabled = true;
            this.cboBitDatoOptico.Items.AddRange(new object[] {
            resources.GetString("cboBitDatoOptico.Items"),
            resources.GetString("cboBitDatoOptico.Items1"),
            resources.GetString("cboBitDatoOptico.Items2")});
            resources.ApplyResources(this.cboBitDatoOptico, "cboBitDatoOptico");
            this.cboBitDatoOptico.Name = "cboBitDatoOptico";
            this.cboBitDatoOptico.DropDownClosed += new EventHandler(this.cboVelOptico_DropDownClosed);
            // 
            // cboParidadOpt
            // 
            this.cboParidadOpt.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboParidadOpt.FormattingEnabled = true;
            this.cboParidadOpt.Items.AddRange(new object[] {
            resources.GetString("cboParidadOpt.Items"),
            resources.GetString("cboParidadOpt.Items1"),
            resources.GetString("cboParidadOpt.Items2"),
            resources.GetString("cboParidadOpt.Items3")});
            resources.ApplyResources(this.cboParidadOpt, "cboParidadOpt");
            this.cboParidadOpt.Name = "cboParidadOpt";
            this.cboParidadOpt.DropDownClosed += new EventHandler(this.cboVelOptico_DropDownClosed);
            // 
            // grpPuerto1
            // 
            this.grpPuerto1.BackColor = Color.FromArgb(255, 248, 234);
            this.grpPuerto1.Controls.Add(this.cboStopPto1);
            this.grpPuerto1.Controls.Add(this.cboBitDatoPto1);
            this.grpPuerto1.Controls.Add(this.cboParidadPto1);
            this.grpPuerto1.Controls.Add(this.cboVelPto1);
            this.grpPuerto1.Controls.Add(this.lblStopPto1);
            this.grpPuerto1.Controls.Add(this.lblBitDatosPto1);
            this.grpPuerto1.Controls.Add(this.lblParidadPto1);
            this.grpPuerto1.Controls.Add(this.lblVelPto1);
            resources.ApplyResources(this.grpPuerto1, "grpPuerto1");
            this.grpPuerto1.Name = "grpPuerto1";
            this.grpPuerto1.TabStop = false;
            // 
            // cboStopPto1
            // 
            this.cboStopPto1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboStopPto1.FormattingEnabled = true;
            this.cboStopPto1.Items.AddRange(new object[] {
            resources.GetString("cboStopPto1.Items"),
            resources.GetString("cboStopPto1.Items1"),
            resources.GetString("cboStopPto1.Items2")});
            resources.ApplyResources(this.cboStopPto1, "cboStopPto1");
            this.cboStopPto1.Name = "cboStopPto1";
            this.cboStopPto1.DropDownClosed += new EventHandler(this.cboVelOptico_DropDownClosed);
            // 
            // cboBitDatoPto1
            // 
            this.cboBitDatoPto1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBitDatoPto1.FormattingEnabled = true;
            this.cboBitDatoPto1.Items.AddRange(new object[] {
            resources.GetString("cboBitDatoPto1.Items"),
            resources.GetString("cboBitDatoPto1.Items1"),
            resources.GetString("cboBitDatoPto1.Items2")});
            resources.ApplyResources(this.cboBitDatoPto1, "cboBitDatoPto1");
            this.cboBitDatoPto1.Name = "cboBitDatoPto1";
            this.cboBitDatoPto1.DropDownClosed += new EventHandler(this.cboVelOptico_DropDownClosed);
            // 
            // cboParidadPto1
            // 
            this.cboParidadPto1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboParidadPto1.FormattingEnabled = true;
            this.cboParidadPto1.Items.AddRange(new object[] {
            resources.GetString("cboParidadPto1.Items"),
            resources.GetString("cboParidadPto1.Items1"),
            resources.GetString("cboParidadPto1.Items2"),
            resources.GetString("cboParidadPto1.Items3")});
            resources.ApplyResources(this.cboParidadPto1, "cboParidadPto1");
            this.cboParidadPto1.Name = "cboParidadPto1";
            this.cboParidadPto1.DropDownClosed += new EventHandler(this.cboVelOptico_DropDownClosed);
            // 
            // cboVelPto1
            // 
            this.cboVelPto1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboVelPto1.FormattingEnabled = true;
            this.cboVelPto1.Items.AddRange(new object[] {
            resources.GetString("cboVelPto1.Items"),
            resources.GetString("cboVelPto1.Items1"),
            resources.GetString("cboVelPto1.Items2"),
            resources.GetString("cboVelPto1.Items3"),
            resources.GetString("cboVelPto1.Items4"),
            resources.GetString("cboVelPto1.Items5"),
            resources.GetString("cboVelPto1.Items6"),
            resources.GetString("cboVelPto1.Items7"),
            resources.GetString("cboVelPto1.Items8"),
            resources.GetString("cboVelPto1.Items9"),
            resources.GetString("cboVelPto1.Items10"),
            resources.GetString("cboVelPto1.Items11"),
            resources.GetString("cboVelPto1.Items12")});
            resources.ApplyResources(this.cboVelPto1, "cboVelPto1");
            this.cboVelPto1.Name = "cboVelPto1";
            this.cboVelPto1.DropDownClosed += new EventHandler(this.cboVelOptico_DropDownClosed);
            // 
            // lblStopPto1
            // 
            resources.ApplyResources(this.lblStopPto1, "lblStopPto1");
            this.lblStopPto1.Name = "lblStopPto1";
            // 
            // lblBitDatosPto1
            // 
            resources.ApplyResources(this.lblBitDatosPto1, "lblBitDatosPto1");
            this.lblBitDatosPto1.Name = "lblBitDatosPto1";
            // 
            // lblParidadPto1
            // 
            resources.ApplyResources(this.lblParidadPto1, "lblParidadPto1");
            this.lblParidadPto1.Name = "lblParidadPto1";
            // 
            // lblVelPto1
            // 
            resources.ApplyResources(this.lblVelPto1, "lblVelPto1");
            this.lblVelPto1.Name = "lblVelPto1";
            // 
            // grpPuerto2
            // 
            this.grpPuerto2.BackColor = Color.FromArgb(255, 248, 234);
            this.grpPuerto2.Controls.Add(this.cboStopPto2);
            this.grpPuerto2.Controls.Add(this.cboBitDatoPto2);
            this.grpPuerto2.Controls.Add(this.cboParidadPto2);
            this.grpPuerto2.Controls.Add(this.cboVelPto2);
            this.grpPuerto2.Controls.Add(this.lblStopPto2);
            this.grpPuerto2.Controls.Add(this.lblBitDatosPto2);
            this.grpPuerto2.Controls.Add(this.lblParidadPto2);
            this.grpPuerto2.Controls.Add(this.lblVelPto2);
            resources.ApplyResources(this.grpPuerto2, "grpPuerto2");
            this.grpPuerto2.Name = "grpPuerto2";
            this.grpPuerto2.TabStop = false;
            // 
            // cboStopPto2
            // 
            this.cboStopPto2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboStopPto2.FormattingEnabled = true;
            this.cboStopPto2.Items.AddRange(new object[] {
            resources.GetString("cboStopPto2.Items"),
            resources.GetString("cboStopPto2.Items1"),
            resources.GetString("cboStopPto2.Items2")});
            resources.ApplyResources(this.cboStopPto2, "cboStopPto2");
            this.cboStopPto2.Name = "cboStopPto2";
            this.cboStopPto2.DropDownClosed += new EventHandler(this.cboVelOptico_DropDownClosed);
            // 
            // cboBitDatoPto2
            // 
            this.cboBitDatoPto2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBitDatoPto2.FormattingEnabled = true;
            this.cboBitDatoPto2.Items.AddRange(new object[] {
            resources.GetString("cboBitDatoPto2.Items"),
            resources.GetString("cboBitDatoPto2.Items1"),
            resources.GetString("cboBitDatoPto2.Items2")});
            resources.ApplyResources(this.cboBitDatoPto2, "cboBitDatoPto2");
            this.cboBitDatoPto2.Name = "cboBitDatoPto2";
            this.cboBitDatoPto2.DropDownClosed += new EventHandler(this.cboVelOptico_DropDownClosed);
            // 
            // cboParidadPto2
            // 
            this.cboParidadPto2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboParidadPto2.FormattingEnabled = true;
            this.cboParidadPto2.Items.AddRange(new object[] {
            resources.GetString("cboParidadPto2.Items"),
            resources.GetString("cboParidadPto2.Items1"),
            resources.GetString("cboParidadPto2.Items2"),
            resources.GetString("cboParidadPto2.Items3")});
            resources.ApplyResources(this.cboParidadPto2, "cboParidadPto2");
            this.cboParidadPto2.Name = "cboParidadPto2";
            this.cboParidadPto2.DropDownClosed += new EventHandler(this.cboVelOptico_DropDownClosed);
            // 
            // cboVelPto2
            // 
            this.cboVelPto2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboVelPto2.FormattingEnabled = true;
            this.cboVelPto2.Items.AddRange(new object[] {
            resources.GetString("cboVelPto2.Items"),
            resources.GetString("cboVelPto2.Items1"),
            resources.GetString("cboVelPto2.Items2"),
            resources.GetString("cboVelPto2.Items3"),
            resources.GetString("cboVelPto2.Items4"),
            resources.GetString("cboVelPto2.Items5"),
            resources.GetString("cboVelPto2.Items6"),
            resources.GetString("cboVelPto2.Items7"),
            resources.GetString("cboVelPto2.Items8"),
            resources.GetString("cboVelPto2.Items9"),
            resources.GetString("cboVelPto2.Items10"),
            resources.GetString("cboVelPto2.Items11"),
            resources.GetString("cboVelPto2.Items12")});
            resources.ApplyResources(this.cboVelPto2, "cboVelPto2");
            this.cboVelPto2.Name = "cboVelPto2";
            this.cboVelPto2.DropDownClosed += new EventHandler(this.cboVelOptico_DropDownClosed);
            // 
            // lblStopPto2
            // 
            resources.ApplyResources(this.lblStopPto2, "lblStopPto2");
            this.lblStopPto2.Name = "lblStopPto2";
            // 
            // lblBitDatosPto2
            // 
            resources.ApplyResources(this.lblBitDatosPto2, "lblBitDatosPto2");
            this.lblBitDatosPto2.Name = "lblBitDatosPto2";
            // 
            // lblParidadPto2
            // 
            resources.ApplyResources(this.lblParidadPto2, "lblParidadPto2");
            this.lblParidadPto2.Name = "lblParidadPto2";
            // 
            // lblVelPto2
            // 
            resources.ApplyResources(this.lblVelPto2, "lblVelPto2");
            this.lblVelPto2.Name = "lblVelPto2";
            // 
            // grpModem
            // 
            this.grpModem.BackColor = Color.FromArgb(255, 248, 234);
            this.grpModem.Controls.Add(this.rdoMantener);
            this.grpModem.Controls.Add(this.nudHora);
            this.grpModem.Controls.Add(this.lblHora);
            this.grpModem.Controls.Add(this.rdoHora);
            this.grpModem.Controls.Add(this.rdoPowerUp);
            this.grpModem.Controls.Add(this.rdoDesactivada);
            this.grpModem.Controls.Add(this.txtCadenaAscii);
            this.grpModem.Controls.Add(this.lblCadenaIni);
            resources.ApplyResources(this.grpModem, "grpModem");
            this.grpModem.Name = "grpModem";
            this.grpModem.TabStop = false;
            // 
            // rdoMantener
            // 
            resources.ApplyResources(this.rdoMantener, "rdoMantener");
            this.rdoMantener.Name = "rdoMantener";
            this.rdoMantener.UseVisualStyleBackColor = true;
            this.rdoMantener.CheckedChanged += new EventHandler(this.rdoMantener_CheckedChanged);
            // 
            // nudHora
            // 
            resources.ApplyResources(this.nudHora, "nudHora");
            this.nudHora.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.nudHora.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudHora.Name = "nudHora";
            this.nudHora.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudHora.Click += new EventHandler(this.nudHora_Click);
            this.nudHora.KeyPress += new KeyPressEventHandler(this.nudHora_KeyPress);
            // 
            // lblHora
            // 
            resources.ApplyResources(this.lblHora, "lblHora");
            this.lblHora.Name = "lblHora";
            // 
            // rdoHora
            // 
            resources.ApplyResources(this.rdoHora, "rdoHora");
            this.rdoHora.Name = "rdoHora";
            this.rdoHora.UseVisualStyleBackColor = true;
            this.rdoHora.CheckedChanged += new EventHandler(this.rdoHora_CheckedChanged);
            // 
            // rdoPowerUp
            // 
            resources.ApplyResources(this.rdoPowerUp, "rdoPowerUp");
            this.rdoPowerUp.Name = "rdoPowerUp";
            this.rdoPowerUp.UseVisualStyleBackColor = true;
            this.rdoPowerUp.CheckedChanged += new EventHandler(this.rdoPowerUp_CheckedChanged);
            // 
            // rdoDesactivada
            // 
            resources.ApplyResources(this.rdoDesactivada, "rdoDesactivada");
            this.rdoDesactivada.Checked = true;
            this.rdoDesactivada.Name = "rdoDesactivada";
            this.rdoDesactivada.TabStop = true;
            this.rdoDesactivada.UseVisualStyleBackColor = true;
            this.rdoDesactivada.CheckedChanged += new EventHandler(this.rdoDesactivada_CheckedChanged);
            // 
            // txtCadenaAscii
            // 
            resources.ApplyResources(this.txtCadenaAscii, "txtCadenaAscii");
            this.txtCadenaAscii.Name = "txtCadenaAscii";
            this.txtCadenaAscii.DoubleClick += new EventHandler(this.txtCadenaAscii_DoubleClick);
            this.txtCadenaAscii.KeyPress += new KeyPressEventHandler(this.txtCadenaAscii_KeyPress);
            // 
            // lblCadenaIni
            // 
            resources.ApplyResources(this.lblCadenaIni, "lblCadenaIni");
            this.lblCadenaIni.Name = "lblCadenaIni";
            // 
            // FrmComunicaciones
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Lavender;
            this.ControlBox = false;
            this.Controls.Add(this.grpPuerto1);
            this.Controls.Add(this.grpModem);
            this.Controls.Add(this.grpPuerto2);
            this.Controls.Add(this.grpOptico);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Name = "FrmComunicaciones";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new FormClosedEventHandler(this.FrmComunicaciones_FormClosed);
            this.grpOptico.ResumeLayout(false);
            this.grpOptico.PerformLayout();
            this.grpPuerto1.ResumeLayout(false);
            this.grpPuerto1.PerformLayout();
            this.grpPuerto2.ResumeLayout(false);
            this.grpPuerto2.PerformLayout();
            this.grpModem.ResumeLayout(false);
            this.grpModem.PerformLayout();
            ((ISupportInitialize)(this.nudHora)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
