/*
 * Reads a device's parameters through the shared FrmPrincipal.config object and shows the outcome
 * of each read as an icon in this form. LlegirParametres first gives every picture box image 2 of
 * imgResultat (keyed "emblem-important.png"). It then resets the setup defaults and opens a
 * session, and only if the session opens does it run the reads. SoftType 2, 3 or 4 each make one
 * read, and every other value runs the full sequence. Each read returns a boolean that picks image
 * 0 ("ok.jpg") on success or image 1 ("ko1.png") on failure, set either directly or through the
 * PosaImatge helpers that map an index 0 to 5 onto one column of pictures.
 */
using System.Drawing;
using System.Windows.Forms;
using BrivaDor.Resources;

namespace BrivaDor
{
    /// <summary>
    /// Formulari de lectura dels paràmetres del dispositiu.
    /// </summary>
    public partial class FrmRecibir : Form
    {
        /// <summary>
        /// Protocol object given to the constructor; in this class it is read only by
        /// ActualitzaVariablesTemporals, while the cancellation checks in LlegirParametres go
        /// through FrmPrincipal.config.protocolIEC870 instead.
        /// </summary>
        ThreadIEC870 protocolIEC870;



        //
        // Constructor
        //
        public FrmRecibir(ThreadIEC870 protocol)
        {
            // InitializeComponent must run before PosarTextes, because it creates the labels and
            // group boxes that PosarTextes writes to; with the order reversed those fields would
            // still be null. Running PosarTextes afterwards also means its texts replace the ones
            // ApplyResources set from the form's resources.
            InitializeComponent();
            PosarTextes();

            // Nothing is read or opened here; the device is contacted only when a caller invokes
            // LlegirParametres.
            protocolIEC870 = protocol;
        }

        /// <summary>
        /// Posar els textes i títols dels controls del formulari
        /// </summary>
        private void PosarTextes()
        {
            // The window title, lblEquipo and lblHora use keys named for this form, while most
            // other captions reuse the frmEnviar_ keys, so editing those resource strings changes
            // every place that reads the same keys.
            this.Text = Resources_Language.frmRecibir;

            lblEquipo.Text = Resources_Language.frmRecibir_lblEquipo;
            lblHora.Text = Resources_Language.frmRecibir_lblHora;

            grpLabels.Text = Resources_Language.frmEnviar_grpLabels;
            grpOtros.Text = Resources_Language.frmEnviar_grpOtros;
            grpTarificacion.Text = Resources_Language.frmEnviar_grpTarificacion;
            lblAjuste.Text = Resources_Language.frmEnviar_lblAjuste;
            lblCalidad.Text = Resources_Language.frmEnviar_lblCalidad;
            lblCalidadCt.Text = Resources_Language.frmEnviar_lblCalidadCt;
            lblCFact.Text = Resources_Language.frmEnviar_lblCFact;
            lblCierres.Text = Resources_Language.frmEnviar_lblCierres;
            lblComunicaciones.Text = Resources_Language.frmEnviar_lblComunicaciones;
            lblCoord.Text = Resources_Language.frmEnviar_lblCoord;
            lblCurva.Text = Resources_Language.frmEnviar_lblCurva;
            lblEspeciales.Text = Resources_Language.frmEnviar_lblEspeciales;
            lblFestivos.Text = Resources_Language.frmEnviar_lblFestivos;
            lblIcp.Text = Resources_Language.frmEnviar_lblIcp;
            lblIdent.Text = Resources_Language.frmEnviar_lblIdent;
            lblPotencia.Text = Resources_Language.frmEnviar_lblPotencia;
            lblProtocolo.Text = Resources_Language.frmEnviar_lblProtocolo;
            lblRelaciones.Text = Resources_Language.frmEnviar_lblRelaciones;
            lblSalidas.Text = Resources_Language.frmEnviar_lblSalidas;
            lblSincro.Text = Resources_Language.frmEnviar_lblSincro;
            lblTemporadas.Text = Resources_Language.frmEnviar_lblTemporadas;
            // The six column captions are built from two base strings plus a suffix: for a base
            // text T the labels read T 1, T 2 and T 3.
            lblContrato1.Text = Resources_Language.txt_Contrato + " 1";
            lblContrato2.Text = Resources_Language.txt_Contrato + " 2";
            lblContrato3.Text = Resources_Language.txt_Contrato + " 3";
            lblLatente1.Text = Resources_Language.txt_Latente + " 1";
            lblLatente2.Text = Resources_Language.txt_Latente + " 2";
            lblLatente3.Text = Resources_Language.txt_Latente + " 3";
        }


