using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using FileLibrary;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using ModemBrirovia;
using SerialPortBrirovia;
using System.Net.Sockets;

namespace BrivaDor
{
    public partial class FrmPrincipal : Form
    {
		private DateTime tempsInactiu = new DateTime();

        #region CamposDeClase
        // Indica si se ha modificado la configuración.
        public static bool guardarConfig;
        private FrmUser frmUser;
        private FrmEnviar frmEnviar;
        private FrmRecibir frmRebre;
        private FrmTemporadas frmTemporades;
        private FrmFestivos frmFestivos;
        private FrmEspeciales frmEspeciales;
        private FrmPotencias frmPotencias;
        private FrmCierreMes frmCierreMes;
        private FrmEquipo frmEquipo;
        private FrmComunicaciones frmComunicaciones;
        private FrmCalidad frmCalidad;
        private FrmProtocolo frmProtocolo;
        private FrmCurva frmCurva;
        private FrmRelaciones frmRelaciones;
        private FrmPcCom frmPcCom;
        private FrmSincro frmSincro;
        private FrmIdentificador frmIdentificador;
        private FrmHora frmHora;
        private FrmIcp frmIcp;
        private FrmSortides frmSortides;
        private FrmAjusteH frmAjusteH;
        private FrmCierres frmCierres;
        private FrmMissatge frmConectar;
        private FrmLatencia frmLatencia;
        private FrmBorrar frmBorrar;
        private FrmTgct frmTgct;
        private FrmDownload frmDownload;
        private FrmCoordenadas frmCoordenadas;
        private Params frmImpresio;
        private FrmInstantaneos frmInstantaneos;
        private FrmTarCurso frmTarCurso;
        #endregion
        static public TextBox tramas;
        public static string versioSoftware = "4.2.17";
        public static Configuracio config = new Configuracio();

        /// <summary>
        /// Constructor
        /// </summary>
        public FrmPrincipal()
        {
            //Initalizing Resources
            config.cultura = Thread.CurrentThread.CurrentCulture;
            // The UI culture follows the thread culture, so the resource strings load in the
            // user's language.
            Thread.CurrentThread.CurrentUICulture = config.cultura;
            config.rm = new ResourceManager("TB Software.FrmPrincipal", Assembly.GetExecutingAssembly());
          
            InitializeComponent();		

            //Asignacion del idioma a los label.
            PosarTextes();

            // The window title carries the software version.
            this.Text = BrivaDor.Resources.Resources_Language.FrmPrincipal + " v." + versioSoftware;
            // Creacion del programa.
            CreaPrograma();

            //Inicializacion de los parametros del programa.
            config.SetupOmisio();

            // This is cleared after SetupOmisio, so loading the defaults does not count as a
            // change that would prompt to save on exit.
            guardarConfig = false;

            // Expandimos el arbol de datos.
            treeConfig.ExpandAll();

            // The static field lets other classes write frames to the main window's text box.
            tramas = txtTramas;
     
            // Activar o desactivar el boton de usuarios para los operadores segun nivel.
            int nivel = (int)Configuracio.UserConnectat >> 10 & 1;
            if (nivel == 0) { tsbUsers.Enabled = false; }
            else { tsbUsers.Enabled = true; }

            // Inicializamos las comunicaciones
            config.InicialitzaComunicacions();
        }

        /// <summary>
        /// The arrow keys and the mouse wheel change a value without raising KeyPress or Click, so
        /// on the controls given here they mark the configuration as changed too.
        /// </summary>
        public static void VigilaCanvis(params Control[] controls)
        {
            foreach (Control control in controls)
            {
                control.KeyDown += new KeyEventHandler(control_KeyDown);
                control.MouseWheel += new MouseEventHandler(control_MouseWheel);
            }
        }

        private static void control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
                guardarConfig = true;
        }

        private static void control_MouseWheel(object sender, MouseEventArgs e)
        {
            guardarConfig = true;
        }

