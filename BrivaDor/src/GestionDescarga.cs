/*
 * Drives a console-mode download through the IEC 870 protocol object held in FrmPrincipal.config,
 * and writes the results as text lines into a file. Every device request follows one pattern: set
 * a ThreadIEC870.FuncioFil in filFuncio, raise filTreballant, call EsperaFiFuncio, copy the cause
 * of transmission into config.causaTransmisio, then map that cause to a return value or an
 * ExcepcionGestionDescarga. NomFitxer must be set before any writer runs, because assigning it
 * creates the file that the header, period, record and serial-number writers append to. Apart from
 * the file name, the download type and the two dates, all state lives on FrmPrincipal.config.
 */
using System;
using System.Collections;
using Iec870;
using FileLibrary;

namespace BrivaDor
{
	/// <summary>Control personalizado de Excepciones</summary>
	internal class ExcepcionDesTarificacion : ExcepcionGestionDescarga
	{
		/// <summary>
		/// With no argument the exception uses the localized exc4 text. The other constructor takes
		/// a caller's message, as the NomFitxer setter does.
		/// </summary>
		public ExcepcionDesTarificacion():base(Resources.Resources_Language.exc4){
		}
		
		public ExcepcionDesTarificacion(String pText):base(pText){
		}
		
	}

	/// <summary>
	/// Clase para realizar la descarga de datos en modo consola
	/// </summary>
	internal class GestionDescarga
	{
		/// <summary>Enumeración tipos de descarga</summary>
		public enum TipoDescargaEnum
		{
			/// <summary>
			/// Members take the implicit values 0 to 5 in declaration order.
			/// </summary>
			TarificionCurso			,
			TarificacionMemoria	    ,
			Eventos					,
			CurvaCarga				,
			IncidenciasCerradas	    ,
			IncidenciasCurso
		}
		
		/// <summary>
		/// Set only through NomFitxer, which also creates the file.
		/// </summary>
		private String          nomFitxer;
		private bool            descripcion;
		
		/// <summary>Descripcion desde el fichero de descarga</summary>
		public bool Descripcion
		{
			get{return descripcion;}
			set{ descripcion = value;}
		}
		
		/// <summary>Nombre del fichero de descarga. Permite la creacion del fichero</summary>
		public String NomFitxer
		{
			get{return nomFitxer;}
			set{ 
				// A null or empty name is rejected with ExcepcionDesTarificacion and the previous
				// name is kept. A valid name is stored first and then passed to CreateFile with
				// empty content, so the name is already stored even if creating the file throws.
				if (value != null && value != "")
				{
					this.nomFitxer = value;
					FileLibrary.FileLibrary.CreateFile( this.nomFitxer, "");
				}
				else
					throw new ExcepcionDesTarificacion(Resources.Resources_Language.frmDesc1);
			
			}
		}

		private TipoDescargaEnum tipoDescarga;
		
		/// <summary>Tipo de descarga a realizar</summary>
        public TipoDescargaEnum TipoDescarga
        {
        	get{ return this.tipoDescarga;}
        	set{ this.tipoDescarga = value;}
        }
		
		/// <summary>
		/// GuardarPeriodo reads only DateConfig from the start and end dates.
		/// </summary>
		private ProtocolIec870.TypeDateProtocol fechaInici;
		
		/// <summary>Fecha inicial de la descarga</summary>
        public ProtocolIec870.TypeDateProtocol FechaInici
        {
        	get{ return this.fechaInici;}
        	set{ this.fechaInici = value;}
        }
		
		private ProtocolIec870.TypeDateProtocol fechaFin;
		
		/// <summary>Fecha final de la descarga</summary>
        public ProtocolIec870.TypeDateProtocol FechaFin
        {
        	get{ return this.fechaFin;}
        	set{ this.fechaFin = value;}
        }

        /// <summary>Guardar un registro</summary>
        public void GuardarDescarga(ArrayList registros)
		{
            if(Descripcion == true)
            {
                char[] separador = { ';' };
                string[] objeto_y = new string[registros.Count];
                string[] desc_y = new string[registros.Count];
               
                for( int u = 0; u < registros.Count; ++u )
                {
                    desc_y = registros[u].ToString().Split(separador);
                }
            }
            
            // Each record becomes one file line: its ToString() followed by a newline. An empty
            // list writes nothing.
            for( int i = 0; i < registros.Count; ++i )    
			{
                string linea = "";
                linea = registros[i].ToString() + "\n";
                FileLibrary.FileLibrary.AddLineFile(NomFitxer, linea);
			}		
		}

        /// <summary>Guardar el periodo completo</summary>
        public void GuardarPeriodo(string txt)
        {
        	// The "g" format gives the current culture's short date and short time. The line is
        	// txt, a space, the start date, " - ", the end date and a newline.
        	string linea       = FechaInici.DateConfig.ToString("g");
			string linea2      = FechaFin.DateConfig.ToString("g");
			string lineaPeriodo= txt + " " + linea + " - " + linea2 + "\n";
			FileLibrary.FileLibrary.AddLineFile(NomFitxer, lineaPeriodo);
        }

        /// <summary>Guardar cabecera: Codigo Equipo, Modelo</summary>
        public void GuardarCabecera(string cabecera)
		{
        	 // The header is written exactly as given. Unlike the other writers, this one appends
        	 // no newline.
        	 FileLibrary.FileLibrary.AddLineFile(NomFitxer, cabecera);
		}
        
