/*
 * Runs one IEC 870 meter operation at a time on a polling loop, while the caller waits and keeps
 * the Windows Forms UI responsive. The caller first stores the operation's inputs through
 * PeriodeSolicitat and the write-only setters, then picks the operation in filFuncio, and finally
 * sets filTreballant to true. BucleFil sees the flag, calls the matching Fil* wrapper, stores the
 * inherited protocol method's boolean in resultatFun and clears the flag. EsperaFiFuncio blocks
 * the caller until the flag is cleared, after which resultatFun can be read. All of this state
 * lives in shared public fields with no locking, so that order of steps is what ties a request to
 * its result.
 */
using System.Windows.Forms;
using Iec870;
using SerialPortBrirovia;
using FileLibrary;

namespace BrivaDor
{
    /// <summary>
    /// Inherits every Read*, Write* and Down* call from ProtocolSoft, so each wrapper below runs on
    /// the connection the base constructor set up.
    /// </summary>
    public class ThreadIEC870 : ProtocolSoft
    {
        /// <summary>
        /// Selects which wrapper BucleFil runs the next time filTreballant is true; it keeps its
        /// value between requests, so a second request with the same operation only needs new
        /// parameters and the flag.
        /// </summary>
        public FuncioFil filFuncio = FuncioFil.cap;

        // *** Parametres de les funcions ***
        private Iec870.ProtocolIec870.TypeDateProtocol dataInici;
        private Iec870.ProtocolIec870.TypeDateProtocol dataFinal;
        /// <summary>
        /// The fields from here on are only written through the setters below and only read by the
        /// Fil* wrappers; a value stays in place until it is overwritten, so it carries over to
        /// later requests.
        /// </summary>
        private byte tipoAsdu;
        private byte direccionReg;
        private byte primerTotal;
        private byte ultimTotal;
        private byte direccionObj;
        private byte numContracte;
        /// <summary>
        /// Stored as int, while its setter takes an int as well, unlike numFestius and numSalidas,
        /// whose setters take a byte.
        /// </summary>
        private int numPotencia;
        private int numFestius;
        private int numSalidas;
        /// <summary>
        /// Single date passed to WriteHora and WritePotC, as distinct from the dataInici..dataFinal
        /// period.
        /// </summary>
        private Iec870.ProtocolIec870.TypeDateProtocol data;
        private Iec870.ProtocolIec870.TypeCurve tipoCurva;
        private Iec870.ProtocolIec870.TypeDownCurve tipoDownCurva;
        private Iec870.ProtocolIec870.TypeDownload tipoDescarga;

        /// <summary>
        /// Outcome of the last operation; BucleFil sets it to false before dispatching, so it stays
        /// false if no wrapper matches filFuncio, and it should only be read once EsperaFiFuncio
        /// has returned.
        /// </summary>
        public bool resultatFun = true;

        // *** Globals de controlar el funcionament dels threads ***
        public bool filTreballant = false;
        /// <summary>
        /// Keeps BucleFil looping; setting it to false ends the loop after the current pass,
        /// including any operation still running, and no later request is then picked up.
        /// </summary>
        public bool filActiu = true;



        // ********** Funcions visibles per aplicació **********

        public ThreadIEC870(string commPort, int baud, string nomClass)
            : base(commPort, baud, nomClass)
        {
        }
   
        /// <summary>
        /// Passes only the name to the base class, leaving any port and baud setup to the base
        /// constructor.
        /// </summary>
        public ThreadIEC870(string nomClass)
            : base(nomClass)
        {
        }

        //Conclou la espera de fin de función
        public void EsperaFiFuncio()
        {
            // Exit condition for the wait; it is recomputed from filTreballant on every pass.
            bool sortir = false;

            // Do-while, so the caller always waits at least one 10 ms pass even if the flag is
            // already clear.
            do
            {
                // Pumps pending window messages so the form keeps repainting and handling input
                // while the operation runs on the loop thread.
                Application.DoEvents();     // Refrescar la aplicación
                System.Threading.Thread.Sleep(10);
                // Assume done, then undo that below while the worker still reports it is busy.
                sortir = true;
                if (filTreballant)
                {
                    sortir = false;
                }
            }
            while (!sortir);
        }

