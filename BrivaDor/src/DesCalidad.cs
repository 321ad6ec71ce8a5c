using System;
using System.Collections;
using Iec870;
using BrivaDor.Resources;

namespace BrivaDor
{
    /**\brief Classe derivada per a descarregar les incidències de qualitat (tancades o en curs)
     * \version v0.1
     */
    class DesCalidad : GestionDescarga
    {
        /// <summary>
        /// Object asked to the meter: 0 voltage out of limits (records kind;phase;start[;end]),
        /// 1 lack of voltage (records phase;start[;end]).
        /// </summary>
        public int NumIncidencia
        {
            get
            {
                return numIncidencia;
            }
            set
            {
                if (value < 0 || value > 1)
                    throw new ExcepcionDesCalidad();

                numIncidencia = value;
            }
        }

        private int numIncidencia;

        /**\brief Mètode per a descarregar les incidències tancades del període FechaInici - FechaFin
         */
        public void DesIncCerradas()
        {
            if (!IniciaSesioDescarga())
                return;

            try
            {
                LlegirNumeroSerie();

                FrmPrincipal.config.protocolIEC870.SetDireccionReg = Convert.ToByte(NumIncidencia);
                FrmPrincipal.config.protocolIEC870.PeriodeSolicitat(FechaInici, FechaFin);

                if (Descargar(ThreadIEC870.FuncioFil.downCalidad))
                {
                    GuardarCabecera(Resources_Language.desCalidad1 + "\n" + Resources_Language.desCalidad2 + "\n");
                    GuardarPeriodo(Resources_Language.desCalidad10);
                    GuardarIncidencies();
                }
            }
            catch (Exception e)
            {
                FrmMissatge frmMissatge = new FrmMissatge(e.Message);
                frmMissatge.ShowDialog();
                // With no data for the period the file still records the request.
                if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.NOT_AVAILABLE_DATA)
                {
                    GuardarCabecera(Resources_Language.desCalidad1 + "\n" + Resources_Language.desCalidad2 + "\n");
                    GuardarPeriodo(Resources_Language.desCalidad11 + "\n");
                }
            }

            TancaSesioDescarga();
        }

        /**\brief Mètode per a descarregar les incidències en curs
         */
        public void DesIncCurso()
        {
            if (!IniciaSesioDescarga())
                return;

            try
            {
                // Like the tariff in progress, it asks for no period.
                LlegirNumeroSerie();

                FrmPrincipal.config.protocolIEC870.SetDireccionReg = Convert.ToByte(NumIncidencia);

                if (Descargar(ThreadIEC870.FuncioFil.downCalidadCurs))
                {
                    GuardarCabecera(Resources_Language.desCalidad1 + "\n" + Resources_Language.desCalidad3 + "\n");
                    GuardarIncidencies();
                }
            }
            catch (Exception e)
            {
                FrmMissatge frmMissatge = new FrmMissatge(e.Message);
                frmMissatge.ShowDialog();
            }

            TancaSesioDescarga();
        }

        /**\brief Mètode per a guardar les incidències descarregades, amb la descripció si es demana
         */
        private void GuardarIncidencies()
        {
            ArrayList incidencies = FrmPrincipal.config.protocolIEC870.GetDownQuality();
            if (incidencies.Count == 0)
            {
                GuardarCabecera(Resources_Language.desCalidad9 + "\n");
                return;
            }
            ArrayList llista = new ArrayList();
            foreach (object incidencia in incidencies)
            {
                if (Descripcion)
                    llista.Add(incidencia + ";" + PosarDescripcio(incidencia.ToString()));
                else
                    llista.Add(incidencia);
            }
            GuardarDescarga(llista);
        }

        /**\brief Mètode per a posar la descripció d'una incidència
         * \param incidencia: registre descarregat; el primer camp d'una de tensió fora de límits és el tipus
         * \return string, descripció
         */
        private string PosarDescripcio(string incidencia)
        {
            if (NumIncidencia == 1)
                return Resources_Language.desCalidad5;
            string tipus = incidencia.Split(';')[0];
            if (tipus == "1")
                return Resources_Language.desCalidad6;
            if (tipus == "2")
                return Resources_Language.desCalidad7;
            return Resources_Language.desCalidad12;
        }
    }
}
