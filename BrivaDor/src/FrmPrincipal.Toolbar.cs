using System;
using System.Windows.Forms;
using BrivaDor.Resources;

namespace BrivaDor
{
    public partial class FrmPrincipal : Form
    {
        #region Device comunication menu

        #region Receive

        /// <summary>
        /// Receive information from device
        /// </summary>
        private void tsbRecibir_Click(object sender, EventArgs e)
        {
            try
            {
                // The cancel flag is cleared before any traffic so that the catch block can tell a
                // user cancellation, which is silent, from a real error, which is shown in a
                // message.
                config.protocolIEC870.CommunicationsCancel = false;
                // The disconnection timer is stopped for the whole exchange and re-armed after
                // each page. Without this the link could drop in the middle of a long sequence of
                // sessions.
                ActivaTempsDesconexio(false);

                tssplblModem.Text = Resources_Language.frmPrincipal_msg11;
                EstatBotonsMenu(false);

                tsbEnviar.Enabled = false;
                tsbRecibir.Enabled = false;
                treeConfig.Enabled = false;

                // If the user interface is opened, we need to modify the setup information 
                // with the information on the values in the fields (ASDU 250)

                ModificaVariablesTemporals();

                // Marks the configuration as changed, so the user is asked to save. A successful
                // save clears it again.
                guardarConfig = true;

                // Download information from device
                if (frmDownload != null)
                    frmDownload.Descargar();


                // SoftWatt (Contract tarif and Curve Session)
                if (frmTarCurso != null)
                {
                    // Each page opens and closes its own session. A page that fails to open a
                    // session is skipped, and the remaining pages are still tried.
                    if (config.IniSesio())
                    {
                        config.TarifCurso(frmTarCurso.cboContrato.SelectedIndex);
                        frmTarCurso.ActualitzaVarTemporals();
                    }
                    config.TancaSesio();
                    tssplblModem.Text = "";
                    ActivaTempsDesconexio(true);

                    config.TrataCausaTransmisioGeneral();
                    frmTarCurso.VisualitzaVariables();
                }


                // Reading of the setup corresponding to the seasons
                if (frmTemporades != null)
                {
                    if (config.IniSesio())
                    {
                        if (config.Temporades(frmTemporades.numContracte))
                        {
                            // After a successful season read, the time adjust data is also read
                            // inside the same session, before the session closes.
                            config.AjusteH();
                            frmTemporades.ActualitzaVarTemporals();
                        }
                        config.TancaSesio();
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);

                        frmTemporades.TrataCausaTransmisio();
                        frmTemporades.VisualitzaVariables();
                    }
                    else
                        config.TrataCausaTransmisioGeneral();
                }

                // Reading the setup corresponding to the Special Days
                if (frmEspeciales != null)
                {
                    if (config.IniSesio())
                    {
                        if (config.Especiales(frmEspeciales.numContracte))
                            frmEspeciales.ActualitzaVarTemporals();

                        config.TancaSesio();
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);

                        // The special-days page takes a direction code. "RX" is used here and "TX"
                        // is used on send.
                        frmEspeciales.TrataCausaTransmisio("RX");
                        frmEspeciales.VisualitzaVariables();
                    }
                }

                // Reading the setup corresponding to the Festive Days
                if (frmFestivos != null)
                {
                    if (config.IniSesio())
                    {
                        if (config.Festivos(frmFestivos.numContracte))
                            frmFestivos.ActualitzaVarTemporals();

                        config.TancaSesio();
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);

                        frmFestivos.TrataCausaTransmisio();
                        frmFestivos.VisualitzaVariables();
                    }
                }