		private void PosarTextes()
		{
			//Toolbar principal
			tsbCancel.Text = BrivaDor.Resources.Resources_Language.txt_Cancelar;
			tsbConnect.Text = BrivaDor.Resources.Resources_Language.txt_Conectar;
			tsbEnviar.Text = BrivaDor.Resources.Resources_Language.txt_Enviar;
			tsbGuardar.Text = BrivaDor.Resources.Resources_Language.txt_Guardar;
			tsbImprimir.Text = BrivaDor.Resources.Resources_Language.txt_Imprimir;
			tsbNou.Text = BrivaDor.Resources.Resources_Language.txt_Nuevo;
			tsbObrir.Text = BrivaDor.Resources.Resources_Language.txt_Obrir;
			tsbPc.Text = BrivaDor.Resources.Resources_Language.txt_Pc;
			tsbRecibir.Text = BrivaDor.Resources.Resources_Language.txt_Recibir;
			tsbUsers.Text = BrivaDor.Resources.Resources_Language.txt_Usuarios;
			tssplblStatus.Text = BrivaDor.Resources.Resources_Language.txt_Desc1;

			//Arbol de diferententes formularios.
			treeConfig.Nodes[0].Text = BrivaDor.Resources.Resources_Language.nodo1;
			// These paths depend on the node order stored in the form resources. If nodes are
			// reordered or removed in the designer, the wrong text lands on them, or the indexer
			// throws.
			treeConfig.Nodes[0].Nodes[0].Text = BrivaDor.Resources.Resources_Language.nodo2;
			treeConfig.Nodes[0].Nodes[0].Nodes[0].Text = BrivaDor.Resources.Resources_Language.nodo3;
			treeConfig.Nodes[0].Nodes[0].Nodes[1].Text = BrivaDor.Resources.Resources_Language.nodo4;
			treeConfig.Nodes[0].Nodes[0].Nodes[2].Text = BrivaDor.Resources.Resources_Language.nodo5;
			treeConfig.Nodes[0].Nodes[0].Nodes[3].Text = BrivaDor.Resources.Resources_Language.nodo6;
			treeConfig.Nodes[0].Nodes[0].Nodes[4].Text = BrivaDor.Resources.Resources_Language.nodo7;
			treeConfig.Nodes[0].Nodes[0].Nodes[5].Text = BrivaDor.Resources.Resources_Language.nodo8;
			treeConfig.Nodes[0].Nodes[0].Nodes[6].Text = BrivaDor.Resources.Resources_Language.nodo9;

			treeConfig.Nodes[0].Nodes[1].Text = BrivaDor.Resources.Resources_Language.nodo10;
			treeConfig.Nodes[0].Nodes[2].Text = BrivaDor.Resources.Resources_Language.nodo11;
			treeConfig.Nodes[0].Nodes[3].Text = BrivaDor.Resources.Resources_Language.nodo12;
			treeConfig.Nodes[0].Nodes[4].Text = BrivaDor.Resources.Resources_Language.nodo13;
			treeConfig.Nodes[0].Nodes[5].Text = BrivaDor.Resources.Resources_Language.nodo14;
			treeConfig.Nodes[0].Nodes[6].Text = BrivaDor.Resources.Resources_Language.nodo15;
            treeConfig.Nodes[0].Nodes[7].Text = BrivaDor.Resources.Resources_Language.nodo16;
            treeConfig.Nodes[0].Nodes[8].Text = BrivaDor.Resources.Resources_Language.nodo17;
            treeConfig.Nodes[0].Nodes[9].Text = BrivaDor.Resources.Resources_Language.nodo18;
            treeConfig.Nodes[0].Nodes[10].Text = BrivaDor.Resources.Resources_Language.nodo19;
            treeConfig.Nodes[0].Nodes[11].Text = BrivaDor.Resources.Resources_Language.nodo20;
            treeConfig.Nodes[0].Nodes[12].Text = BrivaDor.Resources.Resources_Language.nodo21;
            treeConfig.Nodes[0].Nodes[13].Text = BrivaDor.Resources.Resources_Language.nodo22;
            treeConfig.Nodes[0].Nodes[14].Text = BrivaDor.Resources.Resources_Language.nodo23;
            treeConfig.Nodes[0].Nodes[15].Text = BrivaDor.Resources.Resources_Language.nodo24;
            
            // Nodes[1] and Nodes[2] are only valid at startup, before the connection nodes are
            // inserted at the top.
            treeConfig.Nodes[1].Text = BrivaDor.Resources.Resources_Language.nodo25;
			treeConfig.Nodes[2].Text = BrivaDor.Resources.Resources_Language.nodo26;
			treeConfig.Nodes[2].Nodes[0].Text = BrivaDor.Resources.Resources_Language.nodo27;
			treeConfig.Nodes[2].Nodes[1].Text = BrivaDor.Resources.Resources_Language.nodo28;
		}

