using System;
using System.Collections;
using Iec870;
using BrivaDor.Resources;

namespace BrivaDor
{
    /**\brief Classe derivada per a descarregar les incidències de qualitat (tancades o en curs)
     */
    class DesCalidad : GestionDescarga
    {
        /// <summary>
        /// Kind of incident asked to the meter (the object byte of the request): 0, 1 or 2.
        /// </summary>
        public int NumIncidencia
        {
            get
            {
                return numIncidencia;
            }
            set
            {
                if (value < 0 || value > 2)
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
                    GuardarCabecera(Resources_Language.desCalidad1 + "\n");
                    GuardarPeriodo(Resources_Language.desCalidad10);
                    GuardarCabecera(Resources_Language.desCalidad3 + "\n");
                    GuardarDescarga(FrmPrincipal.config.protocolIEC870.GetDownQuality());
                }
            }
            catch (Exception e)
            {
                FrmMissatge frmMissatge = new FrmMissatge(e.Message);
                frmMissatge.ShowDialog();
                // With no incidents in the period the file still records the request.
                if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.NOT_AVAILABLE_DATA)
                {
                    GuardarCabecera(Resources_Language.desCalidad1 + "\n");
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
                    GuardarCabecera(Resources_Language.desCalidad2 + "\n");
                    GuardarCabecera(Resources_Language.desCalidad4 + "\n");
                    GuardarDescarga(FrmPrincipal.config.protocolIEC870.GetDownQuality());
                }
            }
            catch (Exception e)
            {
                FrmMissatge frmMissatge = new FrmMissatge(e.Message);
                frmMissatge.ShowDialog();
            }

            TancaSesioDescarga();
        }
    }
}