        /// <summary>
        /// Polling dispatcher: while filActiu holds it checks filTreballant every 100 ms and runs
        /// the operation chosen in filFuncio with the parameters already stored in the fields.
        /// </summary>
        public void BucleFil()
        {
            do
            {
                if (filTreballant)
                {
                    // Cleared first so that a wrapper that never runs, or an enum value with no
                    // branch here such as cap, wrResetBat or rdTotalEner, reports failure rather
                    // than a stale success.
                    resultatFun = false;

                    // Each test compares against a different enum value, so at most one wrapper
                    // runs per request even though the tests are not chained with else.
                    if (filFuncio == FuncioFil.checkDevice) FilCheckDevice();

                    if (filFuncio == FuncioFil.rdSerialNumber) FilRdSerialNumber();

                    if (filFuncio == FuncioFil.inciciaSesio) FilIniciarSesio();

                    if (filFuncio == FuncioFil.rdCambioH) FilRdCanviH();
                    if (filFuncio == FuncioFil.rdCambioHAuto) FilRdCanviHAuto();
                    if (filFuncio == FuncioFil.rdCierrePul) FilRdCierrePuls();
                    if (filFuncio == FuncioFil.rdCierresMes) FilRdCierresMensuals();
                    if (filFuncio == FuncioFil.rdCurvaCarga) FilRdPeriodCC();
                    if (filFuncio == FuncioFil.rdDataActivacionLatencia) FilRdFActivacionLat();
                    if (filFuncio == FuncioFil.rdDireccionEnlace) FilRdDirEnlace();
                    if (filFuncio == FuncioFil.rdDireccionPunMedida) FilRdDirPuntMedida();
                    if (filFuncio == FuncioFil.rdEspeciales) FilRdEspecials();
                    if (filFuncio == FuncioFil.rdEstatAlarma) FilRdEstatAlarmaC();
                    if (filFuncio == FuncioFil.downEvent) FilRdEvents();
                    if (filFuncio == FuncioFil.downCalidad) FilDownCalidad();
                    if (filFuncio == FuncioFil.downCalidadCurs) FilDownCalidadCurs();
                    if (filFuncio == FuncioFil.rdFalloTension) FilRdFalloTension();
                    if (filFuncio == FuncioFil.rdFestivos) FilRdFestius();
                    if (filFuncio == FuncioFil.rdHora) FilRdHora();
                    if (filFuncio == FuncioFil.rdIdenProg) FilRdIdenProg();
                    if (filFuncio == FuncioFil.rdInfEquip) FilRdInfEquip();
                    if (filFuncio == FuncioFil.rdInstantanis) FilRdInstantanis();
                    if (filFuncio == FuncioFil.rdIO) FilRdIO();
                    if (filFuncio == FuncioFil.rdIOAdvanced) FilRdIOAdvanced();
                    if (filFuncio == FuncioFil.rdPassGeneral) FilRdPassGeneral();
                    if (filFuncio == FuncioFil.rdPassLectura) FilRdPassLectura();
                    if (filFuncio == FuncioFil.rdPerioTar) FilRdPeriodTarif();
                    if (filFuncio == FuncioFil.rdPotencias) FilRdPotencia();
                    if (filFuncio == FuncioFil.rdRelaTrans) FilRdRelacionsTrans();
                    if (filFuncio == FuncioFil.rdSincro) FilRdSincronisme();
                    if (filFuncio == FuncioFil.rdCoordenades) FilRdCoordenades();
                    if (filFuncio == FuncioFil.downTarifCurso) FilRdTarCurs();
                    if (filFuncio == FuncioFil.downTarifMemoria) FilRdTarMemoria();
                    if (filFuncio == FuncioFil.rdTemporadas) FilRdTemporades();
                    if (filFuncio == FuncioFil.rdTiempoMinCierre) FilRdTempsMinCierres();
                    // downCurva goes to FilLlegirTotals, which tries a block download and falls
                    // back to per-total downloads.
                    if (filFuncio == FuncioFil.downCurva) FilLlegirTotals();
                    if (filFuncio == FuncioFil.rdElementoCorte) FilRdElementoCorte();
                    if (filFuncio == FuncioFil.rdCalidad) FilRdCalidad();
                    if (filFuncio == FuncioFil.wrCalidad) FilWrCalidad();
                    if (filFuncio == FuncioFil.wrBorrarContrato) FilWrBorarContrato();
                    if (filFuncio == FuncioFil.wrCambioHAuto) FilWrCanviHAuto();
                    if (filFuncio == FuncioFil.wrCambioHora) FilWrCanviH();
                    if (filFuncio == FuncioFil.wrCierreMensual) FilWrCierresMensuals();
                    if (filFuncio == FuncioFil.wrCierrePul) FilWrCierrePuls();
                    if (filFuncio == FuncioFil.wrComunicaciones) FilWrComunicacions();
                    if (filFuncio == FuncioFil.wrCurvaCarga) FilWrCurvaCarga();
                    if (filFuncio == FuncioFil.wrDataActivacionLatencia) FilWrFActivacionLat();
                    if (filFuncio == FuncioFil.wrDireccionEnlace) FilWrDirEnlace();
                    if (filFuncio == FuncioFil.wrDireccionPunMedida) FilWrDirPuntMedida();
                    if (filFuncio == FuncioFil.wrEspeciales) FilWrEspecials();
                    if (filFuncio == FuncioFil.wrFestius) FilWrFestius();
                    if (filFuncio == FuncioFil.wrHora) FilWrHora();
                    if (filFuncio == FuncioFil.wrIdenProg) FilWrIdenProg();
                    if (filFuncio == FuncioFil.wrIO) FilWrIO();
                    if (filFuncio == FuncioFil.wrIOAdvanced) FilWrIOAdvanced();
                    if (filFuncio == FuncioFil.wrPassGeneral) FilWrPassGeneral();
                    if (filFuncio == FuncioFil.wrPassLectura) FilWrPassLectura();
                    if (filFuncio == FuncioFil.wrPotencias) FilWrPotenciaC();
                    if (filFuncio == FuncioFil.wrRelaTrans) FilWrRelacionsTrans();
                    if (filFuncio == FuncioFil.wrSincro) FilWrSincronisme();
                    if (filFuncio == FuncioFil.wrCoordenades) FilWrCoordenades();
                    if (filFuncio == FuncioFil.wrTemporadas) FilWrTemporades();
                    if (filFuncio == FuncioFil.wrTiempoMinCierre) FilWrTempsMinCierres();
                    if (filFuncio == FuncioFil.wrElementoCorte) FilWrElementoCorte();
                    if (filFuncio == FuncioFil.rdTgctCalidad) { FilRdTgctCalidad(); }
                    if (filFuncio == FuncioFil.wrTgctCalidad) { FilWrTgctCalidad(); }
                    // Session close is tested like every other value; it is run only when
                    // requested, and nothing here opens or closes a session around other
                    // operations.
                    if (filFuncio == FuncioFil.tancaSesio) FilTancarSesio();


                    // Cleared only after the wrapper returns, which releases EsperaFiFuncio;
                    // resultatFun has already been written by then, so the caller reads the
                    // finished result.
                    filTreballant = false;
                }
                // Polling interval; a request can wait up to about 100 ms before it starts.
                System.Threading.Thread.Sleep(100);

            } while (filActiu);
        }