        /// <summary>
        /// Oculta tots els fomularis.
        /// </summary>
        private bool OcultarFormularis()
        {
            // Modificamos las variables temporales si se produce un cambio en la configuración
            // durante el proceso de permutación de las variables.
         
            ModificaVariablesTemporals();

            ////Formulario instantaneos
            if (frmInstantaneos != null)
            {
                // Every form field is null while its form is not shown. Closing a form and setting
                // its field to null lets the tree handler create a fresh one next time.
                frmInstantaneos.Close();
                frmInstantaneos = null;
            }

            //Formulario para lanzar el FrmPrintBase
            if (frmImpresio != null) { frmImpresio.Close(); frmImpresio = null; }
            //Formulario de desgarrgar la configuración.
            if (frmDownload != null) { frmDownload.Close(); frmDownload = null; }
            // Formulario de los parametros del tgct.
            if (frmTgct != null) { frmTgct.Close(); frmTgct = null; }
            // Formulario de usuarios.
            if (frmUser != null) { frmUser.Close(); frmUser = null; }
            // Formulario de latencia.
            if (frmLatencia != null) { frmLatencia.Close(); frmLatencia = null; }
            // Formulario para borrar los datos.
            if (frmBorrar != null) { frmBorrar.Close(); frmBorrar = null; }
            // Formulario de Ajuste Horario
            if (frmAjusteH != null) { frmAjusteH.Close(); frmAjusteH = null; }
            // Formulario de Ajuste de hora
            if (frmHora != null) { frmHora.Close(); frmHora = null; }
            // Formulario de recoger informacion del Equipo.
            if (frmRebre != null) { frmRebre.Close(); frmRebre = null; }
            // Formulario de temporadas.
            if (frmTemporades != null) { frmTemporades.Close(); frmTemporades = null; }
            // Formulario de festivos.
            if (frmFestivos != null) { frmFestivos.Close(); frmFestivos = null; }
            // Formulario de festivos especiales.
            if (frmEspeciales != null) { frmEspeciales.Close(); frmEspeciales = null; }
            // Formulario de potencias.
            if (frmPotencias != null) { frmPotencias.Close(); frmPotencias = null; }
            // Formulario de cierre de mes.
            if (frmCierreMes != null) { frmCierreMes.Close(); frmCierreMes = null; }
            // Formulario de comunicaciones.
            if (frmComunicaciones != null) { frmComunicaciones.Close(); frmComunicaciones = null; }
            //Formulario para mostrar los dispositivos del equipo.
            if (frmEquipo != null)
            {
                // The connection state is read from the button caption, not from a flag. Closing
                // the device form while connected turns Send back on.
                if(tsbConnect.Text == BrivaDor.Resources.Resources_Language.txt_Desconectar) { tsbEnviar.Enabled = true; }
                frmEquipo.Close(); frmEquipo = null;
            }
            // Formulario calidad.
            if (frmCalidad != null) { frmCalidad.Close(); frmCalidad = null; }
            // Formulario protocolo de comunicaciones.
            if (frmProtocolo != null) { frmProtocolo.Close(); frmProtocolo = null; }
            // Formulario de curva de carga.
            if (frmCurva != null) { frmCurva.Close(); frmCurva = null; }
            // Formulario de relaciones.
            if (frmRelaciones != null) { frmRelaciones.Close(); frmRelaciones = null; }
            //Formulario de conexion com / comms connection form 
            if (frmPcCom != null) { frmPcCom.Close(); if(frmPcCom.DialogResult == DialogResult.OK) { frmPcCom = null; return true; }else { return false; } }
            //Formulario de identificador de red del Equipo.
            if (frmIdentificador != null) { frmIdentificador.Close(); frmIdentificador = null; }
            //Formulario de sincronizar.
            if (frmSincro != null) { frmSincro.Close(); frmSincro = null; }
            //Formulario de ICP.
            if (frmIcp != null) { frmIcp.Close(); frmIcp = null; }
            //Formulario de Salidas.
            if (frmSortides != null) { frmSortides.Close(); frmSortides = null; }
            //Formulario de Cierres de diferentes demandas(active forward, active reverse, reactive forward, reactive reserve)
            if (frmCierres != null) { frmCierres.Close(); frmCierres = null; }
            //Formulario enviar a equipo.
            if (frmEnviar != null) { frmEnviar.Close(); frmEnviar = null; }
            //Formulario de coordenadas del Equipo.
            if (frmCoordenadas != null) { frmCoordenadas.Close(); frmCoordenadas = null; }
			//Formulario de tarifa en curso.
			if (frmTarCurso != null) { frmTarCurso.Close(); frmTarCurso = null; }
			
			// True means the forms were hidden and the caller may go on to show another one.
			return true;
        }

