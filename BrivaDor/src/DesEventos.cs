/*
 * Downloads event registers from a recorder through the shared IEC 870 protocol object and saves
 * each event as a semicolon-separated text line under a header. DescargarEvento fetches the single
 * register held in NumEvento, while DescargarTodo walks a fixed list of registers. Both open a
 * session, read the serial number and write a header chosen by desc before calling
 * descargaRegEvento. That method validates the register, sets its address and period on the
 * protocol object, runs the download and turns the returned events into lines, adding a
 * description looked up in literalEvents when desc is true. The cancel flag on the shared config
 * is checked after each download step, and a cancelled run writes a cancel line instead of closing
 * the session.
 */
using System;
using System.Collections;
using System.IO.Ports;
using Iec870;
using BrivaDor.Resources;
using Utilities;

namespace BrivaDor
{
    /// <summary>
    /// Exception raised for event-download errors; the parameterless form takes its message from
    /// the exc3 resource, and the NumEvento setter throws it with desEvento3 when a register number
    /// is rejected.
    /// </summary>
    class ExcepcionDesEventos : ExcepcionGestionDescarga
    {
        public ExcepcionDesEventos() : base(Resources_Language.exc3)
        {
        }


        public ExcepcionDesEventos(string pText) : base(pText)
        {
        }
    }

    /// <summary>
    /// Exception for the quality download, built on the same base; the parameterless form uses the
    /// exc2 resource text.
    /// </summary>
    class ExcepcionDesCalidad : ExcepcionGestionDescarga
    {
        public ExcepcionDesCalidad() : base(Resources_Language.exc2)
        {
        }

        public ExcepcionDesCalidad(string pText) : base(pText)
        {
        }
    }

    /// <summary>
    /// Clase que gestiona la discarga de eventos de un registrador.
    /// </summary>
    internal class DesEventos : GestionDescarga
    {
        /// <summary>
        /// Backing field for NumEvento, written only by its setter, so it always holds the last
        /// register number that passed validation.
        /// </summary>
        private int numEvento;

        /// <summary>
        /// Número de evento que se desea descargar.
        /// </summary>
        public int NumEvento
        {
            get { return numEvento; }
            set
            {
                // Accepted register numbers are 52 to 55, 128 to 133, 201, 220 and 223, the same
                // set that DescargarTodo iterates. For example, 51 or 56 throws, and numEvento
                // keeps its previous value. The largest accepted value is 223, so every accepted
                // value later fits the byte conversion in descargaRegEvento.
                if (value >= 52 && value <= 55)
                    numEvento = value;
                else if (value >= 128 && value <= 133)
                    numEvento = value;
                else if (value == 201)
                    numEvento = value;
                else if (value == 220)
                    numEvento = value;
                else if (value == 223)
                    numEvento = value;
                else
                    throw new ExcepcionDesEventos(
                        Resources_Language.desEvento3);
            }
        }