        // ***Paso de parametros ****

        public void PeriodeSolicitat(Iec870.ProtocolIec870.TypeDateProtocol dIni, Iec870.ProtocolIec870.TypeDateProtocol dFin)
        {
            // Both ends are stored together; no ordering check is done here, so dIni later than
            // dFin is passed on to the protocol call unchanged.
            dataInici = dIni;
            dataFinal = dFin;
        }

        /// <summary>
        /// The setters are write-only: values cannot be read back through this class, and setting
        /// one does not start anything until filTreballant is raised.
        /// </summary>
        public byte SetTipoAsdu
        {
            set
            {
                tipoAsdu = value;
            }
        }

        public byte SetDireccionReg
        {
            set
            {
                direccionReg = value;
            }
        }

        public byte SetPrimerTotal
        {
            set
            {
                primerTotal = value;
            }
        }

        public byte SetUltimTotal
        {
            set
            {
                ultimTotal = value;
            }
        }

        public byte SetDireccionObj
        {
            set
            {
                direccionObj = value;
            }
        }

        /// <summary>
        /// Contract number used by every tariff, power, holiday, season and monthly-closing read or
        /// write below.
        /// </summary>
        public byte SetNumContracte
        {
            set
            {
                numContracte = value;
            }
        }

        public int SetNumPotencia
        {
            set
            {
                numPotencia = value;
            }
        }

        /// <summary>
        /// Takes a byte and widens it into the int field, so callers can pass values from 0 to 255
        /// only.
        /// </summary>
        public byte SetNumFestius
        {
            set
            {
                numFestius = value;
            }
        }

