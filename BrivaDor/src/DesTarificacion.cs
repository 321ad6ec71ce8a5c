/*
 * Downloads tariff data for one of three contracts from a meter over IEC 870 and writes it as
 * semicolon-separated text lines. DesTarMemoria and DesTarCurso each open a download session, set
 * the contract number on the shared protocol object in FrmPrincipal.config and run Descargar with
 * their own thread function. On success they write headers, then one line per event built by
 * CreaLlistaEventsTarif. Both close the session after the try block, so it closes whether the
 * download succeeds or throws, while a failed IniciaSesioDescarga returns before anything is sent.
 * NumContrato is read without a check, so its default 0 is sent unless it was set beforehand.
 */
using System;
using System.Collections;
using Iec870;
using BrivaDor.Resources;

namespace BrivaDor
{
    /**\brief Classe derivada per a executar la descarrega de la informació dels comptadors tarificats
     * \version v0.1
     */
    class DesTarificacion : GestionDescarga
    {
        /// <summary>
        /// Contract number sent to the meter; only 134, 135 and 136 are accepted, and the text
        /// output shows it as 1 to 3 by subtracting 133.
        /// </summary>
        public int NumContrato
        {
            get
            {
                return numContrato;
            }
            set
            {
                // A rejected value throws before the field is assigned, so a failed set leaves the
                // previous number in place.
                if (value < 134 || value > 136)
                    throw new ExcepcionDesTarificacion(Resources_Language.desTarif2);

                numContrato = value;
            }
        }

        private int numContrato;

        /// <summary>
        /// Column header line written after the contract and period headers and before the events,
        /// in both downloads.
        /// </summary>
        private string cabecera = Resources_Language.desTarif1 + "\n";

        /**\brief Mètode per a descarregar la informació de la memòria EMI
         */
        public void  DesTarMemoria()
        {

            // If the session cannot be opened, nothing is sent and TancaSesioDescarga is not
            // called.
            if (!IniciaSesioDescarga())
                return;

            try
            {
                LlegirNumeroSerie();

                // Convert.ToByte cannot overflow for 134 to 136; the contract and the requested
                // period are placed on the protocol object before Descargar runs the memory
                // download.
                FrmPrincipal.config.protocolIEC870.SetNumContracte = Convert.ToByte(NumContrato);
                FrmPrincipal.config.protocolIEC870.PeriodeSolicitat(FechaInici, FechaFin);

                if (Descargar(ThreadIEC870.FuncioFil.downTarifMemoria))
                {
                    // The contract is shown as 1 to 3; for NumContrato 135, num is "2".
                    string num = (NumContrato - 133).ToString();
                    GuardarCabecera(Resources_Language.desTarif3 + num + "\n");
                    GuardarPeriodo(Resources_Language.desCalidad10);
                    GuardarCabecera(cabecera);

                    ArrayList llistaEvents = new ArrayList();
                    // The empty list is replaced by the one built from the protocol's tariff
                    // events; Descripcion chooses whether tariff codes are expanded into text.
                    llistaEvents = CreaLlistaEventsTarif(Descripcion);
                    GuardarDescarga(llistaEvents);
                }
            }
            catch (Exception e)
            {
                FrmMissatge frmMissatge = new FrmMissatge(e.Message);
                frmMissatge.ShowDialog();
                // For a not-available-data cause, the contract header and a no-data period line
                // are still written, so the output names the contract even with no events.
                if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.NOT_AVAILABLE_DATA)
                {
                    string num = (NumContrato - 133).ToString();
                    GuardarCabecera(Resources_Language.desTarif3 + num + "\n");
                    GuardarPeriodo(Resources_Language.desCalidad11 + "\n");
                }            
            }

            // Reached after success and after a caught exception alike, since the catch does not
            // rethrow.
            TancaSesioDescarga();
        }

        /**\brief Mètode per a descarregar la informació del curs EMI
         */
        public void DesTarCurso()
        {

            if (!IniciaSesioDescarga())
                return;

            try
            {
                // The course download sends only the contract number; no serial number is read and
                // no period is requested.
                FrmPrincipal.config.protocolIEC870.SetNumContracte = Convert.ToByte(NumContrato);
                if (Descargar(ThreadIEC870.FuncioFil.downTarifCurso))
                {
                    string num = (NumContrato - 133).ToString();
                    GuardarCabecera(Resources_Language.desTarif4 + num + "\n");
                    GuardarCabecera(cabecera);

                    ArrayList llistaEvents = new ArrayList();
                    llistaEvents = CreaLlistaEventsTarif(Descripcion);
                    GuardarDescarga(llistaEvents);
                }
            }
            catch (Exception e)
            {
                // Errors are only shown; unlike DesTarMemoria, nothing is written for an
                // unavailable-data cause.
                FrmMissatge frmMissatge = new FrmMissatge(e.Message);
                frmMissatge.ShowDialog();
            }

            TancaSesioDescarga();
        }