        /// <summary>
        /// Descarga el evento indicado.
        /// </summary>
        /// <param name="desc">Si es true, se añaden event si es false no</param>
        public void DescargarEvento(bool desc)
        {
            // Any exception from session start, header writing or the download lands in the catch.
            // The catch ends the download and shows the message, so the caller never sees the
            // exception.
            try
            {
                // When the session cannot be opened, nothing is written and the method simply
                // ends.
                if (IniciaSesioDescarga())
                {
                    //Llegir el número de serie
                    LlegirNumeroSerie();

                    //Guarda la capçalera
                    if (!desc)
                        GuardarCabecera(cabecera);
                    else
                        GuardarCabecera(cabeceraDesc);

                    //Descarrega l'event indicat.
                    descargaRegEvento(NumEvento, desc);

                    //Comprova que no s'ha cancel·lat la comunicació
                    if (FrmPrincipal.config.protocolIEC870.CommunicationsCancel ==
                        true)
                    {
                        // A cancelled run appends the cancel text to the output and returns
                        // without calling TancaSesioDescarga. The session is left to whatever
                        // handles cancellation.
                        GuardarCabecera(Resources_Language.desCalidad8 + "\n");
                        return;
                    }
                    else
                    {
                        // The session is closed only on the normal, uncancelled path.
                        TancaSesioDescarga();
                    }
                }
            }
            catch (Exception ex)
            {
                // FinalitzaDescarga runs before the dialog, so the download is wound up even if
                // the user leaves the dialog open.
                FinalitzaDescarga();
                FrmMissatge dlg = new FrmMissatge(ex.Message);
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Descargar todos los eventos del registrador (menos el 51).
        /// </summary>
        /// <param name="desc">Indica si se descarga el event</param>
        public void DescargarTodo(bool desc)
        {
            // Fixed download order. Every value here passes the NumEvento setter, so
            // descargaRegEvento never rejects one of these entries.
            int[] evento = new[] {52, 53, 54, 55, 128, 129, 130, 131, 132,
                133, 201, 220, 223};

            // Unlike DescargarEvento there is no outer try. Exceptions from opening the session,
            // reading the serial number or writing the header propagate to the caller; only
            // per-register errors are caught below.
            if (IniciaSesioDescarga())
            {
                //Llegir el número de serie
                LlegirNumeroSerie();

                //Guardar cabecera 
                if (!desc)
                    GuardarCabecera(cabecera);
                else
                    GuardarCabecera(cabeceraDesc);

                //Descarrega eventos
                for (int i = 0; i != evento.Length; i++)
                {
                    // Cancellation is checked before each register. Registers already downloaded
                    // stay saved, and the cancel line is appended after them.
                    if (FrmPrincipal.config.protocolIEC870.CommunicationsCancel ==
                        true)
                    {
                        GuardarCabecera(Resources_Language.desCalidad8 + "\n");
                        return;
                    }
                    else
                    {
                        try
                        {
                            descargaRegEvento(evento[i], desc);
                        }
                        catch (Exception ex)
                        {
                            // A failed register is passed to MostraExcepcio. If it returns true,
                            // the loop moves on to the next register. If it returns false, the
                            // method returns at once, without closing the session and without
                            // trying the remaining registers.
                            if (MostraExcepcio(ex) == false)
                                return;
                        }
                    }
                }

                // Reached only when every register in the list was processed without a cancel or a
                // stop from MostraExcepcio.
                TancaSesioDescarga();
            }
        }

        //Descarga un events y lo guarda
        private void descargaRegEvento(int evento, bool desc)
        {
            // Assigning through the property validates the register number. An invalid number
            // throws here, before any protocol state is changed.
            NumEvento = evento;
            // The protocol object must have the register address and the period set before
            // Descargar runs, since the download reads them from there.
            FrmPrincipal.config.protocolIEC870.SetDireccionReg =
                Convert.ToByte(NumEvento);
            FrmPrincipal.config.protocolIEC870.
                PeriodeSolicitat(FechaInici, FechaFin);

            // Events are read back and saved only when Descargar returns true; otherwise nothing
            // is written for this register.
            bool conForms = Descargar(ThreadIEC870.FuncioFil.downEvent);

            if (conForms == true)
            {
                // The empty list created here is immediately replaced by the one CreaLlistaEvents
                // returns.
                ArrayList lista = new ArrayList();
                lista = CreaLlistaEvents(desc);

                GuardarDescarga(lista);
            }
        }

        //Crea la lista de eventos.
        private ArrayList CreaLlistaEvents(bool desc)
        {
            ArrayList mitjaneres = new ArrayList();

            // GetEvents returns the events gathered by the download that has just run, so this
            // must be called after Descargar and before the next register is requested.
            ProtocolIec870.structEvent[] Events =
                FrmPrincipal.config.protocolIEC870.GetEvents();

            for (int i = 0; i != Events.Length; i++)
            {
                // Each line is built as DirRegister;Spa;Spq;Spi;date+literal. For example, an
                // event with register 52, spa 3, spq 1 and spi 1 gives "52;3;1;1;" followed by the
                // date and literal, plus ";" and the EVENT_V1_INI text when desc is true.
                string str = "";

                str += Events[i].DirRegister + ";";
                str += Events[i].Spa + ";";
                str += Events[i].Spq + ";";
                str += Events[i].Spi + ";";
                // The date string and the Literal are joined with no separator between them, so
                // they form a single field.
                str += Events[i].Data.DateConfig.ToString() + Events[i].Data.Literal;
                if (desc)
                {
                    // BuscaEvents takes spi before spq, the reverse of the column order above. The
                    // arguments are passed by name-matching position (Spi, then Spq), so the
                    // lookup compares the right bytes.
                    str += ";" + BuscaEvents(
                                             Events[i].DirRegister,
                                             Events[i].Spa,
                                             Events[i].Spi,
                                             Events[i].Spq);
                }
                mitjaneres.Add(str);
            }

            return mitjaneres;
        }

        //Indica si se mostrará una excepción o no
        private bool MostraExcepcio(Exception exc)
        {
            // Returns true to let DescargarTodo continue with the next register, and false to stop
            // it.
            bool mostrar = true;

            // The causes Undefined, NAK_No_Corresponte and UNKNOWN_Address are handled silently:
            // no dialog is shown and true is returned. A register the recorder lacks therefore
            // just yields no lines.
            if (FrmPrincipal.config.causaTransmisio ==
                ProtocolIec870.CauseTransmission.Undefined)
            {
            }
            else if (FrmPrincipal.config.causaTransmisio ==
                     ProtocolIec870.CauseTransmission.NAK_No_Corresponte)
            {
                //Eventos no presentes en el registered
            }
            else if (FrmPrincipal.config.causaTransmisio ==
                     ProtocolIec870.CauseTransmission.UNKNOWN_Address)
            {
                //Eventos no presentes en el registered
            }
            else
            {
                // Any other cause shows the error dialog. Internal_Term_Station is the only cause
                // that also returns false, which ends DescargarTodo.
                if (FrmPrincipal.config.causaTransmisio ==
                    ProtocolIec870.CauseTransmission.Internal_Term_Station)
                {
                    mostrar = false;
                }

                FrmMissatge dlg = new FrmMissatge(exc.Message);
                dlg.ShowDialog();
            }

            return mostrar;
        }

        /// <summary>
        /// Busca si el event és conegut.
        /// </summary>
        /// <param name="reg">registered</param>
        /// <param name="spa">spa</param>
        /// <param name="spi">spi</param>
        /// <param name="spq">spq</param>
        /// <returns>La descripción asociada</returns>
        public String BuscaEvents(byte reg, byte spa, byte spi, byte spq)
        {
            // Linear search of literalEvents that must match all four bytes; the first matching
            // entry supplies the description. For example, (52, 3, spi 1, spq 1) matches the
            // fourth entry, and its description is EVENT_V1_INI.
            bool founded = false;
            string descripcion = "";

            uint count = 0;
            while (founded == false)
            {
                if (literalEvents[count].numRegister == reg &&
                    literalEvents[count].spa == spa &&
                    literalEvents[count].spi == spi &&
                    literalEvents[count].spq == spq)
                {
                    founded = true;
                    descripcion = literalEvents[count].description;
                }

                // The counter advances even after a match, but the !founded test below stops that
                // from being taken as a miss. With no match after the last entry, the method
                // returns EVENT_UNK; for example, (52, 9, 9, 9) gives EVENT_UNK.
                count++;

                if (!founded && count >= literalEvents.Length)
                {
                    descripcion = Resources_Language.EVENT_UNK;
                    return descripcion;
                }
            }

            return descripcion;
        }

        /// <summary>
        /// One row of the description table. It is keyed by register number, spa, spq and spi, and
        /// entries in literalEvents differ only in these bytes. For example, (52, 3, 1, 1) and (52,
        /// 3, 1, 0) map to different texts.
        /// </summary>
        struct TypeEvents
        {
            public byte numRegister;
            public byte spa;
            public byte spq;
            public byte spi;
            public string description;

            /// <summary>
            /// Parameters come in the order register, spa, spq, spi, matching the column order of
            /// the saved lines rather than the spi-before-spq order of BuscaEvents.
            /// </summary>
            public TypeEvents(byte num, byte tSpa, byte tSpq, byte tSpi,
                              string desc)
            {
                numRegister = num;
                spa = tSpa;
                spq = tSpq;
                spi = tSpi;
                description = desc;
            }
        }

        // Lista con los eventos y su descripción.
        private readonly TypeEvents[] literalEvents =
                new[]
            {
                new TypeEvents(52, 3, 0, 0, Resources_Language.EVENT_ALIM),
                new TypeEvents(52, 1, 1, 0, Resources_Language.EVENT_ARR0),
                new TypeEvents(52, 1, 2, 0, Resources_Language.EVENT_ARR1),
                new TypeEvents(52, 3, 1, 1, Resources_Language.EVENT_V1_INI),
                new TypeEvents(52, 3, 2, 1, Resources_Language.EVENT_V2_INI),
                new TypeEvents(52, 3, 3, 1, Resources_Language.EVENT_V3_INI),
                new TypeEvents(52, 3, 1, 0, Resources_Language.EVENT_V1_FIN),
                new TypeEvents(52, 3, 2, 0, Resources_Language.EVENT_V2_FIN),
                new TypeEvents(52, 3, 3, 0, Resources_Language.EVENT_V3_FIN),

                new TypeEvents(53, 7, 2, 0, Resources_Language.EVENT_IFT2),
                new TypeEvents(53, 7, 9, 0, Resources_Language.EVENT_IFT0),
                new TypeEvents(53, 7, 11, 0, Resources_Language.EVENT_IFT1),

                new TypeEvents(54, 15, 0, 0, Resources_Language.EVENT_PARA),
                new TypeEvents(54, 15, 1, 0, Resources_Language.EVENT_CONF),

                new TypeEvents(128, 18, 1, 0, Resources_Language.EVENT_INTR_INI),
                new TypeEvents(129, 18, 2, 1, Resources_Language.EVENT_C_CM),
                new TypeEvents(129, 18, 2, 0, Resources_Language.EVENT_D_CM),
                new TypeEvents(129, 18, 3, 1, Resources_Language.EVENT_CTPL),
                new TypeEvents(129, 18, 3, 0, Resources_Language.EVENT_DTPL),
                new TypeEvents(129, 18, 4, 1, Resources_Language.EVENT_GPS0),
                new TypeEvents(129, 18, 4, 0, Resources_Language.EVENT_GPS1),
                new TypeEvents(130, 16, 0, 0, Resources_Language.EVENT_CLAV),

                new TypeEvents(131, 7, 21, 0, Resources_Language.EVENT_F_C1),
                new TypeEvents(132, 7, 22, 0, Resources_Language.EVENT_F_C2),
                new TypeEvents(133, 7, 23, 0, Resources_Language.EVENT_F_C3),

                new TypeEvents(131, 15, 21, 0, Resources_Language.EVENT_P_C1),
                new TypeEvents(132, 15, 22, 0, Resources_Language.EVENT_P_C2),
                new TypeEvents(133, 15, 23, 0, Resources_Language.EVENT_P_C3),

                new TypeEvents(131, 18, 21, 1, Resources_Language.EVENT_C_C1),
                new TypeEvents(132, 18, 22, 1, Resources_Language.EVENT_C_C2),
                new TypeEvents(133, 18, 23, 1, Resources_Language.EVENT_C_C3),
                new TypeEvents(131, 18, 21, 0, Resources_Language.EVENT_D_C1),
                new TypeEvents(132, 18, 22, 0, Resources_Language.EVENT_D_C2),
                new TypeEvents(133, 18, 23, 0, Resources_Language.EVENT_D_C3),

                new TypeEvents(131, 15, 24, 0, Resources_Language.EVENT_T_C1),
                new TypeEvents(132, 15, 25, 0, Resources_Language.EVENT_T_C2),
                new TypeEvents(133, 15, 26, 0, Resources_Language.EVENT_T_C3),

                new TypeEvents(131, 15, 27, 0, Resources_Language.EVENT_S_C1),
                new TypeEvents(132, 15, 28, 0, Resources_Language.EVENT_S_C2),
                new TypeEvents(133, 15, 29, 0, Resources_Language.EVENT_S_C3),

                new TypeEvents(131, 130, 11, 0, Resources_Language.EVENT_DE_C1),
                new TypeEvents(132, 130, 12, 0, Resources_Language.EVENT_DE_C2),
                new TypeEvents(133, 130, 13, 0, Resources_Language.EVENT_DE_C3),
                new TypeEvents(131, 130, 14, 0, Resources_Language.EVENT_DE_L1),
                new TypeEvents(132, 130, 15, 0, Resources_Language.EVENT_DE_L2),
                new TypeEvents(133, 130, 16, 0, Resources_Language.EVENT_DE_L3),

                new TypeEvents(131, 130, 21, 0, Resources_Language.EVENT_TT_C1),
                new TypeEvents(132, 130, 22, 0, Resources_Language.EVENT_TT_C2),
                new TypeEvents(133, 130, 23, 0, Resources_Language.EVENT_TT_C3),
                new TypeEvents(131, 130, 24, 0, Resources_Language.EVENT_TT_L1),
                new TypeEvents(132, 130, 25, 0, Resources_Language.EVENT_TT_L2),
                new TypeEvents(133, 130, 26, 0, Resources_Language.EVENT_TT_L3),

                new TypeEvents(131, 130, 31, 0, Resources_Language.EVENT_BC_C1),
                new TypeEvents(132, 130, 32, 0, Resources_Language.EVENT_BC_C2),
                new TypeEvents(133, 130, 33, 0, Resources_Language.EVENT_BC_C3),
                new TypeEvents(131, 130, 34, 0, Resources_Language.EVENT_BC_L1),
                new TypeEvents(132, 130, 35, 0, Resources_Language.EVENT_BC_L2),
                new TypeEvents(133, 130, 36, 0, Resources_Language.EVENT_BC_L3),

                new TypeEvents(131, 130, 41, 0, Resources_Language.EVENT_TM_C1),
                new TypeEvents(132, 130, 42, 0, Resources_Language.EVENT_TM_C2),
                new TypeEvents(133, 130, 43, 0, Resources_Language.EVENT_TM_C3),
                new TypeEvents(131, 130, 44, 0, Resources_Language.EVENT_TM_L1),
                new TypeEvents(132, 130, 45, 0, Resources_Language.EVENT_TM_L2),
                new TypeEvents(133, 130, 46, 0, Resources_Language.EVENT_TM_L3),

                new TypeEvents(131, 130, 54, 0, Resources_Language.EVENT_DA_L1),
                new TypeEvents(132, 130, 55, 0, Resources_Language.EVENT_DA_L2),
                new TypeEvents(133, 130, 56, 0, Resources_Language.EVENT_DA_L3),

                new TypeEvents(54, 130, 70, 0, Resources_Language.EVENT_DI_EN),
                new TypeEvents(54, 130, 71, 0, Resources_Language.EVENT_DI_PM),
                new TypeEvents(54, 130, 72, 0, Resources_Language.EVENT_PS_GN),
                new TypeEvents(54, 130, 73, 0, Resources_Language.EVENT_PS_LC),
                new TypeEvents(54, 130, 80, 0, Resources_Language.EVENT_RE_BA),
                new TypeEvents(54, 130, 81, 0, Resources_Language.EVENT_CA_IV),
                new TypeEvents(54, 130, 82, 0, Resources_Language.EVENT_TM_CI),
                new TypeEvents(54, 130, 83, 0, Resources_Language.EVENT_PE_IN),
                new TypeEvents(54, 130, 84, 0, Resources_Language.EVENT_RE_TR),
                new TypeEvents(54, 130, 85, 0, Resources_Language.EVENT_SI_RE),
                new TypeEvents(54, 130, 86, 0, Resources_Language.EVENT_ET_PR),
                new TypeEvents(54, 130, 87, 0, Resources_Language.EVENT_CI_PU),
                new TypeEvents(54, 130, 100, 0, Resources_Language.EVENT_AS_SO),

                new TypeEvents(54, 131, 1, 0, Resources_Language.EVENT_TE_NO),
                new TypeEvents(54, 131, 2, 0, Resources_Language.EVENT_CO_SU),
                new TypeEvents(54, 131, 3, 0, Resources_Language.EVENT_CO_IN),
                new TypeEvents(54, 131, 4, 0, Resources_Language.EVENT_UM_TE),
                new TypeEvents(54, 131, 5, 0, Resources_Language.EVENT_DU_FA),
                new TypeEvents(54, 131, 6, 0, Resources_Language.EVENT_DU_LI),

                new TypeEvents(201, 30, 1, 0, Resources_Language.EVENT_RS_LC),
                new TypeEvents(201, 30, 2, 0, Resources_Language.EVENT_UP_MT),
                new TypeEvents(201, 30, 3, 0, Resources_Language.EVENT_UP_PLC),

                new TypeEvents(201, 40, 10, 0, Resources_Language.EVENT_CO_AL),
                new TypeEvents(201, 40, 20, 1, Resources_Language.EVENT_CO_AB),
                new TypeEvents(201, 40, 20, 0, Resources_Language.EVENT_CO_CE),
                new TypeEvents(201, 40, 21, 0, Resources_Language.EVENT_CO_SB),
                new TypeEvents(201, 40, 22, 0, Resources_Language.EVENT_CO_BLK),


                new TypeEvents(201, 50, 10, 0, Resources_Language.EVENT_EFI_ON),
                new TypeEvents(201, 50, 10, 1, Resources_Language.EVENT_EFI_OFF),
                new TypeEvents(201, 50, 1, 1, Resources_Language.EVENT_CN_INI),
                new TypeEvents(201, 50, 1, 0, Resources_Language.EVENT_CN_FI),
                new TypeEvents(201, 50, 2, 1, Resources_Language.EVENT_CM_INI),
                new TypeEvents(201, 50, 2, 0, Resources_Language.EVENT_CM_FI),
                new TypeEvents(201, 50, 3, 1, Resources_Language.EVENT_COS_INI),
                new TypeEvents(201, 50, 3, 0, Resources_Language.EVENT_COS_FI),
                new TypeEvents(201, 50, 4, 1, Resources_Language.EVENT_CI_INI),
                new TypeEvents(201, 50, 4, 0, Resources_Language.EVENT_CI_FI),

                new TypeEvents(220, 1, 2, 1, Resources_Language.EVENT_FT_INI),
                new TypeEvents(220, 3, 0, 1, Resources_Language.EVENT_FT_FI),

                new TypeEvents(220, 25, 1, 1, Resources_Language.EVENT_SC_I1_INI),
                new TypeEvents(220, 25, 1, 0, Resources_Language.EVENT_SC_I1_FI),
                new TypeEvents(220, 25, 2, 1, Resources_Language.EVENT_SC_I2_INI),
                new TypeEvents(220, 25, 2, 0, Resources_Language.EVENT_SC_I2_FI),
                new TypeEvents(220, 25, 3, 1, Resources_Language.EVENT_SC_I3_INI),
                new TypeEvents(220, 25, 3, 0, Resources_Language.EVENT_SC_I3_FI),

                new TypeEvents(223, 17, 1, 1, Resources_Language.EVENT_SUT_U1_V1_INI),
                new TypeEvents(223, 17, 1, 0, Resources_Language.EVENT_SUT_U1_V1_FI),
                new TypeEvents(223, 17, 2, 1, Resources_Language.EVENT_SUT_U1_V2_INI),
                new TypeEvents(223, 17, 2, 0, Resources_Language.EVENT_SUT_U1_V2_FI),
                new TypeEvents(223, 17, 3, 1, Resources_Language.EVENT_SUT_U1_V3_INI),
                new TypeEvents(223, 17, 3, 0, Resources_Language.EVENT_SUT_U1_V3_FI),

                new TypeEvents(223, 83, 1, 1, Resources_Language.EVENT_SUT_U2_V1_INI),
                new TypeEvents(223, 83, 1, 0, Resources_Language.EVENT_SUT_U2_V1_FI),
                new TypeEvents(223, 83, 2, 1, Resources_Language.EVENT_SUT_U2_V2_INI),
                new TypeEvents(223, 83, 2, 0, Resources_Language.EVENT_SUT_U2_V2_FI),
                new TypeEvents(223, 83, 3, 1, Resources_Language.EVENT_SUT_U2_V3_INI),
                new TypeEvents(223, 83, 3, 0, Resources_Language.EVENT_SUT_U2_V3_FI),

                new TypeEvents(223, 86, 1, 1, Resources_Language.EVENT_SOT_U1_V1_INI),
                new TypeEvents(223, 86, 1, 0, Resources_Language.EVENT_SOT_U1_V1_FI),
                new TypeEvents(223, 86, 2, 1, Resources_Language.EVENT_SOT_U1_V2_INI),
                new TypeEvents(223, 86, 2, 0, Resources_Language.EVENT_SOT_U1_V2_FI),
                new TypeEvents(223, 86, 3, 1, Resources_Language.EVENT_SOT_U1_V3_INI),
                new TypeEvents(223, 86, 3, 0, Resources_Language.EVENT_SOT_U1_V3_FI),

                new TypeEvents(223, 89, 1, 1, Resources_Language.EVENT_SOT_U2_V1_INI),
                new TypeEvents(223, 89, 1, 0, Resources_Language.EVENT_SOT_U2_V1_FI),
                new TypeEvents(223, 89, 2, 1, Resources_Language.EVENT_SOT_U2_V2_INI),
                new TypeEvents(223, 89, 2, 0, Resources_Language.EVENT_SOT_U2_V2_FI),
                new TypeEvents(223, 89, 3, 1, Resources_Language.EVENT_SOT_U2_V3_INI),
                new TypeEvents(223, 89, 3, 0, Resources_Language.EVENT_SOT_U2_V3_FI),

                new TypeEvents(223, 98, 1, 1, Resources_Language.EVENT_FT_V1_INI),
                new TypeEvents(223, 98, 1, 0, Resources_Language.EVENT_FT_V1_FI),
                new TypeEvents(223, 98, 2, 1, Resources_Language.EVENT_FT_V2_INI),
                new TypeEvents(223, 98, 2, 0, Resources_Language.EVENT_FT_V2_FI),
                new TypeEvents(223, 98, 3, 1, Resources_Language.EVENT_FT_V3_INI),
                new TypeEvents(223, 98, 3, 0, Resources_Language.EVENT_FT_V3_FI)
            };

        //Cabecera de los datos descargados.
        private String cabecera = Resources_Language.desEvento1 + "\n";
        /// <summary>
        /// Header used when desc is true, for output that carries the extra description column; the
        /// plain cabecera header is used otherwise.
        /// </summary>
        private String cabeceraDesc = Resources_Language.desEvento2 + "\n";
    }
}