        /// <summary>
        /// Runs every read and icon update synchronously on the calling thread and returns nothing,
        /// so the result of each step is visible only through the icon it sets; calling it again
        /// starts over from all-pending icons.
        /// </summary>
        public void LlegirParametres()
        {

            // Resetting every icon first keeps a repeated call from showing results of an earlier
            // run; any step that is skipped or never reached keeps this pending image.
            this.InicialitzaImatges();           

            FrmPrincipal.config.SetupOmisio();   // Valors per defecte de la configuració (Setup)

            // If the session cannot be opened nothing is read, all icons stay pending, and
            // TancaSesio is not called, because the try/finally sits inside this branch.
            if (FrmPrincipal.config.IniSesio())
            {
                try
                {
                // The SoftType 2, 3 and 4 paths each make a single read and contain no
                // cancellation checks; only the final else branch checks CommunicationsCancel.
                if (Configuracio.SoftType == 2u)
                {
                    // 5) LLEGIR PARÀMETRES DE CONFIGURACIÓ DEL DISPOSITIU (Equipo)
                    if (FrmPrincipal.config.Equipo())
                    {
                        // One Equipo result sets two icons, so picComunicacions has no read of its
                        // own and always shows the same image as picEquipo.
                        picEquipo.Image = imgResultat.Images[0];
                        picComunicacions.Image = imgResultat.Images[0];
                    }
                    else
                    {
                        picEquipo.Image = imgResultat.Images[1];
                        picComunicacions.Image = imgResultat.Images[1];
                    }

                }
                else if (Configuracio.SoftType == 3u)
                {
                    // In this path only picProtocol changes; every other icon keeps the pending
                    // image set by InicialitzaImatges.
                    if (FrmPrincipal.config.Protocol())
                    {
                        picProtocol.Image = imgResultat.Images[0];
                    }
                    else
                    {
                        picProtocol.Image = imgResultat.Images[1];
                    }
                }
                else if (Configuracio.SoftType == 4u)
                {
                    // As with SoftType 3, only one icon is updated here and the rest stay pending.
                    if (FrmPrincipal.config.Salidas())
                    {
                        picSalidas.Image = imgResultat.Images[0];
                    }
                    else
                    {
                        picSalidas.Image = imgResultat.Images[1];
                    }
                }
                else
                {
                    // 1) LLEGIR TEMPORADES i FESTIUS
                    for (int indexTar = 0; indexTar < 6; indexTar++)
                    {
                        // Si cancel·la l'usuari deixa de llegir paràmetres (han de activarse tots los picturebox de temporadaN para el centinela)
                        if (FrmPrincipal.config.protocolIEC870.CommunicationsCancel) return;

                        // TEMPORADES
                        if (FrmPrincipal.config.Temporades(indexTar))
                        {
                            // Each pass of the loop makes five reads for index indexTar and sets
                            // the icon in the matching column; for example indexTar 2 with a
                            // failed Temporades read passes (2, 1), which puts image 1 into
                            // picTemporades3. Cancellation is checked only at the start of a pass,
                            // so a pass that has begun finishes all five reads.
                            this.PosaImatgeTemporades(indexTar, 0);
                        }
                        else
                        {
                            this.PosaImatgeTemporades(indexTar, 1);
                        }

                        // FESTIUS
                        if (FrmPrincipal.config.Festivos(indexTar))
                        {
                            this.PosaImatgeFestivos(indexTar, 0);
                        }
                        else
                        {
                            this.PosaImatgeFestivos(indexTar, 1);
                        }

                        // ESPECIALES
                        if (FrmPrincipal.config.Especiales(indexTar))
                        {
                            this.PosaImatgeEspeciales(indexTar, 0);
                        }
                        else
                        {
                            this.PosaImatgeEspeciales(indexTar, 1);
                        }

                        // P.C.
                        if (FrmPrincipal.config.PotenciaContratada(indexTar))
                        {
                            this.PosaImatgePotenciaC(indexTar, 0);
                        }
                        else
                        {
                            this.PosaImatgePotenciaC(indexTar, 1);
                        }

                        // Varios
                        if (FrmPrincipal.config.Varios(indexTar))
                        {
                            // The Varios result is shown in the picCierreN column, not in
                            // picCierres, which is set from the separate Cierres read further
                            // down.
                            this.PosaImatgeCierresM(indexTar, 0);
                        }
                        else
                        {
                            this.PosaImatgeCierresM(indexTar, 1);
                        }
                    }

                    // Si cancel·la l'usuari deixa de llegir paràmetres
                    if (FrmPrincipal.config.protocolIEC870.CommunicationsCancel) return;

                    // 5) EQUIPO MONITOR PARA PQA
                    if (FrmPrincipal.config.Equipo())
                    {
                        // In the full sequence Equipo is read once, after all six passes, and
                        // again drives both picEquipo and picComunicacions.
                        picEquipo.Image = imgResultat.Images[0];
                        picComunicacions.Image = imgResultat.Images[0];

                    }
                    else
                    {
                        picEquipo.Image = imgResultat.Images[1];
                        picComunicacions.Image = imgResultat.Images[1];
                    }

                    // Si cancel·la l'usuari deixa de llegir paràmetres
                    if (FrmPrincipal.config.protocolIEC870.CommunicationsCancel) return;

                    // 6) CIERRES                    
                    if (FrmPrincipal.config.Cierres())
                    {
                        picCierres.Image = imgResultat.Images[0];
                    }
                    else
                    {
                        picCierres.Image = imgResultat.Images[1];
                    }

                    // Si cancel·la l'usuari deixa de llegir paràmetres
                    if (FrmPrincipal.config.protocolIEC870.CommunicationsCancel) return;

                    // 7)CONTROL ICP
                    if (FrmPrincipal.config.ControlIcp())
                    {
                        // From here each step follows one pattern: a config call returns true or
                        // false, the icon gets image 0 or 1, and a cancellation check follows, so
                        // cancelling between two reads leaves all later icons pending.
                        picIcp.Image = imgResultat.Images[0];
                    }
                    else
                    {
                        picIcp.Image = imgResultat.Images[1];
                    }

                    // Si cancel·la l'usuari deixa de llegir paràmetres
                    if (FrmPrincipal.config.protocolIEC870.CommunicationsCancel) return;

                    // 8:IDENTIFICADOR
                    if (FrmPrincipal.config.Identificador())
                    {
                        picIdentificador.Image = imgResultat.Images[0];
                    }
                    else
                    {
                        picIdentificador.Image = imgResultat.Images[1];
                    }

                    // Si cancel·la l'usuari deixa de llegir paràmetres
                    if (FrmPrincipal.config.protocolIEC870.CommunicationsCancel) return;

                    // 9:QUALITAT SERVEI
                    if (FrmPrincipal.config.QualitatServei())
                    {
                        picCalidad.Image = imgResultat.Images[0];
                    }
                    else
                    {
                        picCalidad.Image = imgResultat.Images[1];
                    }

                    // Si cancel·la l'usuari deixa de llegir paràmetres
                    if (FrmPrincipal.config.protocolIEC870.CommunicationsCancel) return;

                    // 10)CURVA CARGA                    
                    if (FrmPrincipal.config.CurvaCarga())
                    {
                        picCurva.Image = imgResultat.Images[0];
                    }
                    else
                    {
                        picCurva.Image = imgResultat.Images[1];
                    }

                    // Si cancel·la l'usuari deixa de llegir paràmetres
                    if (FrmPrincipal.config.protocolIEC870.CommunicationsCancel) return;

                    // 11)RELACIONS TRANSFORMADORS
                    if (FrmPrincipal.config.RelacionTransf())
                    {
                        picRelTRansf.Image = imgResultat.Images[0];
                    }
                    else
                    {
                        picRelTRansf.Image = imgResultat.Images[1];
                    }

                    // Si cancel·la l'usuari deixa de llegir paràmetres
                    if (FrmPrincipal.config.protocolIEC870.CommunicationsCancel) return;

                    // 12) HORA 
                    if (FrmPrincipal.config.Hora())
                    {
                        picHora.Image = imgResultat.Images[0];
                    }
                    else 
                    {
                        picHora.Image = imgResultat.Images[1];
                    }

                    // Si cancel·la l'usuari deixa de llegir paràmetres
                    if (FrmPrincipal.config.protocolIEC870.CommunicationsCancel) return;

                    // 13) PROTOCOL
                    if (FrmPrincipal.config.Protocol())
                    {
                        // Protocol and Salidas are read here as part of the full sequence and also
                        // alone in the SoftType 3 and 4 paths, updating the same icons in both
                        // cases.
                        picProtocol.Image = imgResultat.Images[0];
                    }
                    else 
                    {
                        picProtocol.Image = imgResultat.Images[1];
                    }

                    // Si cancel·la l'usuari deixa de llegir paràmetres
                    if (FrmPrincipal.config.protocolIEC870.CommunicationsCancel) return;

                    // 14) SALIDAS
                    if (FrmPrincipal.config.Salidas())
                    {
                        picSalidas.Image = imgResultat.Images[0];
                    }
                    else
                    {
                        picSalidas.Image = imgResultat.Images[1];
                    }

                    // Si cancel·la l'usuari deixa de llegir paràmetres
                    if (FrmPrincipal.config.protocolIEC870.CommunicationsCancel) return;

                    // 15) QUALITAT SERVEI TGCT
                    if (FrmPrincipal.config.QualitatTgct())
                    {
                        // picTgct and picCalidad are separate icons fed by two distinct reads,
                        // QualitatTgct and QualitatServei.
                        picTgct.Image = imgResultat.Images[0];
                    }
                    else
                    {
                        picTgct.Image = imgResultat.Images[1];
                    }

                    // Si cancel·la l'usuari deixa de llegir paràmetres
                    if (FrmPrincipal.config.protocolIEC870.CommunicationsCancel) return;

                    // 16) SINCRONIZACIÓ
                    if (FrmPrincipal.config.Sincronizacion())
                    {
                        picSincro.Image = imgResultat.Images[0];
                    }
                    else
                    {
                        picSincro.Image = imgResultat.Images[1];
                    }

                    // Si cancel·la l'usuari deixa de llegir paràmetres
                    if (FrmPrincipal.config.protocolIEC870.CommunicationsCancel) return;

                   

                    // 17) AJUST H
                    if (FrmPrincipal.config.AjusteH())
                    {
                        picAjusteH.Image = imgResultat.Images[0];
                    }
                    else
                    {
                        picAjusteH.Image = imgResultat.Images[1];
                    }

                    // Si cancel·la l'usuari deixa de llegir paràmetres
                    if (FrmPrincipal.config.protocolIEC870.CommunicationsCancel) return;

                    // 18) COORDENADAS
                    if (FrmPrincipal.config.Coordenades())
                    {
                        // Coordenades is the last read; after it control falls to the finally
                        // block that closes the session, so a new read added to this sequence
                        // belongs before this point with its own cancellation check.
                        picCoordenadas.Image = imgResultat.Images[0];
                    }
                    else
                    {
                        picCoordenadas.Image = imgResultat.Images[1];
                    }

                }




                }
                finally
                {
                    // TancaSesio runs when the whole sequence finishes and also when a cancellation
                    // check above returns early, so the session is always closed. After a
                    // cancellation the unread icons stay pending.
                    FrmPrincipal.config.TancaSesio();
                }
            }
        }

