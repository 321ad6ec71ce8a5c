using System;
using System.Windows.Forms;

namespace BrivaDor
{
    public class Utils
    {
        public static string CiaElec;
        public static string Customer;
        public static string Tarif;
        public static string Hourly;

        public static string xmlPath;
        public static string language;

        public static bool endWindow = false;
        public static bool end = false;

        public static bool finalize = false;
        //progress bar
        public static int progressValue=0;
        public static bool endThread = true;

        /// <summary>
        /// Shared report instance created when the class is first used. All callers see the same
        /// object.
        /// </summary>
        public static meteringReport report=new meteringReport("");

        /// <summary>
        /// Incrementa una cadena de caracteres ascii de 0-9 en un incremento de 1 unidad
        /// Si llega a 9, se pasa a 0 y la posición anterior también se incrementa en 1
        /// </summary>
        /// <param name="cadena"></param>
        /// <returns></returns>
        public static string IncStringValue(string cadena)
        {
            int i;
            string cadenaRetorno = "";
            char[] cadena_aux = cadena.ToCharArray();

            i = cadena.Length - 1;
            // An empty input has no digit to increment, so it returns before the character array
            // is indexed.
            if(i==-1){
                return cadenaRetorno;
            }

            //mientras llegue a los 0:
            do
            {
                cadena_aux[i] += (char)1;
                // ':' is the character right after '9', so reaching it means this digit overflowed
                // and must wrap to '0' and carry.
                if (cadena_aux[i] == ':')
                {
                    cadena_aux[i] = '0';
                    i--;
                    // Every digit wrapped, so the result grows by one leading "1", as in "999"
                    // becoming "1000".
                    if (i == -1) cadenaRetorno = "1";
                }
                else i = -1;
            } while (i != -1);
            i = 0;
            for (; i < cadena.Length; i++)
            {
                cadenaRetorno += cadena_aux[i];
            }

            return cadenaRetorno;
        }