        /// <summary>
        /// Each open form writes its edited values back to the shared configuration.
        /// OcultarFormularis calls this before closing anything, so edits are not lost when another
        /// node is chosen.
        /// </summary>
        private void ModificaVariablesTemporals()
        {
            // Modificamos la variables temporales.
            if (frmTemporades != null) { frmTemporades.ModificaVarTemporal(); }
            if (frmEspeciales != null) { frmEspeciales.ModificaVarTemporal(); }
            if (frmFestivos != null) { frmFestivos.ModificaVarTemporal(); }
            if (frmLatencia != null) { frmLatencia.ModificaVarTemporal(); }
            if (frmComunicaciones != null) { frmComunicaciones.ModificaVarTemporal(); }
            if (frmProtocolo != null) { frmProtocolo.ModificaVarTemporal(); }
            if (frmTgct != null) { frmTgct.ModificaVarTemporal(); }
            if (frmSortides != null) { frmSortides.ModificaVarTemporal(); }          
            if (frmSincro != null) { frmSincro.ModificaVarTemporal(); }
            if (frmRelaciones != null) { frmRelaciones.ModificaVarTemporal(); }
            if (frmCurva != null) { frmCurva.ModificaVarTemporal(); }
            if (frmIcp != null) { frmIcp.ModificaVarTemporal(); }
            if (frmIdentificador != null) { frmIdentificador.ModificaVarTemporal(); }
            if (frmCierres != null) { frmCierres.ModificaVarTemporal(); }
            if (frmCalidad != null) { frmCalidad.ModificaVarTemporals(); }
            if (frmAjusteH != null) { frmAjusteH.ModificaVarTemporals(); }
			if (frmHora != null) { frmHora.ModificaVarTemporals(); }
            if (frmCierreMes != null) { frmCierreMes.ModificaVarTemporal(); }
            if (frmPotencias != null) { frmPotencias.ModificaVarTemporal(); }
            if (frmCoordenadas != null) { frmCoordenadas.ModificaVarTemporal(); }
        }

        /// <summary>
        /// Se produce cuando se cierra el formulario principal. Aqui queda por enmedio si queremos
        /// guardar la configuracion final de lso parametros como backup.
        /// </summary>
        private void FrmPrincipal_FormClosed(object sender, FormClosedEventArgs e)
        {
            // On close, the user is offered a chance to save unsaved changes, and then the
            // communication thread is stopped.
            try
            {   
                // Si se ha modificado la configuración preguntamos si desean guardarla.
                if (guardarConfig)
                {
                    FrmMissatge frmMis;
                    bool tipo = false;
                    frmMis = new FrmMissatge(BrivaDor.Resources.Resources_Language.msg_Info22, tipo);
                    frmMis.ShowDialog();
                    // resultMisBorrar holds the user's answer to the message dialog.
                    if (config.resultMisBorrar)
                    {
                        // Guardamos la configuracion final del LMD en fichero.
                        OcultarFormularis();
                        // A cancelled save dialog writes nothing, and guardarConfig stays set.
                        if (sfdFitxer.ShowDialog() == DialogResult.OK && sfdFitxer.FileName != "")
                        {
                            SoftWattFitxer frmSoftWattFitxer = new SoftWattFitxer();
                            frmSoftWattFitxer.GuardarXML(sfdFitxer.FileName, 0, 0, 6);
                            guardarConfig = false;
                            frmSoftWattFitxer = null;
                        }
                    }                
                }

                // Aturar el fil de comunicaciones.
                config.protocolIEC870.filActiu = false;
                // Both thread flags are cleared while the protocol object is still reachable. Once
                // it is set to null, nothing can signal the thread any more.
                config.protocolIEC870.filTreballant = false;
                config.protocolIEC870 = null;
                config.iecFil.Abort();
                config.iecFil = null;
            }
            catch { }
        }
        #region Botones_principales
        /// <summary>
        /// Muestra el formulario de comunicaciones del PC.
        /// </summary>
        private void toolPc_Click(object sender, EventArgs e)
        {
            OcultarFormularis();

            // Inicializamos las comunicaciones
            config.InicialitzaComunicacions();
            // A new communications form is created only if none is open. OcultarFormularis sets
            // the field to null only after that form was closed with OK.
            if (frmPcCom == null)
            {
                // The form receives the protocol object that InicialitzaComunicacions has just set
                // up.
                frmPcCom = new FrmPcCom(config.protocolIEC870);
                frmPcCom.MdiParent = this;
                frmPcCom.Show();
            }
        }