        /// <summary>
        /// Maps a column index 0 to 5 onto picTemporades1 to picTemporades6 and shows image
        /// indexImg there; an index outside 0 to 5 matches no branch and changes nothing, while
        /// indexImg must exist in imgResultat (callers pass 0 or 1).
        /// </summary>
        private void PosaImatgeTemporades(int index, int indexImg)
        {
            if (index == 0) picTemporades1.Image = imgResultat.Images[indexImg];
            else if (index == 1) picTemporades2.Image = imgResultat.Images[indexImg];
            else if (index == 2) picTemporades3.Image = imgResultat.Images[indexImg];
            else if (index == 3) picTemporades4.Image = imgResultat.Images[indexImg];
            else if (index == 4) picTemporades5.Image = imgResultat.Images[indexImg];
            else if (index == 5) picTemporades6.Image = imgResultat.Images[indexImg];
        }

        /// <summary>
        /// Same mapping as PosaImatgeTemporades, for picFestivos1 to picFestivos6.
        /// </summary>
        private void PosaImatgeFestivos(int index, int indexImg)
        {
            if (index == 0) picFestivos1.Image = imgResultat.Images[indexImg];
            else if (index == 1) picFestivos2.Image = imgResultat.Images[indexImg];
            else if (index == 2) picFestivos3.Image = imgResultat.Images[indexImg];
            else if (index == 3) picFestivos4.Image = imgResultat.Images[indexImg];
            else if (index == 4) picFestivos5.Image = imgResultat.Images[indexImg];
            else if (index == 5) picFestivos6.Image = imgResultat.Images[indexImg];
        }