        /// <summary>
        /// Same byte-to-int widening; the value is the count passed to WriteIO and WriteIOAdvanced.
        /// </summary>
        public byte SetNumSalidas
        {
            set
            {
                numSalidas = value;
            }
        }

        /// <summary>
        /// Sets the single date used by the clock write and the contracted-power write.
        /// </summary>
        public Iec870.ProtocolIec870.TypeDateProtocol SetData
        {
            set
            {
                data = value;
            }
        }

        public Iec870.ProtocolIec870.TypeCurve TipoCurva
        {
            set
            {
                tipoCurva = value;
            }
        }

        /// <summary>
        /// Selects the block object in the fallback of FilRdTotIntBloc: lite maps to object 122,
        /// any other value to 123.
        /// </summary>
        public Iec870.ProtocolIec870.TypeDownCurve TipoDownCurva
        {
            set
            {
                tipoDownCurva = value;
            }
        }

        /// <summary>
        /// Chooses how many totals the fallback asks for: totalCurve gives 1..4, totalLoadCurve
        /// 1..6, anything else 1..8.
        /// </summary>
        public Iec870.ProtocolIec870.TypeDownload TipoDescarga
        {
            set
            {
                tipoDescarga = value;
            }
        }



        // ********* Funcions privades ********

        private void FilCheckDevice()
        {
            // Each Fil* wrapper below only forwards the stored fields to the inherited call and
            // keeps its boolean in resultatFun for the waiting caller.
            resultatFun = this.CheckDevice();
        }

        private void FilIniciarSesio()
        {
            resultatFun = this.IniciarSesio();
        }

        private void FilTancarSesio()
        {
            resultatFun = this.TancarSesio();
        }

        private void FilRdInfEquip()
        {
            resultatFun = this.ReadInformacioEquip();
        }

        private void FilRdCalidad()
        {
            resultatFun = this.ReadCalidad();
        }

        private void FilRdHora()
        {
            resultatFun = this.ReadHora();
        }

        private void FilRdEvents()
        {
            // Events are read for the stored period at the register address set through
            // SetDireccionReg.
            resultatFun = this.ReadEvents(dataInici, dataFinal, direccionReg);
        }

        private void FilDownCalidad()
        {
            resultatFun = this.DownCalidad(dataInici, dataFinal, direccionReg);
        }

        private void FilDownCalidadCurs()
        {
            // Current-period quality needs only the register address, not the period.
            resultatFun = this.DownCalidadCurs(direccionReg);
        }
       
        /// <summary>
        /// Entry point for downCurva; all the work is in FilRdTotIntBloc.
        /// </summary>
        private void FilLlegirTotals()
        {
            FilRdTotIntBloc();
        }
        
     

        /// <summary>
        /// Tries one block download of the integrated totals first; only when that returns false
        /// does it retry with DownloadTotalIntegratedOperational over an explicit object and total
        /// range, and resultatFun then holds the retry's result.
        /// </summary>
        private void FilRdTotIntBloc()
        {
            resultatFun = this.DownloadTotalBlocksIntegratedOperational(tipoDownCurva, tipoCurva, tipoDescarga, dataInici, dataFinal);
            if (!resultatFun)
            {
                byte objecte;
                // Example: tipoDownCurva lite with tipoDescarga totalLoadCurve gives objecte 122
                // and totals 1 to 6 for the retry.
                if(tipoDownCurva==ProtocolIec870.TypeDownCurve.lite)
                    objecte=122;
                else
                    objecte=123;

                byte xNumIni;
                byte xNumFi;

                // The range always starts at 1; only the last total changes with the download
                // type.
                if (tipoDescarga == ProtocolIec870.TypeDownload.totalCurve)
                {
                    xNumIni = 1;
                    xNumFi = 4;
                }
                else if (tipoDescarga == ProtocolIec870.TypeDownload.totalLoadCurve)
                {
                    xNumIni = 1;
                    xNumFi = 6;
                }
                else
                {
                    xNumIni = 1;
                    xNumFi = 8;
                }
                

                // Reuses the same curve type and period as the first attempt, so only the object
                // and total range differ between the two tries.
                resultatFun = this.DownloadTotalIntegratedOperational(objecte, tipoCurva, xNumIni, xNumFi, dataInici, dataFinal);
            }
        }

        private void FilRdCanviH()
        {
            resultatFun = this.ReadCanviHora();
        }

