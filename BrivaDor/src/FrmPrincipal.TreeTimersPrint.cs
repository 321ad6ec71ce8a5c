/*
 * Serves the main MDI window's configuration tree, modem idle timers, cancel button and print
 * button. A tree click first calls OcultarFormularis, then opens the child form whose node name
 * matches. ActivaTempsDesconexio turns two timers on or off together. tmrTemps counts idle time in
 * the shared tempsInactiu field and shows it in the status bar. tmrColgar hangs up the modem when
 * the set minutes pass, resets the toolbar and removes the connection's tree nodes. The print
 * handler writes the current data to a temporary XML file, runs worker threads behind a modal
 * progress dialog, and shows the report only if the file parses with the expected root tag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using BrivaDor.Resources;

namespace BrivaDor
{
    public partial class FrmPrincipal : Form
    {
        /// <summary>
        /// Checks the clicked node's Name against each known key in separate if statements. A name
        /// matching none opens nothing, but OcultarFormularis has still run. Each match builds a
        /// new form, stores it in its field and shows it as an MDI child of this window.
        /// </summary>
        private void treeConfig_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Runs before any name check, so it runs even for nodes that open no form.
            OcultarFormularis();

            if (e.Node.Name == "nodTarCurso")
            {
                frmTarCurso = new FrmTarCurso();
                // MdiParent is set before Show so the form opens inside this window and not as a
                // separate top-level window.
                frmTarCurso.MdiParent = this;
                frmTarCurso.Show();
            }

            if (e.Node.Name == "nodInstantaneos")
            {
                frmInstantaneos = new FrmInstantaneos();
                frmInstantaneos.MdiParent = this;
                frmInstantaneos.Show();
            }

            if (e.Node.Name == "ndLeerConfig")
            {
                // Only this receive form and the sync form opened by ndSincro are built with the
                // shared config.protocolIEC870 object.
                frmRebre = new FrmRecibir(config.protocolIEC870);
                frmRebre.MdiParent = this;
                frmRebre.Show();
            }

            if (e.Node.Name == "ndEnviarConfig")
            {
                frmEnviar = new FrmEnviar();
                frmEnviar.MdiParent = this;
                frmEnviar.Show();
            }

            if (e.Node.Name == "ndTemporadas")
            {
                frmTemporades = new FrmTemporadas();
                frmTemporades.MdiParent = this;
                frmTemporades.Show();
            }

            if (e.Node.Name == "ndFestivos")
            {
                frmFestivos = new FrmFestivos();
                frmFestivos.MdiParent = this;
                frmFestivos.Show();
            }

            if (e.Node.Name == "ndEspeciales")
            {
                frmEspeciales = new FrmEspeciales();
                frmEspeciales.MdiParent = this;
                frmEspeciales.Show();
            }

            if (e.Node.Name == "ndPotContratada")
            {
                frmPotencias = new FrmPotencias();
                frmPotencias.MdiParent = this;
                frmPotencias.Show();
            }

            if (e.Node.Name == "ndEndBilling")
            {
                frmCierreMes = new FrmCierreMes();
                frmCierreMes.MdiParent = this;
                frmCierreMes.Show();
            }

            if (e.Node.Name == "ndEquipo")
            {
                frmEquipo = new FrmEquipo();
                frmEquipo.MdiParent = this;
                frmEquipo.Show();
            }

            if (e.Node.Name == "ndComunicaciones")
            {
                frmComunicaciones = new FrmComunicaciones();
                frmComunicaciones.MdiParent = this;
                frmComunicaciones.Show();
            }

            if (e.Node.Name == "ndCalidad")
            {
                frmCalidad = new FrmCalidad();
                frmCalidad.MdiParent = this;
                frmCalidad.Show();
            }

            if (e.Node.Name == "ndProtocol")
            {
                frmProtocolo = new FrmProtocolo();
                frmProtocolo.MdiParent = this;
                frmProtocolo.Show();
            }

            if (e.Node.Name == "ndCurva")
            {
                frmCurva = new FrmCurva();
                frmCurva.MdiParent = this;
                frmCurva.Show();
            }

            if (e.Node.Name == "ndRelaTrans")
            {
                frmRelaciones = new FrmRelaciones();
                frmRelaciones.MdiParent = this;
                frmRelaciones.Show();
            }

            if (e.Node.Name == "ndSincro")
            {
                frmSincro = new FrmSincro(config.protocolIEC870);
                frmSincro.MdiParent = this;
                frmSincro.Show();
            }

            if (e.Node.Name == "ndIden")
            {
                frmIdentificador = new FrmIdentificador();
                frmIdentificador.MdiParent = this;
                frmIdentificador.Show();
            }

            if (e.Node.Name == "ndHora")
            {
                frmHora = new FrmHora();
                frmHora.MdiParent = this;
                frmHora.Show();
            }

            if (e.Node.Name == "ndIcp")
            {
                frmIcp = new FrmIcp();
                frmIcp.MdiParent = this;
                frmIcp.Show();
            }

            if (e.Node.Name == "ndSalidas")
            {
                frmSortides = new FrmSortides();
                frmSortides.MdiParent = this;
                frmSortides.Show();
            }

            if (e.Node.Name == "ndAjustH")
            {
                frmAjusteH = new FrmAjusteH();
                frmAjusteH.MdiParent = this;
                frmAjusteH.Show();
            }

            if (e.Node.Name == "ndCierre")
            {
                frmCierres = new FrmCierres();
                frmCierres.MdiParent = this;
                frmCierres.Show();
            }

            if (e.Node.Name == "ndLatencia")
            {
                frmLatencia = new FrmLatencia();
                frmLatencia.MdiParent = this;
                frmLatencia.Show();
            }

            if (e.Node.Name == "ndBorrar")
            {
                frmBorrar = new FrmBorrar();
                frmBorrar.MdiParent = this;
                frmBorrar.Show();
            }

            if (e.Node.Name == "nodDownload")
            {
                frmDownload = new FrmDownload();
                frmDownload.MdiParent = this;
                frmDownload.Show();
            }

            if (e.Node.Name == "nodCalidadTgct")
            {
                frmTgct = new FrmTgct();
                frmTgct.MdiParent = this;
                frmTgct.Show();
            }

            if (e.Node.Name == "ndCoordenadas")
            {
                frmCoordenadas = new FrmCoordenadas();
                frmCoordenadas.MdiParent = this;
                frmCoordenadas.Show();
            }
        }

        /// <summary>
        /// Fires after the idle interval set by ActivaTempsDesconexio. It hangs up the modem and
        /// returns the toolbar, tree and status bar to their disconnected state.
        /// </summary>
        private void tmrColgar_Tick(object sender, EventArgs e)
        {
            //Calllamos a la función para colgar el Modem
            config.protocolIEC870.commModem.HangModem();
            //Cambiamos el estado de los botones
            tsbConnect.Image = Properties.Resources.call_start;
            tsbConnect.Text = Resources_Language.txt_Conectar;
            tssplblStatus.Text = Resources_Language.txt_Desc1;
            // Como al desconectar, quitamos los nodos de leer y enviar que puso la conexion.
            treeConfig.Nodes[0].Remove();
            // One top node is removed for AsexJunior and two for every other software type. After
            // the first Remove, the next node moves up to index 0.
            if (Configuracio.SoftType != (byte)Configuracio.TipusSoft.AsexJunior) { treeConfig.Nodes[0].Remove(); }
            //Deshabilitamos los botones
            tsbRecibir.Enabled = false;
            tsbEnviar.Enabled = false;
            tsbCancel.Enabled = false;
            // Both timers stop here, so the hang-up does not repeat and the idle clock stops
            // counting.
            tmrColgar.Enabled = false;
            tmrTemps.Enabled = false;
            tssplblModem.Text = "";
            // The message is modal, so this tick handler returns only after the user dismisses it.
            FrmMissatge frmMessage = new FrmMissatge(Resources_Language.frmPrincipal_msg16);
            frmMessage.ShowDialog();
        }

        /// <summary>
        /// Acts only when the tipoCom setting is 1; for any other value it changes nothing. The
        /// value true starts both timers and the idle display, and false stops them and clears the
        /// label.
        /// </summary>
        public void ActivaTempsDesconexio(bool value)
        {
            if (BrivaDor.Properties.Settings.Default.tipoCom == 1)
            {
                // tDesconexion is in minutes: a setting of 5 gives 5 * 60000 = 300000 ms before
                // tmrColgar fires.
                tmrColgar.Interval = Properties.Settings.Default.tDesconexion * 60000;
                tmrColgar.Enabled = value;

                // Al comenzar a contar se pone el tiempo a cero.
                tempsInactiu = new DateTime();
                if (value)
                {
                    tssplblModem.Text = "Time: " + tempsInactiu.ToString("mm:ss");
                }
                else
                {
                    tssplblModem.Text = "";
                }

                // tmrTemps takes the same on/off value as tmrColgar, so the counter runs only
                // while a hang-up is pending.
                tmrTemps.Enabled = value;
            }
        }

        /// <summary>
        /// Each tick adds one second. After 75 ticks the label reads 01:15. Because mm:ss leaves
        /// out hours, the label goes back to 00:00 after 59:59.
        /// </summary>
        private void tmrTemps_Tick(object sender, EventArgs e)
        {
            tempsInactiu = tempsInactiu.AddSeconds(1);
            tssplblModem.Text = "Time: " + tempsInactiu.ToString("mm:ss");
        }

        private void tsbCancel_Click(object sender, EventArgs e)
        {
            // Sets the cancel flag on the shared protocol object and returns at once; nothing in
            // this handler waits for it or resets it.
            config.protocolIEC870.CommunicationsCancel = true;
        }

        /// <summary>
        /// Both the progress dialog and the report are modal, so this handler returns only after
        /// the report is closed or the run fails.
        /// </summary>
        private void tsbImprimir_Click(object sender, EventArgs e)
        {
            OcultarFormularis();
            // frmImpresio is null only when no report run is in progress. It is cleared again at
            // the end of both the cancelled and the non-cancelled branch.
            if (frmImpresio == null)
            {
                SoftWattFitxer t = new SoftWattFitxer();
                // Writes the current data to tempSoft.xml in the working directory. Utils.xmlPath
                // is later set to this same path, so the parser, the report and the final delete
                // all use this file.
                t.GuardarXML(System.IO.Directory.GetCurrentDirectory() + "\\tempSoft.xml", 0, 0, 6);
                t = null;

                frmImpresio = new Params();

                // Utils is static state that outlives each run, so its fields are reset before the
                // worker thread starts, leaving no value from an earlier run.
                Utils.xmlPath = "";
                Utils.end = false;
                // Set to true here. The check after the dialog closes takes the else branch only
                // if code outside this handler has cleared it by then.
                Utils.endWindow = true;
                Utils.report = null;
                Utils.report = new meteringReport("");
                Utils.progressValue = 0;

                Utils.xmlPath = System.IO.Directory.GetCurrentDirectory() + "\\tempSoft.xml";

                //Ponemos en marcha thread
                System.Threading.Thread thread = new System.Threading.Thread(orderingFields);
                thread.Start();

                //Reiniciamos endThread
                Utils.endThread = false;

                // Blocks until the progress dialog closes while orderingFields runs on its own
                // thread.
                frmImpresio.ShowDialog();


                if (Utils.endWindow)
                {
                    Utils.endThread = true;
                    Utils.end = true;
                    thread.Abort();
                }
                else
                {
                    // When Utils.finalize is true, parsing and the report are skipped and control
                    // goes straight to stopping the worker and deleting the file.
                    if (!Utils.finalize)
                    {

                        XmlTagReader tagReader = new XmlTagReader(Utils.xmlPath);

                        // If open fails, no message is shown and control falls through to the
                        // cleanup below.
                        if (tagReader.open())
                        {
                            // A parse failure sets progressValue to 100 and raises the end flags.
                            // It then stops the worker, closes the progress dialog and shows the
                            // file error.
                            if (!tagReader.parse())
                            {
                                Utils.progressValue = 100;
                                Utils.endThread = true;
                                Utils.endWindow = true;
                                Utils.end = true;
                                thread.Abort();
                                frmImpresio.Close();
                                FrmMissatge frmMessage = new FrmMissatge(Resources_Language.frmPrincipal_msg17);
                                frmMessage.ShowDialog();
                                //Mensaje Error Fitxer
                            }
                            else
                            {
                                // The reader is opened again after the parse, and the first tag
                                // read must be named SoftWattFile. Any other root tag gets the
                                // same file error.
                                tagReader.open();
                                tagReader.read();
                                if (tagReader.getActualTag().getName().CompareTo("SoftWattFile") != 0)
                                {
                                    Utils.progressValue = 100;
                                    Utils.endThread = true;
                                    Utils.endWindow = true;
                                    Utils.end = true;
                                    thread.Abort();
                                    frmImpresio.Close();
                                    FrmMissatge frmMessage = new FrmMissatge(Resources_Language.frmPrincipal_msg17);
                                    frmMessage.ShowDialog();
                                    //Mensaje Error Fitxer
                                }
                                else
                                {
                                    try
                                    {
                                        //Ponemos en marcha thread
                                        System.Threading.Thread thread2 = new System.Threading.Thread(loadingProcess);
                                        // loadingProcess runs on a second thread while this thread
                                        // checks Utils.endThread every 100 ms. endThread was
                                        // cleared earlier, so the loop waits until other code sets
                                        // it.
                                        thread2.Start();

                                        //Esperamos a procesar
                                        while (!Utils.endThread)
                                            System.Threading.Thread.Sleep(100);
                                        // The progress window closes on its own thread before the report is drawn.
                                        thread2.Join();

                                        // The XML path is given to the report both directly and
                                        // through its xml member before fillingFields runs.
                                        Utils.report.setXmlPath(Utils.xmlPath);
                                        Utils.report.xml.setUrl(Utils.xmlPath);

                                        fillingFields();

                                        // Visible is set to false first, because ShowDialog on a
                                        // Windows Forms form throws if the form is already
                                        // visible.
                                        Utils.report.Visible = false;
                                        Utils.report.ShowDialog();
                                    }
                                    catch (Exception ex)
                                    {
                                        // Any exception from starting the thread, waiting, setting
                                        // up the report or showing it ends here. The user sees the
                                        // same file error, and the exception text goes only to the
                                        // console.
                                        Utils.progressValue = 100;
                                        Utils.endThread = true;
                                        Utils.endWindow = true;
                                        thread.Abort();
                                        frmImpresio.Close();
                                        System.Console.WriteLine(ex.Message);
                                        FrmMissatge frmMessage = new FrmMissatge(Resources_Language.frmPrincipal_msg17);
                                        frmMessage.ShowDialog();
                                        //Mensaje Error Fitxer
                                    }
                                }
                            }
                        }

                    }
                    // The first worker is stopped here as well, in case it has not finished.
                    thread.Abort();
                }
                // Either way the temporary XML file is deleted, so the next run writes it afresh.
                frmImpresio = null;
                // File.Delete does not throw when the file is missing, so this cleanup also runs
                // safely on paths that never read the file.
                System.IO.File.Delete(Utils.xmlPath);

            }
        }
    }
}