        /// <summary>Solicitud de fabricacion </summary>
          public bool LlegirNumeroSerie()
        {
			bool respuesta = false;
			// Requests rdSerialNumber using the common pattern, with filFuncio set before
			// filTreballant is raised.
			FrmPrincipal.config.protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.rdSerialNumber;
            FrmPrincipal.config.protocolIEC870.filTreballant = true;
            FrmPrincipal.config.protocolIEC870.EsperaFiFuncio();
            FrmPrincipal.config.causaTransmisio = FrmPrincipal.config.protocolIEC870.CauseTransmissionConstructor;

    	    // UNKNOWN_CA, UNKNOWN_TYPE, NO_RESPONSE and UNKNOWN_IOA throw with localized messages.
    	    // REQUESTED writes the frmDesc2 label and the serial number as two lines and returns
    	    // true. Any other cause returns false and writes nothing.
    	    if(FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.UNKNOWN_CA)
    	    	throw new ExcepcionGestionDescarga(Resources.Resources_Language.msg_Info16);
		    else if(FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.UNKNOWN_TYPE)
		    	throw new ExcepcionGestionDescarga(Resources.Resources_Language.msg_Info18);
		    else if(FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.NO_RESPONSE)
		    	throw new ExcepcionGestionDescarga(Resources.Resources_Language.msg_Info7);
		    else if(FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.REQUESTED)
		    {
        		string linea = Resources.Resources_Language.frmDesc2 + "\n";
        		linea+= FrmPrincipal.config.protocolIEC870.NumSerial.ToString() +"\n";
				FileLibrary.FileLibrary.AddLineFile(NomFitxer, linea);
				respuesta = true;
		    }
		    else if(FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.UNKNOWN_IOA)
   		    	throw new ExcepcionGestionDescarga(Resources.Resources_Language.desCalidad11 + "\n");	            
    		return respuesta;
        }

		/// <summary>Inicio de sesión </summary>
		public bool  IniciaSesioDescarga()
        {
            // Unlike the other requests, this one turns no cause into an exception. The caller
            // gets resultatFun and can inspect config.causaTransmisio.
            FrmPrincipal.config.protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.inciciaSesio;
            FrmPrincipal.config.protocolIEC870.filTreballant = true;
            FrmPrincipal.config.protocolIEC870.EsperaFiFuncio();
            FrmPrincipal.config.causaTransmisio = FrmPrincipal.config.protocolIEC870.CauseTransmissionConstructor;
            return FrmPrincipal.config.protocolIEC870.resultatFun;
        }

		/// <summary> Fin de sesión </summary>
		public bool TancaSesioDescarga()
        {
            FrmPrincipal.config.protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.tancaSesio;
            FrmPrincipal.config.protocolIEC870.filTreballant = true;
            FrmPrincipal.config.protocolIEC870.EsperaFiFuncio();
            FrmPrincipal.config.causaTransmisio = FrmPrincipal.config.protocolIEC870.CauseTransmissionConstructor;

    	    // Only NO_RESPONSE throws. Every other cause falls through to resultatFun.
    	    if(FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.NO_RESPONSE)
    	    	throw new ExcepcionGestionDescarga(Resources.Resources_Language.msg_Info7);
    	    return FrmPrincipal.config.protocolIEC870.resultatFun;
        }

        /// <summary>Descargar registro</summary>
		public bool Descargar(ThreadIEC870.FuncioFil funcion)
        {
            bool respuesta = false;
			// The caller's funcion chooses which record request is sent.
			FrmPrincipal.config.protocolIEC870.filFuncio = funcion;
            FrmPrincipal.config.protocolIEC870.filTreballant = true;
            FrmPrincipal.config.protocolIEC870.EsperaFiFuncio();
            FrmPrincipal.config.causaTransmisio = FrmPrincipal.config.protocolIEC870.CauseTransmissionConstructor;
  
    	    // TERMINATION and ACTIVATION_ACT_TERM count as success. UNKNOWN_IOA and UNKNOWN_COT
    	    // both throw with the same desCalidad11 message, while UNKNOWN_CA, UNKNOWN_TYPE and
    	    // NO_RESPONSE throw their own. Any other cause returns false.
    	    if(FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.UNKNOWN_CA)
    	       	throw new ExcepcionGestionDescarga(Resources.Resources_Language.msg_Info16);
            else if(FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.UNKNOWN_TYPE)
    	    	throw new ExcepcionGestionDescarga(Resources.Resources_Language.msg_Info18);
    	    else if(FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.NO_RESPONSE)
    	   		throw new ExcepcionGestionDescarga(Resources.Resources_Language.msg_Info7);
        	else if(FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.TERMINATION )
				respuesta = true;
            else if(FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.ACTIVATION_ACT_TERM)
				respuesta = true;
    	    else if(FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.UNKNOWN_IOA)
    	   		throw new ExcepcionGestionDescarga(Resources.Resources_Language.desCalidad11 + "\n");
    	    else if(FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.UNKNOWN_COT)
                throw new ExcepcionGestionDescarga(Resources.Resources_Language.desCalidad11 + "\n");
            return respuesta;
        }
   
        /// <summary>Finalizar descarga: cerrar sesion</summary>
        public void FinalitzaDescarga()
        {
        	// Sends tancaSesio like TancaSesioDescarga, but reads neither the cause nor the
        	// result, so the reply never produces an ExcepcionGestionDescarga here.
        	FrmPrincipal.config.protocolIEC870.filFuncio = ThreadIEC870.FuncioFil.tancaSesio;
            FrmPrincipal.config.protocolIEC870.filTreballant = true;
            FrmPrincipal.config.protocolIEC870.EsperaFiFuncio();
        }
	}
}