        /// <summary>
        /// Same mapping as PosaImatgeTemporades, for picEspeciales1 to picEspeciales6.
        /// </summary>
        private void PosaImatgeEspeciales(int index, int indexImg)
        {
            if (index == 0) picEspeciales1.Image = imgResultat.Images[indexImg];
            else if (index == 1) picEspeciales2.Image = imgResultat.Images[indexImg];
            else if (index == 2) picEspeciales3.Image = imgResultat.Images[indexImg];
            else if (index == 3) picEspeciales4.Image = imgResultat.Images[indexImg];
            else if (index == 4) picEspeciales5.Image = imgResultat.Images[indexImg];
            else if (index == 5) picEspeciales6.Image = imgResultat.Images[indexImg];
        }

        /// <summary>
        /// Same mapping as PosaImatgeTemporades, for picPotencia1 to picPotencia6, fed by the
        /// PotenciaContratada read.
        /// </summary>
        private void PosaImatgePotenciaC(int index, int indexImg)
        {
            if (index == 0) picPotencia1.Image = imgResultat.Images[indexImg];
            else if (index == 1) picPotencia2.Image = imgResultat.Images[indexImg];
            else if (index == 2) picPotencia3.Image = imgResultat.Images[indexImg];
            else if (index == 3) picPotencia4.Image = imgResultat.Images[indexImg];
            else if (index == 4) picPotencia5.Image = imgResultat.Images[indexImg];
            else if (index == 5) picPotencia6.Image = imgResultat.Images[indexImg];
        }