        /// <summary>
        /// Conectar. El menu conectar realiza la conexion del Software con
        /// el dispositivo. Y da los mensajes oportunos.
        /// </summary>
        private void toolConnect_Click(object sender, EventArgs e)
        {
            // All toolbar buttons stay off while a connect or disconnect is in progress, so no
            // second action can start.
            EstatBotonsMenu(false);
            tsbConnect.Enabled = false;
            OcultarFormularis();

            FrmMissatge frmMis;

            // Desconectar / Disconnect
            if (tsbConnect.Text == BrivaDor.Resources.Resources_Language.txt_Desconectar)
            {
                // Only a modem link needs an explicit hang-up and the idle disconnect timer.
                if (BrivaDor.Properties.Settings.Default.tipoCom == (int)Configuracio.TipusConnexio.Modem)
                {
                    config.protocolIEC870.commModem.HangModem();

					// Desactivamos el temporizador de desconexion.
					ActivaTempsDesconexio(false);
				}
				// Comprobamos el tipo de equipo(SOFT_TYPE). En los equipos simples solo se puede leer. 
				// Borramos. 
				if (Configuracio.SoftType == (byte)Configuracio.TipusSoft.AsexJunior) { treeConfig.Nodes[0].Remove(); }
                else
                {
                    // Activamos los funciones segun estamos leyendo y/o enviando. Borramos.
                    treeConfig.Nodes[0].Remove();
                    // The second removal takes off the send node, which moved up to index 0 after
                    // the first removal.
                    treeConfig.Nodes[0].Remove();
                }

                tsbConnect.Image = global::BrivaDor.Properties.Resources.call_start;
                tsbConnect.Text = BrivaDor.Resources.Resources_Language.txt_Conectar;
                tssplblStatus.Text = BrivaDor.Resources.Resources_Language.txt_Desc1;
                // EstatBotonsMenu(true) also turns on Receive, Send and Cancel. Those are turned
                // off again because they only make sense while connected.
                EstatBotonsMenu(true);
                tsbRecibir.Enabled = false;
                tsbEnviar.Enabled = false;
                tsbCancel.Enabled = false;

                frmMis = new FrmMissatge(BrivaDor.Resources.Resources_Language.frmPrincipal_msg1);
                frmMis.ShowDialog(); 
            }
            else // Conectar.
            {
                if (ComprovarConexio())
                {   
                    // The buttons are re-enabled first. The connection-specific ones are then set
                    // by device type: a junior device can only be read, so it gets no Send.
                    EstatBotonsMenu(true);
                    if (BrivaDor.Properties.Settings.Default.tipoCom == (int)Configuracio.TipusConnexio.Modem)
                    {
						// Activamos el temporizador de desconexion.
						ActivaTempsDesconexio(true);
						
					}
                    // Comprobamos el tipo de equipo(SOFT_TYPE). En los equipos simples solo se puede leer.
                    TreeNode nodo;
                    if (Configuracio.SoftType == (byte)Configuracio.TipusSoft.AsexJunior)
                    {
                        nodo = new TreeNode();
                        nodo.Name = "ndLeerConfig"; nodo.Text = BrivaDor.Resources.Resources_Language.nodo29;
                        // Connecting puts the read node at index 0. For devices that can also be
                        // written, the send node goes at index 1. The disconnect branch removes
                        // Nodes[0] once or twice to match, so the counts here and there must stay
                        // in step with the SoftType check.
                        treeConfig.Nodes.Insert(0, nodo);
                        tsbRecibir.Enabled = true;
                        tsbCancel.Enabled = true;

                        tsbConnect.Image = global::BrivaDor.Properties.Resources.call_stop;
                        tsbConnect.Text = BrivaDor.Resources.Resources_Language.txt_Desconectar;
                        tssplblStatus.Text = BrivaDor.Resources.Resources_Language.txt_Con1;
                    }
                    else // Asexpert
                    {
                        // This branch adds two nodes, so the disconnect and failed-connect paths
                        // remove Nodes[0] twice. Anything inserted above them would be removed
                        // instead.
                        nodo = new TreeNode();
                        nodo.Name = "ndLeerConfig"; nodo.Text = BrivaDor.Resources.Resources_Language.nodo29;
                        treeConfig.Nodes.Insert(0, nodo);
                        nodo = new TreeNode();
                        nodo.Name = "ndEnviarConfig"; nodo.Text = BrivaDor.Resources.Resources_Language.nodo30;
                        treeConfig.Nodes.Insert(1, nodo);
                        tsbRecibir.Enabled = true;
                        tsbEnviar.Enabled = true;
                        tsbCancel.Enabled = true;

                        tsbConnect.Image = global::BrivaDor.Properties.Resources.call_stop;
                        tsbConnect.Text = BrivaDor.Resources.Resources_Language.txt_Desconectar;
                        tssplblStatus.Text = BrivaDor.Resources.Resources_Language.txt_Con1;
                    }

                    frmMis = new FrmMissatge(BrivaDor.Resources.Resources_Language.frmPrincipal_msg2); 
                    frmMis.ShowDialog();
                }
                else
                {
                    EstatBotonsMenu(true);
                    tsbRecibir.Enabled = false;
                    tsbEnviar.Enabled = false;
                    tsbCancel.Enabled = false;
                    // Si no hay conexión borramos los nodos creados.
                    if (treeConfig.Nodes[0].Name == "ndLeerConfig")
                    {
                        treeConfig.Nodes[0].Remove();
                        treeConfig.Nodes[0].Remove();
                        tsbConnect.Image = global::BrivaDor.Properties.Resources.call_start;
                        tsbConnect.Text = BrivaDor.Resources.Resources_Language.txt_Conectar;
                        // After a failed connection the status bar shows the Connect caption.
                        tssplblStatus.Text = tsbConnect.Text;
                    }
                    frmMis = new FrmMissatge(BrivaDor.Resources.Resources_Language.frmPrincipal_msg3);
                    frmMis.ShowDialog();
                }
            }
            
            // The modem status text is cleared on every path once the dialog has been closed.
            tssplblModem.Text = "";

            // This is re-enabled last, because EstatBotonsMenu and the disconnect steps above may
            // have changed it.
            tsbConnect.Enabled = true;

        }

