/*
 * Downloads a curve and writes it out with headers. DescargarCurva puts the chosen curve, block
 * type and read mode into the shared FrmPrincipal.config protocol object, sets the
 * FechaInici–FechaFin period, and after a successful download writes a title, a period line, a
 * column header and the rows. EscriureCabecera builds the title and also sets the column-header
 * field.
 */
namespace BrivaDor
{
	using System;
	using System.Collections;
	using System.Windows.Forms;
	using Iec870;

	internal class DesCurva : GestionDescarga 
	{
		/// <summary>
		/// Column header set by EscriureCabecera. It keeps its earlier value, null at first, when
		/// no branch assigns it.
		/// </summary>
		private string cabecera;
		private bool curvaMedidas;
		private ProtocolIec870.TypeCurve numCurva;
		private ProtocolIec870.TypeDownCurve tipoLectura;
		private ProtocolIec870.TypeDownload tipoBloque;
		
		public ProtocolIec870.TypeCurve NumCurva
		{
			get {return numCurva;}
			set {numCurva=value;}
		}

		public ProtocolIec870.TypeDownCurve TipoLectura
		{
			get {return tipoLectura;}
			set {tipoLectura=value;}
		}

		public ProtocolIec870.TypeDownload TipoBloque
		{
			get {return tipoBloque;}
			set {tipoBloque=value;}
		}

		public bool CurvaMedidas
		{
			get {return curvaMedidas;}
			set {curvaMedidas=value;}
		}


		private  string EscriureCabecera()
		{
			string cab="";
			// The title is the curve name, then the read mode, then the block type, and an
			// unmatched value adds nothing. For example, curva2 with retroactive and downCurvaQ1
			// gives desCurva2 + desCurva6 + desCurva9 + newline.
			if (!CurvaMedidas)
			{
				// Escribimos cabecera
				if (( NumCurva== ProtocolIec870.TypeCurve.curva1)) 
                    cab= Resources.Resources_Language.desCurva1;
				else if(( NumCurva== ProtocolIec870.TypeCurve.curva2)) 
                    cab= Resources.Resources_Language.desCurva2;
				else if (( NumCurva== ProtocolIec870.TypeCurve.curva3)) 
                    cab= Resources.Resources_Language.desCurva3;
				else if (( NumCurva== ProtocolIec870.TypeCurve.curva4)) 
                    cab= Resources.Resources_Language.desCurva4;

                if (TipoLectura == ProtocolIec870.TypeDownCurve.direct)
                    cab += Resources.Resources_Language.desCurva5;
				else if (TipoLectura == ProtocolIec870.TypeDownCurve.retroactive)
                    cab += Resources.Resources_Language.desCurva6;

                if ((TipoBloque == ProtocolIec870.TypeDownload.downCurvaP)) 
				{
					cab=cab + Resources.Resources_Language.desCurva7 +"\n";
					cabecera= Resources.Resources_Language.desCurva8 +"\n";
				}
				else if (TipoBloque == ProtocolIec870.TypeDownload.downCurvaQ1)
				{
					cab=cab + Resources.Resources_Language.desCurva9 +"\n";
					cabecera= Resources.Resources_Language.desCurva10 +"\n";
				}
				else if (TipoBloque == ProtocolIec870.TypeDownload.downCurvaQ2)
				{
					cab=cab + Resources.Resources_Language.desCurva11 +"\n";
					cabecera= Resources.Resources_Language.desCurva12 +"\n";
				} 
			}
			else //curvaMedidas
			{
                // Measurement curves ignore NumCurva, TipoLectura and TipoBloque and use one fixed
                // title and column header.
                cab=Resources.Resources_Language.desCurva13 +"\n";
				cabecera= Resources.Resources_Language.desCurva14 +"\n";
			}		
			return cab;
		}

		public void DescargarCurva( )
		{
			if (IniciaSesioDescarga()) 
			{
				try
				{
					// Descargar is passed only the operation code, so the curve choices reach it
					// through this shared config object, which is filled first.
					FrmPrincipal.config.protocolIEC870.TipoCurva=NumCurva;
					FrmPrincipal.config.protocolIEC870.TipoDescarga=TipoBloque;
					FrmPrincipal.config.protocolIEC870.TipoDownCurva=TipoLectura;
					FrmPrincipal.config.protocolIEC870.PeriodeSolicitat(FechaInici, FechaFin);
					if (Descargar(ThreadIEC870.FuncioFil.downCurva))
					{
                        // This has to run before GuardarCabecera(cabecera), because it is what
                        // assigns cabecera.
                        string s = EscriureCabecera();
						GuardarCabecera(s);
                        GuardarPeriodo(Resources.Resources_Language.desCalidad10);
						GuardarCabecera(cabecera);
						ArrayList lista=new ArrayList();
						lista= FrmPrincipal.config.protocolIEC870.GetDownLoadProfile();
						if (Descripcion) PosarDescripcio(ref lista);
						GuardarDescarga(lista);			
					}	
				}
				catch(Exception e)
				{//altre excepcio
					// The exception is shown and then swallowed, so FinalitzaDescarga still runs.
					// With a generalCounterInterrogated cause, the title is still written with
					// desCalidad11 appended.
					FrmMissatge msg =new FrmMissatge(e.Message);
					msg.ShowDialog(); 
					if (FrmPrincipal.config.causaTransmisio == ProtocolIec870.CauseTransmission.generalCounterInterrogated)
					{
						string s= EscriureCabecera();
						GuardarPeriodo(s+Resources.Resources_Language.desCalidad11+"\n");
					}	
				}
				FinalitzaDescarga();
			}	
		}
		
		private void PosarDescripcio(ref ArrayList llista)
		{
		    // Each row becomes a string. Every code is replaced wherever it occurs as a substring,
		    // in this order, on the text already changed by the earlier replacements.
		    for (int i=0; i<llista.Count; i++)
			{
				string aux= llista[i].ToString();
                aux = aux.Replace("CA", Resources.Resources_Language.DESC_CURVA_CA);
                aux = aux.Replace("AL", Resources.Resources_Language.DESC_CURVA_AL);
                aux = aux.Replace("CY", Resources.Resources_Language.DESC_CURVA_CY);
                aux = aux.Replace("INT", Resources.Resources_Language.DESC_CURVA_INT);
                aux = aux.Replace("IV", Resources.Resources_Language.DESC_CURVA_IV);
                aux = aux.Replace("MP", Resources.Resources_Language.DESC_CURVA_MP);
                aux = aux.Replace("VH", Resources.Resources_Language.DESC_CURVA_VH);
				llista[i]= aux;	
			}
		}
	}
}