        private void FilRdTarMemoria()
        {
            // Reads stored tariff data for one contract over the stored period, while FilRdTarCurs
            // reads only the current one.
            resultatFun = this.ReadTarificacioMemoria(numContracte, dataInici, dataFinal);
        }

        private void FilRdTarCurs()
        {
            resultatFun = this.ReadTarificacioCurs(numContracte);
        }

        private void FilRdPotencia()
        {
            resultatFun = this.ReadPotenciasContrato(numContracte);
        }

        private void FilRdFestius()
        {
            resultatFun = this.ReadFestius(numContracte);
        }

        private void FilRdEspecials()
        {
            resultatFun = this.ReadEspecials(numContracte);
        }

        private void FilRdTemporades()
        {
            resultatFun = this.ReadTemporades(numContracte);
        }

        private void FilRdCierresMensuals()
        {
            resultatFun = this.ReadCierresMensuales(numContracte);
        }

        private void FilRdFActivacionLat()
        {
            resultatFun = this.ReadFechaActivacionLatencia(numContracte);
        }

        private void FilRdPeriodTarif()
        {
            resultatFun = this.ReadPeriodesTarifaris(numContracte);
        }

        private void FilRdDirEnlace()
        {
            resultatFun = this.ReadDirEnlace();
        }

        private void FilRdDirPuntMedida()
        {
            resultatFun = this.ReadDirPuntoMedida();
        }

        private void FilRdPassGeneral()
        {
            resultatFun = this.ReadPassGeneral();
        }

        private void FilRdPassLectura()
        {
            resultatFun = this.ReadPassLectura();
        }

        private void FilRdCanviHAuto()
        {
            resultatFun = this.ReadCanviAutomatic();
        }

        private void FilRdTempsMinCierres()
        {
            resultatFun = this.ReadTempsMinCierres();
        }

        private void FilRdEstatAlarmaC()
        {
            resultatFun = this.ReadEstatAlarmaCritica();
        }

        private void FilRdFalloTension()
        {
            resultatFun = this.ReadFalloTension();
        }

        private void FilRdPeriodCC()
        {
            resultatFun = this.ReadPeriodCurvaCarga();
        }

        private void FilRdRelacionsTrans()
        {
            resultatFun = this.ReadRelacionsTransf();
        }

        private void FilRdSincronisme()
        {
            resultatFun = this.ReadSincronisme();
        }

        private void FilRdIdenProg()
        {
            resultatFun = this.ReadIdenProgramacio();
        }

        private void FilRdCierrePuls()
        {
            resultatFun = this.ReadCierrePulsador();
        }

        private void FilRdSerialNumber()
        {
            resultatFun = this.ReadNumeroSerie();
        }

        private void FilRdIO()
        {
            resultatFun = this.ReadIO();
        }

        private void FilRdIOAdvanced()
        {
            resultatFun = this.ReadIOAdvanced();
        }

        private void FilRdTgctCalidad()
        {
            resultatFun = this.ReadTgctCalidad();
        }

        private void FilRdCoordenades()
        {
            resultatFun = this.ReadCoordenades();
        }

        private void FilRdInstantanis()
        {
            resultatFun = this.ReadInstantaneos();
        }

        private void FilRdElementoCorte()
        {
            resultatFun = this.ReadElementoCorte();
        }

        private void FilWrHora()
        {
            // Writes the single date set through SetData; set it before raising the flag, since a
            // leftover value from an earlier request would otherwise be sent.
            resultatFun = this.WriteHora(data);
        }

        private void FilWrCanviH()
        {
            // Hour-change dates are written from the period fields, so PeriodeSolicitat must be
            // called first for this operation.
            resultatFun = this.WriteCanviHora(dataInici, dataFinal);
        }

        private void FilWrComunicacions()
        {
            resultatFun = this.WriteComunicacions();
        }

        private void FilWrPotenciaC()
        {
            // Needs three stored inputs: the contract, the power index from SetNumPotencia and the
            // date from SetData.
            resultatFun = this.WritePotC(numContracte, numPotencia, data);
        }

        private void FilWrFestius()
        {
            // Holiday count comes from SetNumFestius together with the contract number.
            resultatFun = this.WriteFestius(numContracte, numFestius);
        }

        private void FilWrEspecials()
        {
            resultatFun = this.WriteEspecials(numContracte);
        }

        private void FilWrTemporades()
        {
            resultatFun = this.WriteTemporades(numContracte);
        }