        /**\brief Mètode per a formatejar la llista amb els events de la tarificació per a mostrar
         * \param desc: indica si es vol guardar o no la descripció del punt
         * \return ArrayList, llista d'events formatejats
         */
        private ArrayList CreaLlistaEventsTarif(bool desc)
        {
            ArrayList llistaEvents = new ArrayList();
            // One output line per structTariffEvents entry; an empty array yields an empty list.
            ProtocolIec870.structTariffEvents[] tariffEvents = FrmPrincipal.config.protocolIEC870.GetTariffEvents();
            for (int i = 0; i < tariffEvents.Length; i++)
            {
                string word = "";
                // Fields are appended in a fixed order, each followed by ';'.
                word = word + tariffEvents[i].Tariff + ";";
                word = word + tariffEvents[i].EnerAbsA + ";";
                word = word + tariffEvents[i].EnerIncA + ";";
                word = word + tariffEvents[i].QualifierA + ";";
                word = word + tariffEvents[i].EnerAbsRi + ";";
                word = word + tariffEvents[i].EnerIncRi + ";";
                word = word + tariffEvents[i].QualifierRi + ";";
                word = word + tariffEvents[i].EnerAbsRc + ";";
                word = word + tariffEvents[i].EnerIncRc + ";";
                word = word + tariffEvents[i].QualifierRc + ";";
                word = word + tariffEvents[i].Reserve7 + ";";
                word = word + tariffEvents[i].Qualifier7 + ";";
                word = word + tariffEvents[i].Reserve8 + ";";
                word = word + tariffEvents[i].Qualifier8 + ";";
                word = word + tariffEvents[i].MaxPower + ";";
                // Each date writes its DateConfig text directly followed by its Literal, then one
                // ';'.
                word = word + tariffEvents[i].DateMaxPower.DateConfig.ToString();
                word = word + tariffEvents[i].DateMaxPower.Literal + ";";
                word = word + tariffEvents[i].QualifierMax + ";";
                word = word + tariffEvents[i].ExcPower + ";";
                word = word + tariffEvents[i].QualifierExc + ";";
                word = word + tariffEvents[i].DateIni.DateConfig.ToString();
                word = word + tariffEvents[i].DateIni.Literal + ";";
                word = word + tariffEvents[i].DateEnd.DateConfig.ToString();
                word = word + tariffEvents[i].DateEnd.Literal + ";";

                // The description is the last field and gets no trailing ';'.
                if (desc)
                {
                    word = word + PosarDescripcio(tariffEvents[i].Description);
                }
                else
                {
                    word = word + tariffEvents[i].Description;
                }
                llistaEvents.Add(word);
            }
            return llistaEvents;
        }

        /**\brief Mètode per a comprobar un si a l'equip es tenen els codis de les taifes i si es tenen, posar la descripció
         * \param desc: codi tarifa
         * \return string, descripció
         */
        private string PosarDescripcio(string desc)
        {
            string newDesc = desc;
            // Codes are replaced in order over the accumulated string with case-sensitive Replace,
            // so text inserted by an earlier replacement is searched by the later ones; for
            // example, any "U" in the text put in for "CA" is then replaced too.
            newDesc = newDesc.Replace("CA", Resources_Language.DESC_TAR_CA);
            newDesc = newDesc.Replace("AL", Resources_Language.DESC_TAR_AL);
            newDesc = newDesc.Replace("CY", Resources_Language.DESC_TAR_CY);
            newDesc = newDesc.Replace("INT", Resources_Language.DESC_TAR_INT);
            newDesc = newDesc.Replace("IV", Resources_Language.DESC_TAR_IV);
            newDesc = newDesc.Replace("MP", Resources_Language.DESC_TAR_MP);
            newDesc = newDesc.Replace("U", Resources_Language.DESC_TAR_U);
            newDesc = newDesc.Replace("VH", Resources_Language.DESC_TAR_VH);
            return newDesc;
        }
    }
}