        /// <summary>
        /// Comprueba y muestra el resultado de la conexión al puerto que se
        /// haya seleccionado. RS232, Modem, Lan. Las cadenas cabiaran 
        /// dependiendo del equipo a leer, LMD, Analizador, o Equipos Soft.
        /// </summary>
        /// <returns>Si se realiza la conexión correcta retorna True o en caso
        /// contrario False.</returns>
        private bool ComprovarConexio()
        {
            /*Guardamos el resultado de la operacion.*/
            bool result = false;

            // Inicializamos las comunicaciones
            config.InicialitzaComunicacions();

            /*Comprovarem la connexi? si el commModem ?1, si es una conexi? a
            trav?dels d'un MOdem, i iniciarem i contestarem la connexi?*/
            if (BrivaDor.Properties.Settings.Default.tipoCom == (int)Configuracio.TipusConnexio.RS232)
            {
                // A direct serial line only needs the device check.
                result = ConexioRs232();
            }
            else if (BrivaDor.Properties.Settings.Default.tipoCom == (int)Configuracio.TipusConnexio.Modem)
            {
                // For a modem, the call is dialled first. The device check then runs over the line
                // just opened, and if the check fails the modem is hung up so the call does not
                // stay open.
                if (ConexioModem())
                {
                    result = ConexioRs232();
                    if (result == false) { config.protocolIEC870.commModem.HangModem(); }
                }
            }
            else if (BrivaDor.Properties.Settings.Default.tipoCom == (int)Configuracio.TipusConnexio.Lan)
            {
                result = ConexioLan();
            }

            // Retornamos el resultado.
            return result;
        }