        private void FilWrBorarContrato()
        {
            resultatFun = this.WriteBorrarContrato(numContracte);
        }

        private void FilWrCierresMensuals()
        {
            resultatFun = this.WriteTancamentsMensual(numContracte);
        }

        private void FilWrFActivacionLat()
        {
            resultatFun = this.WriteDataActivacioLatencia(numContracte);
        }

        private void FilWrDirEnlace()
        {
            resultatFun = this.WriteDireccioEnlace();
        }

        private void FilWrDirPuntMedida()
        {
            resultatFun = this.WriteDireccioPuntMed();
        }

        private void FilWrPassGeneral()
        {
            resultatFun = this.WritePassGeneral();
        }

        private void FilWrPassLectura()
        {
            resultatFun = this.WritePassLectura();
        }

        private void FilWrCanviHAuto()
        {
            resultatFun = this.WriteCanviHoraAutomatic();
        }

        private void FilWrTempsMinCierres()
        {
            resultatFun = this.WriteTiempoMinCierre();
        }

        private void FilWrCurvaCarga()
        {
            resultatFun = this.WriteCurvaCarga();
        }

        private void FilWrRelacionsTrans()
        {
            resultatFun = this.WriteRelacionTransf();
        }

        private void FilWrSincronisme()
        {
            resultatFun = this.WriteSincronisme();
        }

        private void FilWrIdenProg()
        {
            resultatFun = this.WriteIdentificadorProg();
        }

        private void FilWrCierrePuls()
        {
            resultatFun = this.WriteCierrePulsador();
        }

        private void FilWrIO()
        {
            // Output count comes from SetNumSalidas; the advanced variant below uses the same
            // field.
            resultatFun = this.WriteIO(numSalidas);
        }

        private void FilWrIOAdvanced()
        {
            resultatFun = this.WriteIOAdvanced(numSalidas);
        }

        private void FilWrElementoCorte()
        {
            resultatFun = this.WriteElementoCorte();
        }

        private void FilWrCalidad()
        {
            resultatFun = this.WriteCalidad();
        }

        private void FilWrTgctCalidad()
        {
            resultatFun = this.WriteTgctCalidad();
        }

        private void FilWrCoordenades()
        {
            resultatFun = this.WriteCoordenades();
        }

        /// <summary>
        /// Operations BucleFil can run; values without a branch in BucleFil finish at once with
        /// resultatFun false.
        /// </summary>
        public enum FuncioFil
        {
            /// <summary>
            /// cap is the initial value of filFuncio and matches no branch, so raising the flag
            /// with it only clears the flag again.
            /// </summary>
            cap, checkDevice, inciciaSesio, tancaSesio, rdInfEquip, rdDadesFab, rdHora,
            rdFirmaElec, rdPuntoMedida, rdCambioH, rdPotencias, rdFestivos, rdEspeciales,
            rdTemporadas, rdCierresMes, rdDataActivacionLatencia, rdPerioTar,
            rdDireccionEnlace, rdDireccionPunMedida, rdPassGeneral, rdPassLectura,
            rdCambioHAuto, rdTiempoMinCierre, rdEstatAlarma, rdFalloTension, rdCurvaCarga,
            rdRelaTrans, rdSincro, rdIdenProg, rdCierrePul, rdIO, rdIOAdvanced,
            rdTotalEner, rdPotActiva, rdInstantanis, rdElementoCorte,
            rdCalidad, rdTgctCalidad, rdSerialNumber, rdCoordenades,

            wrHora, wrCambioHora, wrComunicaciones, wrCierre, wrPotencias, wrFestius,
            wrEspeciales, wrTemporadas, wrBorrarContrato, wrCierreMensual,
            wrDataActivacionLatencia, wrDireccionEnlace, wrDireccionPunMedida,
            wrPassGeneral, wrPassLectura, wrResetBat, wrCambioHAuto, wrTiempoMinCierre,
            wrCurvaCarga, wrRelaTrans, wrSincro, wrIdenProg, wrCierrePul, wrIO, wrIOAdvanced,
            wrElementoCorte, wrCalidad, wrTgctCalidad, wrCoordenades,
            
            /// <summary>
            /// The down* values are period or current-period downloads, except downCurva, which
            /// triggers the block download with its fallback.
            /// </summary>
            downCalidad, downCalidadCurs,
            downTarifCurso, downTarifMemoria, downEvent, downCurva
        }
    }
}
