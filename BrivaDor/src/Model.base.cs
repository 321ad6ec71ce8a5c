/*
 * Decodes a product reference string by fixed character positions into display strings for a
 * meter's ratings and options. Each getter reads one or a few positions between index 0 and index
 * 10. It returns a literal or a localized Resources_Language text, and an empty string when no
 * case matches. Some positions change how others are read, such as index 9 in the port and
 * quadrant getters and index 0 in the class, port and resolution getters.
 */
namespace BrivaDor
{
	/// <summary>
	/// Description of the Model.
	/// </summary>
	public class Model
	{
		string reference;
		char[] cReference;
		/// <summary>
		/// The reference needs at least 11 characters, since the getters index up to
		/// cReference[10]. A shorter reference makes those getters throw IndexOutOfRangeException,
		/// and a null reference throws NullReferenceException at ToCharArray.
		/// </summary>
		public Model(string reference)
		{
			this.reference = reference;
			this.cReference = reference.ToCharArray();
		}

		/// <summary>Devuelve el valor de tensión</summary>
		public string getTension()
		{
			// Index 3 alone picks the voltage. For example, 'Q' gives "3x230 / 400V", and an
			// unlisted letter gives an empty string.
			switch (this.cReference[3])
			{
				case 'L' : return "3x57 / 100V";
				case 'M' : return "3x63.5 / 110V";
				case 'N' : return "3x127 / 220V";
				case 'O' : return "3x220 / 380V";
				case 'Q' : return "3x230 / 400V";
				case 'T' : return "3x110 / 190V";
				case 'U' : return "3x63.5/110V ... 3x230/400V";
				case 'V' : return "3x69 / 120V";
				case 'W' : return "3x66 / 115V";
				case 'E' : return "1x230V";
				case 'B' : return "1x127V";
			}
			return "";
		}

		/// <summary>Devuelve el valor de corriente</summary>
		public string getCorriente(){
			// Index 4 selects the connection kind and index 5 the rating, while 'S' at index 4
			// ignores index 5. For example, 'D' followed by '2' gives the IDS_DIRECTO text
			// followed by " 5(60) A".
			if ((this.cReference[4] == 'T') && (this.cReference[5] == '1')) return Resources.Resources_Language.IDS_TRANS + " 1(2) A";
			if ((this.cReference[4] == 'T') && (this.cReference[5] == '5')) return Resources.Resources_Language.IDS_TRANS + " 5(10) A";
			if ((this.cReference[4] == 'T') && (this.cReference[5] == '6')) return Resources.Resources_Language.IDS_TRANS + " 5(6) A";
			if ((this.cReference[4] == 'D') && (this.cReference[5] == '1')) return Resources.Resources_Language.IDS_DIRECTO + " 10(100) A";
			if ((this.cReference[4] == 'D') && (this.cReference[5] == '2')) return Resources.Resources_Language.IDS_DIRECTO + " 5(60) A";
			if ((this.cReference[4] == 'D') && (this.cReference[5] == '3')) return Resources.Resources_Language.IDS_DIRECTO + " 10(120) A";
			if ((this.cReference[4] == 'D') && (this.cReference[5] == '4')) return Resources.Resources_Language.IDS_DIRECTO + " 10(60) A";
			if (this.cReference[4] == 'S') return "Shunt 10(60) A";
			return "";
		}

		/// <summary>Devuelve el valor de frecuencia</summary>
		public string getFrecuencia()
		{
			switch (this.cReference[6])
			{
				case 'A' : return "50 Hz";
				case 'B' : return "60 Hz";
				case 'C' : return "50Hz / 60Hz";
			}

			return "";
		}

		/// <summary>Devuelve la alimentacion auxiliar</summary>
		public string getAlimentacionAux(){
			// Defaults to IDS_NO and becomes IDS_SI only for '6' or '9' at index 8, the same
			// position that getTypeOutput reads.
			string value = Resources.Resources_Language.IDS_NO;
			if (this.cReference[8] == '6' || this.cReference[8] == '9') value = Resources.Resources_Language.IDS_SI;
			return value;
		}

		/// <summary>Devuelve el numero de cuadrantes</summary>
		public string getCuadrantes(){
			// 'D' at index 9 returns "4" before index 10 is looked at. Otherwise '0' gives "2",
			// '1' gives "4" and '2' gives the IDS_ACUMDOSSENTIDOS text.
			if (this.cReference[9] == 'D') return "4";
			switch (this.cReference[10])
			{
				case '0' : return "2";
				case '1' : return "4";
				case '2' : return Resources.Resources_Language.IDS_ACUMDOSSENTIDOS;
			}
			return "";
		}
		
		/// <summary>Retorna la letra de la opción tarifaria</summary>
		public string getLetter(){
			return this.cReference[9].ToString();
		}

		/// <summary>Devuelve las clases de intensidad de los equipos</summary>
		public string getClaseActRea(){
			// Indexes 1 and 2 together choose the class pair. Only the combination '1','0' also
			// looks at index 0, where '2' drops the second figure and returns "1.0 /".
			if (this.cReference[1] == '0')
			{
				switch (this.cReference[2])
				{
					case '2' : return "0.2S / 0.5";
					case '5' : return "0.5S / 1.0";
				}
			}
			if (this.cReference[1] == '1')
			{
				switch (this.cReference[2])
				{
					case '0' :
						if (this.cReference[0] == '2') return "1.0 /";
						return "1.0 / 2.0";
					case '2' : return "1.0 / 2.0";
				}
			}
			return "";
		}