        /// <summary>
        /// Lays out contract section numContract by copying the size and left position of each
        /// field in section 1 and moving it down by incTop. Every generated name must exist in the
        /// report for both section 1 and numContract.
        /// </summary>
        public static void ConsContractForm(CrystalDecisions.CrystalReports.Engine.ReportObjects form, string numContract, int incTop)
        {
            string i = "";
            string i_perfil = "";

            reubicateField(form, "Contrato1Text", "Contrato"+numContract+"Text",incTop); //Contrato Actual 13,87 1106*764
            reubicateField(form, "Tipo1Text", "Tipo"+numContract+"Text",incTop); //Tarifa 13,87 3900*764
            reubicateField(form, "senseEnergy1", "senseEnergy"+numContract,incTop);//Tipo de conexion 13,87 2444*764
            reubicateField(form, "CierreAutomatico1Text", "CierreAutomatico"+numContract+"Text",incTop); //Cierre Automatico 200,56 1236*923
            reubicateField(form, "automaticBilling1", "automaticBilling"+numContract,incTop); //Cierre Automatico 200,56 2444*923
            reubicateField(form, "CierreAutomaticoDia1Text", "CierreAutomaticoDia"+numContract+"Text",incTop); //Dia de Cierre 200,56 3900*923
            reubicateField(form, "EndOfBilling1", "EndOfBilling"+numContract,incTop); //Dia de Cierre
            reubicateField(form, "TipoTemporada1Text", "TipoTemporada"+numContract+"Text",incTop); //Tipo temporada
            reubicateField(form, "typeSeason1", "typeSeason"+numContract,incTop); //Tipo temporada
            reubicateField(form, "DefTemporadas1Text", "DefTemporadas"+numContract+"Text",incTop); //Tipo temporada
            reubicateField(form, "DefinicionPerfiles1Text", "DefinicionPerfiles"+numContract+"Text",incTop); //definicion perfiles
            reubicateField(form, "DefinicionPerfiles1TextC", "DefinicionPerfiles"+numContract+"TextC",incTop); //definicion perfiles
            reubicateField(form, "Temporada1Text", "Temporada"+numContract+"Text",incTop); //Temporada
            reubicateField(form, "FechaInicio1Text", "FechaInicio"+numContract+"Text",incTop); //fecha inicio
            reubicateField(form, "Perfiles1Text", "Perfiles"+numContract+"Text",incTop); //letiquetero perfiles
            reubicateField(form, "Lab1Text", "Lab"+numContract+"Text",incTop); //letiquetero perfiles
            reubicateField(form, "Fes1Text", "Fes"+numContract+"Text",incTop); //letiquetero perfiles
            //lineas de la temporada
            i = "1";
            // The loop stops on an exact match with the end string, so i runs "1" to "12".
            // Exact-match stopping works because IncStringValue steps through every value without
            // skipping.
            for (; i.CompareTo("13") != 0; i = IncStringValue(i))
            {
                reubicateField(form, "NTemp1_" + i, "NTemp" + numContract+"_" + i, incTop); //Temporada
                reubicateField(form, "dateSeason1_" + i, "dateSeason" + numContract + "_" + i, incTop); //fecha inicio
                reubicateField(form, "typeLab1_" + i, "typeLab" + numContract + "_" + i, incTop); //letiquetero perfiles
                reubicateField(form, "typeHol1_" + i, "typeHol" + numContract + "_" + i, incTop); //letiquetero perfiles
            }
            reubicateField(form, "Hora1Text", "Hora" + numContract + "Text", incTop); //letiquetero perfiles
            reubicateField(form, "Perfiles1_Text", "Perfiles" + numContract + "_Text", incTop); //letiquetero perfiles
            reubicateField(form, "Perfiles1_TextC", "Perfiles" + numContract + "_TextC", incTop); //letiquetero perfiles

            i = "0";
            // Runs "0" to "23", one field per hour of the day.
            for (; i.CompareTo("24") != 0; i = IncStringValue(i))
                reubicateField(form, "profileHour1_" + i, "profileHour" + numContract+"_" + i, incTop); //texto perfiles

            i = "1";
            // Runs "1" to "10".
            for (; i.CompareTo("11") != 0; i = IncStringValue(i))
                reubicateField(form, "profileTitle1_" + i, "profileTitle" + numContract + "_" + i, incTop); //texto perfiles

            reubicateField(form, "DiasFestivos1Text", "DiasFestivos"+numContract+"Text",incTop); //default
            reubicateField(form, "DiasFestivos1TextC", "DiasFestivos"+numContract+"TextC",incTop); //default
            reubicateField(form, "PotenciasContratadas1Text", "PotenciasContratadas" + numContract + "Text", incTop); //letiquetero perfiles
            i = "1";
            // Runs "1" to "9".
            for (; i.CompareTo("10") != 0; i = IncStringValue(i))
            {
                reubicateField(form, "p1_" + i, "p" + numContract + "_" + i, incTop); //letiquetero perfiles
                reubicateField(form, "kw1_" + i, "kw" + numContract + "_" + i, incTop); //letiquetero perfiles
                reubicateField(form, "power1_" + i, "power" + numContract + "_" + i, incTop); //letiquetero perfiles
            }
            i = "1";
            // Runs "1" to "36".
            for (; i.CompareTo("37") != 0; i = IncStringValue(i))
                reubicateField(form, "special1_" + i, "special" + numContract + "_" + i, incTop); //letiquetero perfiles
            i = "1";
            // Builds a grid of 10 profiles by 24 hours: i runs "1" to "10" and i_perfil runs "0"
            // to "23", giving 240 fields.
            for (; i.CompareTo("11") != 0; i = IncStringValue(i))
            {
                i_perfil = "0";
                for (; i_perfil.CompareTo("24") != 0; i_perfil = IncStringValue(i_perfil))
                    reubicateField(form, "profile1_" + i + "_" + i_perfil, "profile" + numContract + "_" + i + "_" + i_perfil, incTop); //texto perfiles
            }
        }