        /// <summary>
        /// Same mapping as PosaImatgeTemporades, for picCierre1 to picCierre6, fed by the Varios
        /// read.
        /// </summary>
        private void PosaImatgeCierresM(int index, int indexImg)
        {
            if (index == 0) picCierre1.Image = imgResultat.Images[indexImg];
            else if (index == 1) picCierre2.Image = imgResultat.Images[indexImg];
            else if (index == 2) picCierre3.Image = imgResultat.Images[indexImg];
            else if (index == 3) picCierre4.Image = imgResultat.Images[indexImg];
            else if (index == 4) picCierre5.Image = imgResultat.Images[indexImg];
            else if (index == 5) picCierre6.Image = imgResultat.Images[indexImg];
        }



        /// <summary>
        /// Copies protocolIEC870.Tar into FrmPrincipal.config.temporalTar, reading from the
        /// protocol object passed to the constructor rather than the one reached through config.
        /// </summary>
        private void ActualitzaVariablesTemporals()
        {
            FrmPrincipal.config.temporalTar = protocolIEC870.Tar;
        }


        // Posa totes les imatges de "PROCESANDO..." per defecte a tots los pictureBox
        private void InicialitzaImatges()
        {
            // Image 2 is the pending icon. All 45 picture boxes of both groups are listed here, so
            // a picture box added in the designer must also be added here or it will not be reset
            // at the start of a read.
            picAjusteH.Image = imgResultat.Images[2];
            picCalidad.Image = imgResultat.Images[2];
            picCierre1.Image = imgResultat.Images[2];
            picCierre2.Image = imgResultat.Images[2];
            picCierre3.Image = imgResultat.Images[2];
            picCierre4.Image = imgResultat.Images[2];
            picCierre5.Image = imgResultat.Images[2];
            picCierre6.Image = imgResultat.Images[2];
            picCierres.Image = imgResultat.Images[2];
            picComunicacions.Image = imgResultat.Images[2];
            picCurva.Image = imgResultat.Images[2];
            picEquipo.Image = imgResultat.Images[2];
            picEspeciales1.Image = imgResultat.Images[2];
            picEspeciales2.Image = imgResultat.Images[2];
            picEspeciales3.Image = imgResultat.Images[2];
            picEspeciales4.Image = imgResultat.Images[2];
            picEspeciales5.Image = imgResultat.Images[2];
            picEspeciales6.Image = imgResultat.Images[2];
            picFestivos1.Image = imgResultat.Images[2];
            picFestivos2.Image = imgResultat.Images[2];
            picFestivos3.Image = imgResultat.Images[2];
            picFestivos4.Image = imgResultat.Images[2];
            picFestivos5.Image = imgResultat.Images[2];
            picFestivos6.Image = imgResultat.Images[2];
            picHora.Image = imgResultat.Images[2];
            picIcp.Image = imgResultat.Images[2];
            picIdentificador.Image = imgResultat.Images[2];
            picPotencia1.Image = imgResultat.Images[2];
            picPotencia2.Image = imgResultat.Images[2];
            picPotencia3.Image = imgResultat.Images[2];
            picPotencia4.Image = imgResultat.Images[2];
            picPotencia5.Image = imgResultat.Images[2];
            picPotencia6.Image = imgResultat.Images[2];
            picProtocol.Image = imgResultat.Images[2];
            picRelTRansf.Image = imgResultat.Images[2];
            picSalidas.Image = imgResultat.Images[2];
            picSincro.Image = imgResultat.Images[2];
            picTemporades1.Image = imgResultat.Images[2];
            picTemporades2.Image = imgResultat.Images[2];
            picTemporades3.Image = imgResultat.Images[2];
            picTemporades4.Image = imgResultat.Images[2];
            picTemporades5.Image = imgResultat.Images[2];
            picTemporades6.Image = imgResultat.Images[2];
            picTgct.Image = imgResultat.Images[2];
            picCoordenadas.Image = imgResultat.Images[2];
        }
    }

}