		/// <summary>Devuelve el valor del primer puerto RS del equipo</summary>
		public string getR1(){
			// Index 7 selects the first port, and indexes 9 and 0 refine some codes. Codes '2' and
			// '3' with 'D' at index 9 give "RS-232". For codes '4' and '5', a '2' at index 0 takes
			// precedence over 'B' at index 9 and returns an empty string.
			switch (this.cReference[7])
			{
				case '0' : return "";
				case '1' : return "RS-232";
				case '2' :
					if (this.cReference[9] == 'D') return "RS-232";
					return "RS-485";
				case '3' :
					if (this.cReference[9] == 'D') return "RS-232";
					return "Ethernet";
				case '4' :
					if (this.cReference[0] == '2') return "";
					if (this.cReference[9] == 'B') return "RS-232";
					return "";
				case '5' :
					if (this.cReference[0] == '2') return "";
					if (this.cReference[9] == 'B') return "RS-232";
					return "";
				case '6' : return Resources.Resources_Language.IDS_DUAL;
				case '7' : return "RS-232";
				case '8' : return "RS-485";
				case '9' : return "RS-232";
				case 'A' : return "RS-232";
				case 'B' : return "RS-232";
				case 'C' : return "RS-485";
				case 'D' : return "RS-485";
				case 'E' : return "RF";
				case 'F' : return "RS-232";
                default: break;
			}
			return "";
		}

		/// <summary>Devuelve el valor del segundo puerto RS del equipo</summary>
		public string getR2(){
			// Reads index 7 like getR1, but codes '1' to '3' yield a second port only when index 9
			// is 'D'. A reference with '3' at index 7 and 'D' at index 9 therefore reports
			// "RS-232" first and "Ether." second.
			switch (this.cReference[7])
			{
				case '0' : return "";
				case '1' :
					if (this.cReference[9] == 'D') return "RS-232";
					return "";
				case '2' :
					if (this.cReference[9] == 'D') return "RS-485";
					return "";
				case '3' :
					if (this.cReference[9] == 'D') return "Ether.";
					return "";
				case '4' : return "";
				case '5' : return "";
				case '6' : return "";
				case '7' : return "RS-232";
				case '8' : return "RS-485";
				case '9' : return "RS-485";
				case 'A' : return "Ether.";
				case 'B' : return "GSM";
				case 'C' : return "Ether.";
				case 'D' : return "GSM";
				case 'E' : return "";
				case 'F' : return "USB";
                default: break;
			}
			return "";
		}

		/// <summary>Tipo de salida de pulsos del equipo</summary>
		public string getTypeOutput(){
			// Index 8 codes map to IDS_OPTOMOS or IDS_RELE. The codes '0', 'A' and 'B', and any
			// unlisted code, give an empty string.
			switch (this.cReference[8])
			{
				case '0' : return "";
				case '1' : return Resources.Resources_Language.IDS_OPTOMOS;
				case '2' : return Resources.Resources_Language.IDS_RELE;
				case '3' : return Resources.Resources_Language.IDS_RELE;
				case '4' : return Resources.Resources_Language.IDS_OPTOMOS;
				case '5' : return Resources.Resources_Language.IDS_RELE;
				case '6' : return Resources.Resources_Language.IDS_OPTOMOS;
				case '9' : return Resources.Resources_Language.IDS_OPTOMOS;
				case 'A' : return "";
				case 'B' : return "";
				case 'C' : return Resources.Resources_Language.IDS_RELE;
			}
			return "";
		}

		/// <summary>Devuelve la resolución de energía del equipo</summary>
		public string getResEnergia(){
			// The checks run in order, so '2' at index 0 takes precedence over everything else. A
			// '4' at index 0 also needs 'D' at index 4, and otherwise 'C' or 'D' at index 9 gives
			// the 8-digit text.
			if (this.cReference[0] == '2') return "6E + 0 dec (kWh)";
			if ((this.cReference[0] == '4') && (this.cReference[4] == 'D')) return "6E + 0 dec (kWh)";
			if ((this.cReference[9] == 'C') || (this.cReference[9] == 'D')) return "8E + 0 dec (kWh)";
			return "";
		}

		/// <summary>Devuelve la resolución de potencia del equipo</summary>
		public string getResPotencia(){
			// Uses the same precedence as getResEnergia with the power texts. A '4' at index 0
			// with 'T' at index 4 and 'A' at index 9 yields an empty string.
			if (this.cReference[0] == '2') return "2E + 2 dec (kW)";
			if ((this.cReference[0] == '4') && (this.cReference[4] == 'D')) return "4E + 2 dec (kW)";
			if ((this.cReference[9] == 'C') || (this.cReference[9] == 'D')) return "6E + 2 dec (kW)";
			return "";
		}

		/// <summary>Pulsos de led energía activa</summary>
		public string getLedActiva(){
			// The tests run top to bottom, so 'D' at index 4 with 'C' at index 6 gives "1000" even
			// when index 0 is '4'. The "4000" case needs '4', 'D' and 'B' together. 'T' with '6'
			// at index 5 matches nothing and returns an empty string.
			if ((this.cReference[4] == 'D') && (this.cReference[6] == 'C')) return "1000";
			if ((this.cReference[4] == 'T') && (this.cReference[5] == '5')) return "20000";
			if ((this.cReference[4] == 'T') && (this.cReference[5] == '1')) return "100000";
			if ((this.cReference[0] == '4') && (this.cReference[4] == 'D') && (this.cReference[6] == 'B')) return "4000";
			if ((this.cReference[4] == 'S') && (this.cReference[6] == 'B')) return "1000";
			return "";
		}

		/// <summary>Pulsos de led energía reactiva</summary>
		public string getLedReactiva(){
			// For every reference, the reactive pulse figure is the same as the active one.
			return getLedActiva();
		}
	}
}