        /// <summary>
        /// This sends a device check through the protocol thread and returns whether the device
        /// answered. The port is closed again afterwards in either case.
        /// </summary>
        private bool ConexioRs232()
        {
            bool result = false;
            tssplblModem.Text = BrivaDor.Resources.Resources_Language.frmPrincipal_msg4;

            // Comprovar dispositiu / Check device.
            config.protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.checkDevice;
            // The function is set before filTreballant is raised, so the thread picks up the check
            // and not a stale function. EsperaFiFuncio blocks until resultatFun holds the outcome.
            config.protocolIEC870.filTreballant = true;
            config.protocolIEC870.EsperaFiFuncio();
            if (config.protocolIEC870.resultatFun)
            {
                result = true;
                tssplblModem.Text = BrivaDor.Resources.Resources_Language.frmPrincipal_msg5;
            }
            else
            {
                // Cerrar el puerto serie si la connexion no es correcta. We close serial port if the connection is not correct.
                config.protocolIEC870.Disconnect();
                result = false;
                tssplblModem.Text = BrivaDor.Resources.Resources_Language.frmPrincipal_msg6;
            }
            // Cerramos la conexion.
            config.protocolIEC870.Disconnect();

            return result;
        }

        /// <summary>
        /// This detects the modem and dials the stored number. It returns true only when the call
        /// connects, and shows a message if dialling fails.
        /// </summary>
        private bool ConexioModem()
        {
            bool result = false;
            tssplblModem.Text = BrivaDor.Resources.Resources_Language.frmPrincipal_msg7;

            string msg = null;
            // Detecta el modem conectado.
            if (config.protocolIEC870.commModem.DetectionModem())
            {
                tssplblModem.Text = BrivaDor.Resources.Resources_Language.frmPrincipal_msg8;

                // Llama al Modem
                config.protocolIEC870.commModem.PhoneNumber = BrivaDor.Properties.Settings.Default.numTelefono;
                if (config.protocolIEC870.commModem.CallModem(out msg))
                {
                    tssplblModem.Text = BrivaDor.Resources.Resources_Language.frmPrincipal_msg9;
                    // After the call connects there is a pause of 2000 ms before the device check
                    // starts.
                    Utilities.Funcions.Espera(2000);
                    result = true;
                }
                else
                {
                    tssplblModem.Text = "";
                    msg = BrivaDor.Resources.Resources_Language.frmPrincipal_msg10;

                    FrmMissatge frmMis = new FrmMissatge(msg);
                    frmMis.ShowDialog();
                }
            }
            tssplblModem.Text = "";

            return result;
        }

        /// <summary>
        /// Same check as the serial path, but the connection is closed only when the check fails.
        /// </summary>
        private bool ConexioLan()
        {
            bool result = false;
            tssplblModem.Text = BrivaDor.Resources.Resources_Language.frmPrincipal_msg4;

            // Comprovar dispositiu / Check device.
            config.protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.checkDevice;
            config.protocolIEC870.filTreballant = true;
            config.protocolIEC870.EsperaFiFuncio();
            if (config.protocolIEC870.resultatFun)
            {
                result = true;
                tssplblModem.Text = BrivaDor.Resources.Resources_Language.frmPrincipal_msg5;
            }
            else
            {
                // Cerrar la conexion si no es correcta. We close the connection if it is not correct.
                config.protocolIEC870.Disconnect();
                result = false;
                tssplblModem.Text = BrivaDor.Resources.Resources_Language.frmPrincipal_msg6;
            }
            return result;
        }

        /// <summary>
        /// This sets every toolbar button except Cancel. Callers then adjust Connect, Receive, Send
        /// and Cancel on their own.
        /// </summary>
        private void EstatBotonsMenu(bool value)
        {
            tsbNou.Enabled = value;
            tsbObrir.Enabled = value;
            tsbGuardar.Enabled = value;
            tsbPc.Enabled = value;
            // Users stays off for a user without bit 10, as the constructor set it.
            tsbUsers.Enabled = value && ((Configuracio.UserConnectat >> 10 & 1) == 1);
            tsbConnect.Enabled = value;
            tsbRecibir.Enabled = value;
            tsbEnviar.Enabled = value;
            tsbImprimir.Enabled = value;
        }
        #endregion
    }
}