                // Reading the setup corresponding to the Monthly Billing
                if (frmCierreMes != null)
                {
                    if (config.IniSesio())
                    {
                        if (config.CierreFacturacion(frmCierreMes.numContracte))
                            frmCierreMes.ActualitzaVarTemporals();

                        config.TancaSesio();
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);

                        frmCierreMes.TrataCausaTransmisio();
                        frmCierreMes.VisualitzaVariables();
                    }
                }

                // Reading the setup corresponding to instantaneous values
                if (frmInstantaneos != null)
                {
                    if (config.IniSesio())
                    {
                        if (config.ValoresInstantaneos())
                            frmInstantaneos.ActualizaVarTemporals();

                        config.TancaSesio();
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);

                        config.TrataCausaTransmisioGeneral();
                        frmInstantaneos.VisualitzaVariables();
                    }
                }

                // Reading the setup corresponding to Latency
                if (frmLatencia != null)
                {
                    if (config.IniSesio())
                    {
                        if (config.DataLatencia(frmLatencia.numContracte))
                            frmLatencia.ActualitzaVarTemporals();
                        config.TancaSesio();
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);

                        frmLatencia.TrataCausaTransmisio();
                        frmLatencia.VisualitzaVariables();
                    }
                }

                // Reading the setup corresponding to the Contracted Power
                if (frmPotencias != null)
                {
                    if (config.IniSesio())
                    {
                        if (config.PotenciaContratada(frmPotencias.numContracte))
                            frmPotencias.ActualitzaVarTemporals();

                        config.TancaSesio();
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);

                        frmPotencias.TrataCausaTransmisio();
                        frmPotencias.VisualitzaVariables();
                    }

                }

                // Reading HQ and TGCT information
                if (frmRebre != null)
                {
                    frmRebre.LlegirParametres();
                    tssplblModem.Text = "";
                    ActivaTempsDesconexio(true);
                }

                // Reading the setup corresponding to the Time Adjust
                if (frmAjusteH != null)
                {
                    if (config.IniSesio())
                    {
                        if (config.AjusteH())
                            frmAjusteH.ActualitzaVarTemporals();
                        config.TancaSesio();
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);

                        config.TrataCausaTransmisioGeneral();
                        frmAjusteH.VisualitzaVariables();
                    }
                }

                // Reading the setup corresponding to the Cot and Control signals
                if (frmCalidad != null)
                {
                    if (config.IniSesio())
                    {
                        if (config.QualitatServei())
                            frmCalidad.ActualitzaVarTemporals();
                        config.TancaSesio();
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);

                        config.TrataCausaTransmisioGeneral();
                        frmCalidad.VisualitzaVariables();
                    }
                }

                // Reading the setup corresponding to the Tgct power sensors
                if (frmTgct != null)
                {
                    // Unlike the other pages, this one does not reset the modem label or the
                    // disconnection timer, so the last label set stays until a later page resets
                    // it.
                    if (config.IniSesio())
                    {
                        if (config.QualitatTgct())
                            frmTgct.ActualitzaVarTemporals();
                        config.TancaSesio();

                        config.TrataCausaTransmisioGeneral();
                        frmTgct.VisualitzaVariables();
                    }
                }

                // Reading the setup corresponding to the Time
                if (frmHora != null)
                {
                    if (config.IniSesio())
                    {
                        if (config.Hora())
                            frmHora.ActualitzaVarTemporals();
                        config.TancaSesio();
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);

                        config.TrataCausaTransmisioGeneral();
                        frmHora.VisualitzaVariables();
                    }
                }

                // Reading the setup corresponding to the ASDU 129 and 138 on Internal Communication menu
                if (frmCierres != null)
                {
                    if (config.IniSesio())
                    {
                        if (config.Cierres())
                            frmCierres.ActualitzaVarTemporals();
                        config.TancaSesio();
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);

                        config.TrataCausaTransmisioGeneral();
                        frmCierres.VisualitzaVariables();
                    }
                }

                // Reading the setup corresponding to the internal communication
                if (frmComunicaciones != null)
                {
                    if (config.IniSesio())
                    {
                        // Only the device data is read, and its result is ignored. The
                        // communications page just redraws from whatever the configuration now
                        // holds.
                        if (config.Equipo())
                        { }
                        config.TancaSesio();
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);

                        config.TrataCausaTransmisioGeneral();
                        frmComunicaciones.VisualitzaVariables();
                    }
                }

                // Reading of the setup corresponding to the curve
                if (frmCurva != null)
                {
                    if (config.IniSesio())
                    {
                        if (config.CurvaCarga())
                            frmCurva.ActualitzaVarTemporals();
                        config.TancaSesio();
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);

                        config.TrataCausaTransmisioGeneral();
                        frmCurva.VisualitzaVariables();
                    }
                }

                // Reading the setup corresponding to the Device
                if (frmEquipo != null)
                {
                    if (config.IniSesio())
                    {
                        if (config.Equipo())
                            frmEquipo.ActualitzaVarTemporals();
                        config.TancaSesio();
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);

                        config.TrataCausaTransmisioGeneral();
                        frmEquipo.VisualitzaVariables();
                    }
                }

                // Reading the setup corresponding to the ICP
                if (frmIcp != null)
                {
                    if (config.IniSesio())
                    {
                        if (config.ControlIcp())
                            frmIcp.ActualitzaVarTemporals();
                        config.TancaSesio();
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);

                        config.TrataCausaTransmisioGeneral();
                        frmIcp.VisualitzaVariables();
                    }
                }

                // Reading the setup corresponding to the Identifier
                if (frmIdentificador != null)
                {
                    if (config.IniSesio())
                    {
                        if (config.Identificador())
                            frmIdentificador.ActualitzaVarTemporals();
                        config.TancaSesio();
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);

                        config.TrataCausaTransmisioGeneral();
                        frmIdentificador.VisualitzaVariables();
                    }
                }
                
                // Reading the setup corresponding to the protocol
                if (frmProtocolo != null)
                {
                    if (config.IniSesio())
                    {
                        if (config.Protocol())
                            frmProtocolo.ActualitzaVarTemporals();
                        config.TancaSesio();
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);

                        config.TrataCausaTransmisioGeneral();
                        frmProtocolo.VisualitzaVariables();
                    }
                }

                // Reading the setup corresponding to the ratios
                if (frmRelaciones != null)
                {
                    if (config.IniSesio())
                    {
                        if (config.RelacionTransf())
                            frmRelaciones.ActualitzaVarTemporals();
                        config.TancaSesio();
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);

                        config.TrataCausaTransmisioGeneral();
                        frmRelaciones.VisualitzaVariables();
                    }
                }

                // Reading the setup corresponding to the Synchronization
                if (frmSincro != null)
                {
                    if (config.IniSesio())
                    {
                        if (config.Sincronizacion())
                            frmSincro.ActualitzaVarTemporals();
                        config.TancaSesio();
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);

                        config.TrataCausaTransmisioGeneral();
                        frmSincro.VisualitzaVariables();
                    }
                }


                // Reading of the setup corresponding to the Coordenades
                if (frmCoordenadas != null)
                {
                    if (config.IniSesio())
                    {
                        if (config.Coordenades())
                            frmCoordenadas.ActualitzaVarTemporals();
                        config.TancaSesio();
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);

                        config.TrataCausaTransmisioGeneral();
                        frmCoordenadas.VisualitzaVariables();
                    }
                }


                // Reading of the setup corresponding to the Digital Output Channels
                if (frmSortides != null)
                {
                    if (config.IniSesio())
                    {
                        if (config.Salidas())
                            frmSortides.ActualitzaVarTemporals();
                        config.TancaSesio();
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);

                        config.TrataCausaTransmisioGeneral();
                        frmSortides.VisualitzaVariables();
                    }
                }

                // Disconnect is called twice in a row on the success path, while the catch block
                // calls it once.
                config.protocolIEC870.Disconnect();
                config.protocolIEC870.Disconnect();

                tsbEnviar.Enabled = true;
                tsbRecibir.Enabled = true;
                treeConfig.Enabled = true;
                EstatBotonsMenu(true);
            }
            catch (Exception ex)
            {
                // A cancellation raises an exception too. The message is suppressed in that case,
                // but the cleanup below still runs.
                if (!config.protocolIEC870.CommunicationsCancel)
                {
                    FrmMissatge frmMissatge = new FrmMissatge(ex.Message);
                    frmMissatge.ShowDialog();
                }
                config.protocolIEC870.Disconnect();

                // This repeats the success-path cleanup, so the buttons and tree are never left
                // disabled after a failure.
                tssplblModem.Text = "";
                ActivaTempsDesconexio(true);
                tsbEnviar.Enabled = true;
                tsbRecibir.Enabled = true;
                treeConfig.Enabled = true;
                EstatBotonsMenu(true);
            }
        }

        #endregion
        #region Send

        /// <summary>
        /// Send information from device
        /// </summary>
        private void tsbEnviar_Click(object sender, EventArgs e)
        {
            try
            {
                config.protocolIEC870.CommunicationsCancel = false;
                ActivaTempsDesconexio(false);

                tssplblModem.Text = Resources_Language.frmPrincipal_msg12;

                tsbEnviar.Enabled = false;
                tsbRecibir.Enabled = false;
                treeConfig.Enabled = false;
                EstatBotonsMenu(false);

                // If the user interface is opened, we need to modify the setup information 
                // with the information on the values in the fields (ASDU 250)
                ModificaVariablesTemporals();

                // Sending control information for Tgct power sensors,
                // ICP and quality of supply from device
                if (frmEnviar != null)
                {
                    frmEnviar.EscriuParametres();

                    tssplblModem.Text = "";
                    ActivaTempsDesconexio(true);
                }

                // We modify the variables according to the settings page of the seasons.
                // This function only calls in two functions, one to update the setup settings 
                // (actualitzaSetup), and another to visualize the variables (visualitzaVariables).
                if (frmTemporades != null)
                {
                    // The page is copied into the setup before the permission check, so the local
                    // configuration changes even when the user is not allowed to write it.
                    frmTemporades.ActualitzaSetup();
                    // Writing seasons needs bit 9 of Configuracio.UserConnectat. For example a
                    // mask of 0x200 gives (0x200 >> 9) & 1 = 1, so the write goes ahead, while
                    // 0x1FF gives 0, so the permission message is shown and nothing is sent.
                    uint lletraA = (Configuracio.UserConnectat >> 9) & 0x01;
                    if (lletraA.Equals((uint)1))
                    {
                        if (config.IniSesio())
                        {
                            config.EscriureTemporades(frmTemporades.numContracte);
                            config.TancaSesio();
                            tssplblModem.Text = "";
                            ActivaTempsDesconexio(true);

                            frmTemporades.TrataCausaTransmisio();
                        }
                    }
                    else
                    {
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);
                        FrmMissatge frmMissatge = new FrmMissatge(Resources_Language.frmPrincipal_msg13);
                        frmMissatge.ShowDialog();
                    }
                }

                // We modify the variables according to the settings page of the Special Days.
                // This function only calls in two functions, one to update the setup settings 
                // (actualitzaSetup), and another to visualize the variables (visualitzaVariables).
                if (frmEspeciales != null)
                {
                    frmEspeciales.ActualitzaSetup();
                    // Special days are gated on the same bit 9 as seasons, so one permission
                    // covers every contract-based tariff page.
                    uint lletraA = (Configuracio.UserConnectat >> 9) & 0x01;
                    if (lletraA.Equals((uint)1))
                    {
                        if (config.IniSesio())
                        {
                            config.EscriureEspeciales(frmEspeciales.numContracte);
                            config.TancaSesio();
                            tssplblModem.Text = "";
                            ActivaTempsDesconexio(true);

                            frmEspeciales.TrataCausaTransmisio("TX");
                        }
                    }
                    else
                    {
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);
                        FrmMissatge frmMissatge = new FrmMissatge(Resources_Language.frmPrincipal_msg13);
                        frmMissatge.ShowDialog();
                    }
                }


                // We modify the variables according to the settings page of contracted power.
                // This function only calls in two functions, one to update the setup settings 
                // (actualitzaSetup), and another to visualize the variables (visualitzaVariables).
                if (frmPotencias != null)
                {
                    frmPotencias.ActualitzaSetup();
                    uint lletraA = (Configuracio.UserConnectat >> 9) & 0x01;
                    if (lletraA.Equals((uint)1))
                    {
                        if (config.IniSesio())
                        {
                            config.EscriurePotenciaContratada(frmPotencias.numContracte);
                            config.TancaSesio();
                            tssplblModem.Text = "";
                            ActivaTempsDesconexio(true);

                            frmPotencias.TrataCausaTransmisio();
                            frmPotencias.VisualitzaVariables();
                        }
                    }
                    else
                    {
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);
                        FrmMissatge frmMissatge = new FrmMissatge(Resources_Language.frmPrincipal_msg13);
                        frmMissatge.ShowDialog();
                    }

                }

                // We modify the variables according to the settings page of the Festive Days.
                // This function only calls in two functions, one to update the setup settings 
                // (actualitzaSetup), and another to visualize the variables (visualitzaVariables).
                if (frmFestivos != null)
                {
                    frmFestivos.ActualitzaSetup();
                    uint lletraA = (Configuracio.UserConnectat >> 9) & 0x01;
                    if (lletraA.Equals((uint)1))
                    {
                        if (config.IniSesio())
                        {
                            config.EscriureFestivos(frmFestivos.numContracte);
                            config.TancaSesio();
                            tssplblModem.Text = "";
                            ActivaTempsDesconexio(true);

                            frmFestivos.TrataCausaTransmisio();
                            frmFestivos.VisualitzaVariables();
                        }
                    }
                    else
                    {
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);
                        FrmMissatge frmMissatge = new FrmMissatge(Resources_Language.frmPrincipal_msg13);
                        frmMissatge.ShowDialog();
                    }
                }

                // We modify the variables according to the settings page of the monthly billing.
                // This function only calls in two functions, one to update the setup settings 
                // (actualitzaSetup), and another to visualize the variables (visualitzaVariables).
                if (frmCierreMes != null)
                {
                    frmCierreMes.ActualitzaSetup();
                    uint lletraA = (Configuracio.UserConnectat >> 9) & 0x01;
                    if (lletraA.Equals((uint)1))
                    {
                        if (config.IniSesio())
                        {
                            config.EscriureCierreFacturacion(frmCierreMes.numContracte);
                            config.TancaSesio();
                            tssplblModem.Text = "";
                            ActivaTempsDesconexio(true);

                            frmCierreMes.TrataCausaTransmisio();
                            frmCierreMes.VisualitzaVariables();
                        }
                    }
                    else
                    {
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);
                        FrmMissatge frmMissatge = new FrmMissatge(Resources_Language.frmPrincipal_msg13);
                        frmMissatge.ShowDialog();
                    }

                }

                // We modify the variables according to the settings page of the ratio.
                // This function only calls in two functions, one to update the setup settings 
                // (actualitzaSetup), and another to visualize the variables (visualitzaVariables).
                if (frmLatencia != null)
                {
                    frmLatencia.ActualitzaSetup();

                    // The same bit 9 gate applies here as on the other contract-based pages.
                    uint lletraA = (Configuracio.UserConnectat >> 9) & 0x01;
                    if (lletraA.Equals((uint)1))
                    {
                        if (config.IniSesio())
                        {
                            // numContracte is shifted by 3 before the write, so contract 1 is sent
                            // as 4 and contract 3 as 6. The read path passes numContracte
                            // unshifted to DataLatencia, so reads and writes do not use the same
                            // number.
                            config.EscriureDataLatencia(frmLatencia.numContracte + 3);  // El 3 és per convertir el número de contracte en un número comprès entre 4 i 6
                            config.TancaSesio();
                            tssplblModem.Text = "";
                            ActivaTempsDesconexio(true);

                            frmLatencia.TrataCausaTransmisio();
                            frmLatencia.VisualitzaVariables();
                        }
                    }
                    else
                    {
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);
                        FrmMissatge frmMissatge = new FrmMissatge(Resources_Language.frmPrincipal_msg13);
                        frmMissatge.ShowDialog();
                    }

                }

                // We modify the variables according to the settings page of the maximum demand reset.
                // This function only calls in two functions, one to update the setup settings 
                // (actualitzaSetup), and another to visualize the variables (visualitzaVariables).
                if (frmBorrar != null)
                {
                    // The reset is gated on bit 9 like the tariff pages, but it runs only after
                    // the user confirms, and no setup is copied from the page first.
                    uint lletraA = (Configuracio.UserConnectat >> 9) & 0x01;
                    if (lletraA.Equals((uint)1))
                    {
                        Boolean missatge = false;
                        FrmMissatge frmMissatge = new FrmMissatge(Resources_Language.frmPrincipal_msg14, missatge);
                        frmMissatge.ShowDialog();


                        // The confirmation dialog stores the user's answer in
                        // config.resultMisBorrar, so this must be read after ShowDialog returns. A
                        // false answer skips the session entirely.
                        if (config.resultMisBorrar == true)
                        {

                            if (config.IniSesio())
                            {
                                config.BorrarContrato(frmBorrar.numContracte);
                                config.TancaSesio();
                                tssplblModem.Text = "";
                                ActivaTempsDesconexio(true);

                                frmBorrar.TrataCausaTransmisio();
                            }
                        }

                    }
                    else
                    {
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);
                        FrmMissatge frmMissatge = new FrmMissatge(Resources_Language.frmPrincipal_msg13);
                        frmMissatge.ShowDialog();
                    }

                }

                // We modify the variables according to the settings page of the internal communications.
                // This function only calls in two functions, one to update the setup settings 
                // (actualitzaSetup), and another to visualize the variables (visualitzaVariables).
                if (frmComunicaciones != null)
                {
                    frmComunicaciones.ActualitzaSetup();
                    // Internal communications are gated on bit 8 of the user mask, which is
                    // separate from the bit 9 used by the tariff pages.
                    uint lletraB = (Configuracio.UserConnectat >> 8) & 0x01;
                    if (lletraB.Equals((uint)1))
                    {
                        if (config.IniSesio())
                        {
                            config.EscriureComunicacions();
                            config.TancaSesio();
                            tssplblModem.Text = "";
                            ActivaTempsDesconexio(true);
                            config.TrataCausaTransmisioGeneral();
                        }
                    }
                    else
                    {
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);
                        FrmMissatge frmMissatge = new FrmMissatge(Resources_Language.frmPrincipal_msg13);
                        frmMissatge.ShowDialog();
                    }

                }

                // We modify the variables according to the settings page of the protocol.
                // This function only calls in two functions, one to update the setup settings 
                // (actualitzaSetup), and another to visualize the variables (visualitzaVariables).
                if (frmProtocolo != null)
                {
                    frmProtocolo.ActualitzaSetup();

                    // The protocol page is gated on bit 7.
                    uint lletraB = (Configuracio.UserConnectat >> 7) & 0x01;
                    if (lletraB.Equals((uint)1))
                    {
                        if (config.IniSesio())
                        {
                            config.EscriureProtocol();
                            config.TancaSesio();
                            tssplblModem.Text = "";
                            ActivaTempsDesconexio(true);
                            config.TrataCausaTransmisioGeneral();
                        }
                    }
                    else
                    {
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);
                        FrmMissatge frmMissatge = new FrmMissatge(Resources_Language.frmPrincipal_msg13);
                        frmMissatge.ShowDialog();
                    }

                }

                // We modify the variables according to the settings page of the Digital Output Channels.
                // This function only calls in two functions, one to update the setup settings 
                // (actualitzaSetup), and another to visualize the variables (visualitzaVariables).
                if (frmSortides != null)
                {
                    frmSortides.ActualitzaSetup();

                    // The outputs page is gated on bit 6.
                    uint lletraB = (Configuracio.UserConnectat >> 6) & 0x01;
                    if (lletraB.Equals((uint)1))
                    {
                        if (config.IniSesio())
                        {
                            // The byte cast keeps only the low 8 bits, so an Output array longer
                            // than 255 entries would wrap around, for example 256 becomes 0.
                            config.EscriureSortides((byte)config.protocolIEC870.Output.Length);
                            config.TancaSesio();
                            tssplblModem.Text = "";
                            ActivaTempsDesconexio(true);
                            config.TrataCausaTransmisioGeneral();
                        }
                    }
                    else
                    {
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);
                        FrmMissatge frmMissatge = new FrmMissatge(Resources_Language.frmPrincipal_msg13);
                        frmMissatge.ShowDialog();
                    }

                }

                // We modify the variables according to the settings page of Synchronization.
                // This function only calls in two functions, one to update the setup settings 
                // (actualitzaSetup), and another to visualize the variables (visualitzaVariables).
                if (frmSincro != null)
                {
                    frmSincro.ActualitzaSetup();

                    // Synchronisation, coordinates and time adjust all share bit 3, so one
                    // permission enables or blocks all three.
                    uint lletraB = (Configuracio.UserConnectat >> 3) & 0x01;
                    if (lletraB == 1)
                    {
                        if (config.IniSesio())
                        {
                            config.EscriureSincro();
                            config.TancaSesio();
                            tssplblModem.Text = "";
                            ActivaTempsDesconexio(true);
                            config.TrataCausaTransmisioGeneral();
                        }
                    }
                    else
                    {
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);
                        FrmMissatge frmMissatge = new FrmMissatge(Resources_Language.frmPrincipal_msg13);
                        frmMissatge.ShowDialog();
                    }

                }

                // We modify the variables according to the settings page of Coordenades.
                // This function only calls in two functions, one to update the setup settings 
                // (actualitzaSetup), and another to visualize the variables (visualitzaVariables).
                if (frmCoordenadas != null)
                {
                    frmCoordenadas.ActualitzaSetup();

                    uint lletraB = (Configuracio.UserConnectat >> 3) & 0x01;
                    if (lletraB == 1)
                    {
                        if (config.IniSesio())
                        {
                            config.EscriureCoordenades();
                            config.TancaSesio();
                            tssplblModem.Text = "";
                            ActivaTempsDesconexio(true);
                            config.TrataCausaTransmisioGeneral();
                        }
                    }
                    else
                    {
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);
                        FrmMissatge frmMissatge = new FrmMissatge(Resources_Language.frmPrincipal_msg13);
                        frmMissatge.ShowDialog();
                    }

                }

                // We modify the variables according to the settings page of the ratios.
                // This function only calls in two functions, one to update the setup settings
                // (actualitzaSetup), and another to visualize the variables (visualitzaVariables).
                if (frmRelaciones != null)
                {
                    frmRelaciones.ActualitzaSetup();

                    // Ratios and the load curve share bit 4.
                    uint lletraB = (Configuracio.UserConnectat >> 4) & 0x01;
                    if (lletraB == 1)
                    {
                        if (config.IniSesio())
                        {
                            config.EscriureRelacions();
                            config.TancaSesio();
                            tssplblModem.Text = "";
                            ActivaTempsDesconexio(true);
                            config.TrataCausaTransmisioGeneral();
                        }
                    }
                    else
                    {
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);
                        FrmMissatge frmMissatge = new FrmMissatge(Resources_Language.frmPrincipal_msg13);
                        frmMissatge.ShowDialog();
                    }

                }

                // We modify the variables according to the settings page of the curve.
                // This function only calls in two functions, one to update the setup settings 
                // (actualitzaSetup), and another to visualize the variables (visualitzaVariables).
                if (frmCurva != null)
                {
                    frmCurva.ActualitzaSetup();

                    uint lletraB = (Configuracio.UserConnectat >> 4) & 0x01;
                    if (lletraB == 1)
                    {
                        if (config.IniSesio())
                        {
                            config.EscriureCurva();
                            config.TancaSesio();
                            tssplblModem.Text = "";
                            ActivaTempsDesconexio(true);
                            config.TrataCausaTransmisioGeneral();
                        }
                    }
                    else
                    {
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);
                        FrmMissatge frmMissatge = new FrmMissatge(Resources_Language.frmPrincipal_msg13);
                        frmMissatge.ShowDialog();
                    }

                }

                // We modify the variables according to the settings page of the ICP.
                // This function only calls in two functions, one to update the setup settings 
                // (actualitzaSetup), and another to visualize the variables (visualitzaVariables).
                if (frmIcp != null)
                {
                    frmIcp.ActualitzaSetup();

                    // ICP, quality of supply and Tgct sensors share bit 2.
                    uint lletraB = (Configuracio.UserConnectat >> 2) & 0x01;
                    if (lletraB == 1)
                    {
                        if (config.IniSesio())
                        {
                            config.EscriureIcp();
                            config.TancaSesio();
                            tssplblModem.Text = "";
                            ActivaTempsDesconexio(true);
                            config.TrataCausaTransmisioGeneral();
                        }
                    }
                    else
                    {
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);
                        FrmMissatge frmMissatge = new FrmMissatge(Resources_Language.frmPrincipal_msg13);
                        frmMissatge.ShowDialog();
                    }

                }

                // We modify the variables according to the settings page of the identifier.
                // This function only calls in two functions, one to update the setup settings 
                // (actualitzaSetup), and another to visualize the variables (visualitzaVariables).
                if (frmIdentificador != null)
                {
                    frmIdentificador.ActualitzaSetup();

                    // The identifier page is gated on bit 1.
                    uint lletraB = (Configuracio.UserConnectat >> 1) & 0x01;
                    if (lletraB == 1)
                    {
                        if (config.IniSesio())
                        {
                            config.EscriureIdentificador();
                            config.TancaSesio();
                            tssplblModem.Text = "";
                            ActivaTempsDesconexio(true);
                            config.TrataCausaTransmisioGeneral();
                        }
                    }
                    else
                    {
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);
                        FrmMissatge frmMissatge = new FrmMissatge(Resources_Language.frmPrincipal_msg13);
                        frmMissatge.ShowDialog();
                    }

                }

                // We modify the variables according to the settings page of the 2 ASDU that are in 
                // the internal communication menu "CIERRES" (MEMORIA - 129, DATOS - 138).
                // This function only calls in two functions, one to update the setup settings 
                // (actualitzaSetup), and another to visualize the variables (visualitzaVariables).
                if (frmCierres != null)
                {
                    frmCierres.ActualitzaSetup();

                    // The closures page, which covers ASDU 129 and 138, is gated on bit 5.
                    uint lletraB = (Configuracio.UserConnectat >> 5) & 0x01;
                    if (lletraB == 1)
                    {
                        if (config.IniSesio())
                        {
                            config.EscriureCierres();
                            config.TancaSesio();
                            tssplblModem.Text = "";
                            ActivaTempsDesconexio(true);
                            config.TrataCausaTransmisioGeneral();
                        }
                    }
                    else
                    {
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);
                        FrmMissatge frmMissatge = new FrmMissatge(Resources_Language.frmPrincipal_msg13);
                        frmMissatge.ShowDialog();
                    }

                }

                // We modify the variables according to the settings of Cot and Control signals.
                // This function only calls in two functions, one to update the setup settings 
                // (actualitzaSetup), and another to visualize the variables (visualitzaVariables).
                if (frmCalidad != null)
                {
                    frmCalidad.ActualitzaSetup();

                    uint lletraB = (Configuracio.UserConnectat >> 2) & 0x01;
                    if (lletraB == 1)
                    {
                        if (config.IniSesio())
                        {
                            config.EscriureQualitat();
                            config.TancaSesio();
                            tssplblModem.Text = "";
                            ActivaTempsDesconexio(true);
                            config.TrataCausaTransmisioGeneral();
                        }
                    }
                    else
                    {
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);
                        FrmMissatge frmMissatge = new FrmMissatge(Resources_Language.frmPrincipal_msg13);
                        frmMissatge.ShowDialog();
                    }

                }

                // We modify the variables according to the settins of Tgct power sensors.
                // This function only calls in two functions, one to update the setup settings 
                // (actualitzaSetup), and another to visualize the variables (visualitzaVariables).
                if (frmTgct != null)
                {
                    frmTgct.ActualitzaSetup();

                    uint lletraB = (Configuracio.UserConnectat >> 2) & 0x01;
                    if (lletraB == 1)
                    {
                        // Unlike the other write blocks, this one does not clear tssplblModem or
                        // re-arm the disconnection timer, so the status text stays until a later
                        // page resets it.
                        if (config.IniSesio())
                        {
                            config.EscriureTgctQualitat();
                            config.TancaSesio();
                            config.TrataCausaTransmisioGeneral();
                        }
                    }
                    else
                    {
                        FrmMissatge frmMissatge = new FrmMissatge(Resources_Language.frmPrincipal_msg13);
                        frmMissatge.ShowDialog();
                    }

                }

                // We modify the variables according to the setup page of Time Adjust.
                // This function only calls in two functions, one to update the setup settings 
                // (actualitzaSetup), and another to visualize the variables (visualitzaVariables).
                if (frmAjusteH != null)
                {
                    frmAjusteH.ActualitzaSetup();

                    uint lletraB = (Configuracio.UserConnectat >> 3) & 0x01;
                    if (lletraB == 1)
                    {
                        if (config.IniSesio())
                        {
                            config.EscriureAjusteH();
                            config.TancaSesio();
                            tssplblModem.Text = "";
                            ActivaTempsDesconexio(true);
                            config.TrataCausaTransmisioGeneral();
                        }
                    }
                    else
                    {
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);
                        FrmMissatge frmMissatge = new FrmMissatge(Resources_Language.frmPrincipal_msg13);
                        frmMissatge.ShowDialog();
                    }

                }

                // We modify the variables according to the setup page of the Time.
                // This function only calls in two functions, one to update the setup settings 
                // (actualitzaSetup), and another to visualize the variables (visualitzaVariables).
                if (frmHora != null)
                {
                    frmHora.ActualitzaSetup();

                    // The time page is the only one gated on bit 0 of the user mask, where every
                    // other page shifts the mask first.
                    uint lletraB = Configuracio.UserConnectat & 0x01;
                    if (lletraB == 1)
                    {
                        if (config.IniSesio())
                        {
                            config.EscriureHora();
                            config.TancaSesio();
                            tssplblModem.Text = "";
                            ActivaTempsDesconexio(true);
                            config.TrataCausaTransmisioGeneral();
                        }
                    }
                    else
                    {
                        tssplblModem.Text = "";
                        ActivaTempsDesconexio(true);
                        FrmMissatge frmMissatge = new FrmMissatge(Resources_Language.frmPrincipal_msg13);
                        frmMissatge.ShowDialog();
                    }

                }

                // The single disconnect here closes the link after every page has been processed.
                config.protocolIEC870.Disconnect();

                tsbEnviar.Enabled = true;
                tsbRecibir.Enabled = true;
                treeConfig.Enabled = true;
                EstatBotonsMenu(true);
            }
            catch (Exception ex)
            {
                if (!config.protocolIEC870.CommunicationsCancel)
                {
                    FrmMissatge frmMissatge = new FrmMissatge(ex.Message);
                    frmMissatge.ShowDialog();
                }
                config.protocolIEC870.Disconnect();

                tssplblModem.Text = "";
                ActivaTempsDesconexio(true);
                tsbEnviar.Enabled = true;
                tsbRecibir.Enabled = true;
                treeConfig.Enabled = true;
                EstatBotonsMenu(true);
            }

        }

        #endregion

        #endregion

        #region Archiu Menu

        /// <summary>
        /// Save a file
        /// </summary>
        private void toolGuardar_Click(object sender, EventArgs e)
        {
            OcultarFormularis();

            // The save dialog's result is checked first, so a cancel here saves nothing.
            if (sfdFitxer.ShowDialog() != DialogResult.OK)
                return;

            // If there is a file name.
            if (sfdFitxer.FileName != "")
            {
                SoftWattFitxer soft = new SoftWattFitxer();
                soft.GuardarXML(sfdFitxer.FileName, 0, 0, 6);
                // The pending-change flag is cleared only after a successful save.
                guardarConfig = false;

                soft = null;
                Text = Resources_Language.FrmPrincipal + " v." + FrmPrincipal.versioSoftware + " - " + sfdFitxer.FileName;
            }
        }

        /// <summary>
        /// Open a file with device configuration values
        /// </summary>
        private void toolObrir_Click(object sender, EventArgs e)
        {
            OcultarFormularis();

            // The open dialog's result is checked first, so a cancel loads nothing and keeps the title.
            if (ofdFitxer.ShowDialog() != DialogResult.OK)
                return;

            SoftWattFitxer soft = new SoftWattFitxer();
            if(!soft.ObrirXML(ofdFitxer.FileName, 0, 1))
            {
                FrmMissatge frmMissatge = new FrmMissatge(Resources_Language.frmPrincipal_msg15);
                frmMissatge.ShowDialog();
            }
            soft = null;
            Text = Resources_Language.FrmPrincipal + " v." + FrmPrincipal.versioSoftware + " - " + ofdFitxer.FileName;
        }

        #endregion

        #region Menu User

        /// <summary>
        /// Menu of the user interface
        /// </summary>
        private void tsbUsers_Click(object sender, EventArgs e)
        {

            // The user form is opened only if the other forms could be hidden. It is created once
            // and reused while the reference stays set.
            if (OcultarFormularis())
            {

                if (frmUser == null)
                {
                    // Create frmUser object, with a parent form
                    frmUser = new FrmUser();

                    // User MDI
                    frmUser.MdiParent = this;

                    // Open user interface
                    frmUser.Show();
                }
            }
        }

        #endregion

        #region Programa

        /// <summary>
        /// View the correct control menu for each device
        /// </summary>
        private void CreaPrograma()
        {
            // This builds the tree for the device type set in Configuracio.SoftType. Any other
            // value leaves the tree as it is.
            if (Configuracio.SoftType == 2)            // Device SINCO serie
            {
                VerComunicacions();
            }
            else if (Configuracio.SoftType == 3)       // Device WINCENTRAL
            {
                VerProtocol();
            }
            else if (Configuracio.SoftType == 4)       // Device L97
            {
                VerSortides();
            }
        }

        /// <summary>
        /// View the specific menu for the SINCO serie
        /// </summary>
        private void VerComunicacions()
        {
            treeConfig.Nodes.Clear();

            TreeNode ndConfigEquipo;
            TreeNode ndComunicaciones;

            ndConfigEquipo = new TreeNode();
            ndConfigEquipo.Name = "ndConfigEquipo";
            ndConfigEquipo.Text = Resources_Language.nodo1;
            treeConfig.Nodes.Insert(0, ndConfigEquipo);

            ndComunicaciones = new TreeNode();
            ndComunicaciones.Name = "ndComunicaciones";
            ndComunicaciones.Text = Resources_Language.nodo10;
            // The fresh node has no children, so the child is appended (Mono's Insert refuses an
            // index past the end).
            ndConfigEquipo.Nodes.Add(ndComunicaciones);
        }

        /// <summary>
        /// View the specific menu for WINCENTRAL
        /// </summary>
        private void VerProtocol()
        {
            treeConfig.Nodes.Clear();

            TreeNode ndConfigEquipo;
            TreeNode ndProtocol;

            ndConfigEquipo = new TreeNode();
            ndConfigEquipo.Name = "ndConfigEquipo";
            ndConfigEquipo.Text = Resources_Language.nodo1;
            treeConfig.Nodes.Insert(0, ndConfigEquipo);

            ndProtocol = new TreeNode();
            ndProtocol.Name = "ndProtocol";
            ndProtocol.Text = Resources_Language.nodo11;
            ndConfigEquipo.Nodes.Add(ndProtocol);
        }

        /// <summary>
        /// View the specific menu for the MD series
        /// </summary>
        private void VerSortides()
        {
            treeConfig.Nodes.Clear();

            TreeNode ndConfigEquipo;
            TreeNode ndSortides;

            ndConfigEquipo = new TreeNode();
            ndConfigEquipo.Name = "ndConfigEquipo";
            // In this tree, the root node uses the nodo10 text, and the child node is named
            // "ndSalidas".
            ndConfigEquipo.Text = Resources_Language.nodo10;
            treeConfig.Nodes.Insert(0, ndConfigEquipo);

            ndSortides = new TreeNode();
            ndSortides.Name = "ndSalidas";
            ndSortides.Text = Resources_Language.nodo12;
            ndConfigEquipo.Nodes.Add(ndSortides);
        }

        #endregion
    }
}