        /// <summary>
        /// Hides section numContract by setting each field's width to zero. It covers the same name
        /// set and counters as ConsContractForm, so a field added there also needs adding here.
        /// </summary>
        public static void DisableContractForm(CrystalDecisions.CrystalReports.Engine.ReportObjects form, string numContract)
        {
            //ocultamos los campos del contrato solicitado

            string i = "";
            string i_perfil = "";

            form["Contrato" + numContract + "Text"].Width = 0; //Contrato Actual 13,87 1106*764
            form["Tipo" + numContract + "Text"].Width = 0; //Tarifa 13,87 3900*764
            form["senseEnergy" + numContract].Width = 0;//Tipo de conexion 13,87 2444*764
            form["CierreAutomatico" + numContract + "Text"].Width = 0; //Cierre Automatico 200,56 1236*923
            form["automaticBilling" + numContract].Width = 0; //Cierre Automatico 200,56 2444*923
            form["CierreAutomaticoDia" + numContract + "Text"].Width = 0; //Dia de Cierre 200,56 3900*923
            form["EndOfBilling" + numContract].Width = 0;
            form["TipoTemporada" + numContract + "Text"].Width = 0; //Tipo temporada
            form["typeSeason" + numContract].Width = 0; //Tipo temporada
            form["DefTemporadas" + numContract + "Text"].Width = 0; //Tipo temporada
            form["DefinicionPerfiles" + numContract + "Text"].Width = 0; //definicion perfiles
            form["DefinicionPerfiles" + numContract + "TextC"].Width = 0; //definicion perfiles
            form["Temporada" + numContract + "Text"].Width = 0; //Temporada
            form["FechaInicio" + numContract + "Text"].Width = 0; //fecha inicio
            form["Perfiles" + numContract + "Text"].Width = 0; //letiquetero perfiles
            form["Lab" + numContract + "Text"].Width = 0; //letiquetero perfiles
            form["Fes" + numContract + "Text"].Width = 0; //letiquetero perfiles
            //lineas de la temporada
            i = "1";
            // Runs "1" to "12", matching the season rows in ConsContractForm.
            for (; i.CompareTo("13") != 0; i = IncStringValue(i))
            {
                form["NTemp" + numContract + "_" + i].Width = 0; //Temporada
                form["dateSeason" + numContract + "_" + i].Width = 0; //fecha inicio
                form["typeLab" + numContract + "_" + i].Width = 0; //letiquetero perfiles
                form["typeHol" + numContract + "_" + i].Width = 0; //letiquetero perfiles
            }
            form["Hora" + numContract + "Text"].Width = 0; //letiquetero perfiles
            form["Perfiles" + numContract + "_Text"].Width = 0; //letiquetero perfiles
            form["Perfiles" + numContract + "_TextC"].Width = 0; //letiquetero perfiles
            i = "0";
            // Runs "0" to "23".
            for (; i.CompareTo("24") != 0; i = IncStringValue(i))
                form["profileHour" + numContract + "_" + i].Width = 0; //texto perfiles
            i = "1";
            for (; i.CompareTo("11") != 0; i = IncStringValue(i))
                form["profileTitle" + numContract + "_" + i].Width = 0; //texto perfiles
            form["DiasFestivos" + numContract + "Text"].Width = 0; //default
            form["DiasFestivos" + numContract + "TextC"].Width = 0; //default
            form["PotenciasContratadas" + numContract + "Text"].Width = 0; //letiquetero perfiles
            i = "1";
            // Runs "1" to "9".
            for (; i.CompareTo("10") != 0; i = IncStringValue(i))
            {
                form["p" + numContract + "_" + i].Width = 0; //letiquetero perfiles
                form["kw" + numContract + "_" + i].Width = 0; //letiquetero perfiles
                form["power" + numContract + "_" + i].Width = 0; //letiquetero perfiles
            }
            i = "1";
            // Runs "1" to "36".
            for (; i.CompareTo("37") != 0; i = IncStringValue(i))
                form["special" + numContract + "_" + i].Width = 0; //letiquetero perfiles
            i = "1";
            // Covers the same 10 by 24 profile grid as ConsContractForm.
            for (; i.CompareTo("11") != 0; i = IncStringValue(i))
            {
                i_perfil = "0";
                for (; i_perfil.CompareTo("24") != 0; i_perfil = IncStringValue(i_perfil))
                    form["profile" + numContract + "_" + i + "_" + i_perfil].Width = 0; //texto perfiles
            }
        }

        /// <summary>
        /// Permet reubicar un camps de la copia contracte basat en l'original
        /// </summary>
        /// <param name="form"></param>
        /// <param name="origin"></param>
        /// <param name="copy"></param>
        /// <param name="incTop"></param>
        private static void reubicateField(CrystalDecisions.CrystalReports.Engine.ReportObjects form, string origin, string copy, int incTop)
        {
            // Copy takes the origin's size and left edge unchanged. Only the vertical position is
            // offset, so a positive incTop moves the copy down by that amount.
            form[copy].Width = form[origin].Width;
            form[copy].Height = form[origin].Height;
            form[copy].Left = form[origin].Left;
            form[copy].Top = form[origin].Top + incTop;
        }
        /// <summary>
        /// Permite colocar los campos de el contrato, centrados en X con respecto del contrato fijo
        /// </summary>
        /// <param name="form"></param>
        /// <param name="origin"></param>
        /// <param name="copy"></param>
        public static void centrar(CrystalDecisions.CrystalReports.Engine.ReportObjects form, string origin, string copy)
        {
            // Gives copy the origin's width and a fixed height of 221, then centres it within the
            // origin's box.
            form[copy].Width = form[origin].Width;
            form[copy].Height = 221;
            form[copy].Left = form[origin].Left + (form[origin].Width - form[copy].Width) / 2;
            // Vertical centring: with origin Top 100 and Height 421, the copy's Top is 100 + (421
            // - 221) / 2 = 200. Integer division drops any odd remainder.
            form[copy].Top = form[origin].Top + (form[origin].Height - form[copy].Height) / 2;
        }

        /// <summary>
        /// Increases progress bar value
        /// </summary>
        public static void incProgressValue()
        {
            // Caps the value at 100, so calls made after 100 is reached leave it unchanged.
            if (progressValue < 100)
                progressValue++;
        }

        public static void incProgressValue(int value)
        {
            // An increment that would pass 100 is dropped entirely rather than clipped. For
            // example, 95 plus 10 stays at 95, so the value may never reach exactly 100 by this
            // overload.
            if (progressValue + value <= 100)
                progressValue += value;
        }

    }
}
