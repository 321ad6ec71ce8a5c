/*
 * Fills the text objects of a Crystal report with the values of a setup XML file. LlegeixXml runs
 * first and turns the XML into three stores: single values keyed "parent/tag", lists of records
 * keyed by record tag, and a flag per contract saying whether it is programmed. fillingFields then
 * reads those stores through Valor and Registres, turns codes into language texts with Codi,
 * Decimes and Kw, and writes each result with Posa. A missing value reads as an empty string, so
 * absent XML data leaves blank or raw text in the report rather than stopping the fill.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using BrivaDor.Resources;

namespace BrivaDor
{
    public partial class FrmPrincipal : Form
    {
        /// <summary>
        /// Omple els objectes de l'informe (Utils.report.CrystalReport11) amb els valors del fitxer
        /// XML del setup (Utils.report.xml). Cada objecte porta el nom del tag del valor; els
        /// contractes 1 a 3 són els ContractConfig 0 a 2, i el que no està programat s'amaga.
        /// </summary>
        public static void fillingFields()
        {
            // The three stores start empty and are filled only by LlegeixXml, so it must run
            // before any Valor or Registres lookup below.
            ReportObjects objectes = Utils.report.CrystalReport11.ReportDefinition.ReportObjects;
            Dictionary<string, string> valors = new Dictionary<string, string>();
            Dictionary<string, List<Dictionary<string, string>>> registres = new Dictionary<string, List<Dictionary<string, string>>>();
            // Room for contract indexes 0 to 5, all false until a ContractConfig tag sets one;
            // only indexes 0 to 2 are printed below.
            bool[] programat = new bool[6];
            LlegeixXml(Utils.report.xml, valors, registres, programat);

            #region Capçalera i dades generals
            string data = Valor(valors, "date");
            // An empty date is left empty rather than passed to Date, so the report shows a blank
            // date.
            if (data.Length > 0)
                data = new Date(data).getDate();
            // Date, model and serial are each written to two objects, the plain name and the one
            // ending in "1".
            Posa(objectes, "date", data);
            Posa(objectes, "date1", data);
            string referencia = Valor(valors, "Device/model");
            Posa(objectes, "model", referencia);
            Posa(objectes, "model1", referencia);
            Posa(objectes, "serial", Valor(valors, "Device/serial"));
            Posa(objectes, "serial1", Valor(valors, "Device/serial"));

            Posa(objectes, "dateManufactureC", Valor(valors, "Device/dateManufacture"));
            Posa(objectes, "dateProtocolVerC", Valor(valors, "Device/dateProtocolVer"));
            // The three firmware parts are joined with dots, e.g. 2, 1 and 5 give "2.1.5"; missing
            // parts leave only the dots.
            Posa(objectes, "firmwareVerC", Valor(valors, "Device/firmwareVer1") + "." + Valor(valors, "Device/firmwareVer2") + "." + Valor(valors, "Device/firmwareVer3"));
            // These values come from Utils fields, not from the XML file.
            Posa(objectes, "CiaElecC", Utils.CiaElec);
            Posa(objectes, "CustomerC", Utils.Customer);
            Posa(objectes, "IdentifierC", Valor(valors, "SoftWattFile/Identifier"));
            Posa(objectes, "TarifC", Utils.Tarif);
            Posa(objectes, "idiomaC", Utils.language);
            Posa(objectes, "Hourly", Utils.Hourly);

            // Model llegeix la referència per posicions fins a la 10.
            Model model = referencia.Length > 10 ? new Model(referencia) : null;
            // With a reference of 10 characters or fewer, no model exists, and every model-derived
            // object here and in the outputs keeps whatever text it already had.
            if (model != null)
            {
                Posa(objectes, "tensionC", model.getTension());
                Posa(objectes, "corrienteC", model.getCorriente());
                Posa(objectes, "frecuenciaC", model.getFrecuencia());
                Posa(objectes, "alimAuxiliarC", model.getAlimentacionAux());
                Posa(objectes, "cuadrantesC", model.getCuadrantes());
                Posa(objectes, "claseC", model.getClaseActRea());
                Posa(objectes, "resEnergia", model.getResEnergia());
                Posa(objectes, "resPotencia", model.getResPotencia());
                Posa(objectes, "ledActiva", model.getLedActiva());
                Posa(objectes, "ledReactiva", model.getLedReactiva());
                Posa(objectes, "Port1", model.getR1());
                Posa(objectes, "Port2", model.getR2());
            }
            #endregion

            #region Protocol i comunicacions
            // Writes Protocol_value1 to Protocol_value4 from Protocol/value1 to Protocol/value4.
            for (int i = 1; i <= 4; i++)
                Posa(objectes, "Protocol_value" + i, Valor(valors, "Protocol/value" + i));
            Posa(objectes, "PortOptical", Resources_Language.IDS_OPTICO);
            Posa(objectes, "PortOptical_param", ParametresPort(valors, "PortOptical"));
            Posa(objectes, "Port1_param", ParametresPort(valors, "Port1"));
            Posa(objectes, "Port2_param", ParametresPort(valors, "Port2"));
            Posa(objectes, "string", Valor(valors, "Modem/string"));
            // Codes 255, 254 and 0 have fixed texts; any other value, e.g. "12", is printed
            // between IDS_CADA and IDS_HORAS as the number of hours.
            switch (Valor(valors, "Modem/modeSend"))
            {
                case "255": Posa(objectes, "modeSend", Resources_Language.IDS_DESACTIVADA); break;
                case "254": Posa(objectes, "modeSend", Resources_Language.IDS_ENCENDIDO); break;
                case "0": Posa(objectes, "modeSend", Resources_Language.IDS_MANTENER); break;
                default: Posa(objectes, "modeSend", Resources_Language.IDS_CADA + " " + Valor(valors, "Modem/modeSend") + " " + Resources_Language.IDS_HORAS); break;
            }
            #endregion

            #region Parametrització
            // Les relacions es guarden en dècimes.
            decimal primariV = Decimes(Valor(valors, "Ratios/primaryV"));
            decimal secundariV = Decimes(Valor(valors, "Ratios/secondaryV"));
            decimal primariC = Decimes(Valor(valors, "Ratios/primaryC"));
            decimal secundariC = Decimes(Valor(valors, "Ratios/secondaryC"));
            Posa(objectes, "primaryV", primariV.ToString());
            // The secondary values are printed after "/ ", so a secondary of 110 shows "/ 110"
            // next to its primary.
            Posa(objectes, "secondaryV", "/ " + secundariV);
            Posa(objectes, "primaryC", primariC.ToString());
            Posa(objectes, "secondaryC", "/ " + secundariC);
            // The constant is only written when both secondaries are non-zero, which avoids
            // dividing by zero. Example: primaryV "2200", secondaryV "1100", primaryC "500",
            // secondaryC "50" give 220 / 110 * 50 / 5 = 20, printed as "20", with at most three
            // decimals.
            if (secundariV != 0 && secundariC != 0)
                Posa(objectes, "cteLectura", (primariV / secundariV * primariC / secundariC).ToString("0.###"));

            // Codi maps code "1" to the first text and "2" to the second, so mode 1 prints manual
            // and 2 automatic.
            Posa(objectes, "modo", Codi(Valor(valors, "DayLightSaving/modo"), Resources_Language.IDS_MANUAL, Resources_Language.IDS_AUTOMATICO));
            Posa(objectes, "dateWS", Valor(valors, "DayLightSaving/dateWS"));
            Posa(objectes, "dateSW", Valor(valors, "DayLightSaving/dateSW"));
            Posa(objectes, "pushButton", Codi(Valor(valors, "Closings/pushButton"), Resources_Language.IDS_DESHABILITADO, Resources_Language.IDS_HABILITADO));
            Posa(objectes, "time", Valor(valors, "Closings/time"));
            Posa(objectes, "curve1", Valor(valors, "LoadProfile/curve1") + " " + Resources_Language.IDS_MINUTOS);
            Posa(objectes, "curve2", Valor(valors, "LoadProfile/curve2") + " " + Resources_Language.IDS_MINUTOS);
            Posa(objectes, "tNominal", Valor(valors, "Quality/tNominal"));
            Posa(objectes, "cHigher", Valor(valors, "Quality/cHigher") + " %");
            Posa(objectes, "cLower", Valor(valors, "Quality/cLower") + " %");
            Posa(objectes, "threshold", Valor(valors, "Quality/threshold") + " %");
            Posa(objectes, "dMinLackT", Valor(valors, "Quality/dMinLackT"));
            Posa(objectes, "dMinOutT", Valor(valors, "Quality/dMinOutT"));
            Posa(objectes, "Syncronization", Codi(Valor(valors, "SoftWattFile/Syncronization"), Resources_Language.IDS_CUARZO, Resources_Language.IDS_RED));
            #endregion

            #region Control de potència
            Posa(objectes, "controlCirBreaker", Codi(Valor(valors, "Icp/controlCirBreaker"), Resources_Language.IDS_DESACTIVADO, Resources_Language.IDS_ACTIVADO));
            Posa(objectes, "edCurrentExc", Codi(Valor(valors, "Icp/edCurrentExc"), Resources_Language.IDS_DESACTIVADO, Resources_Language.IDS_ACTIVADO));
            Posa(objectes, "currentExc", Valor(valors, "Icp/currentExc"));
            Posa(objectes, "delay", Codi(Valor(valors, "Icp/delay"), Resources_Language.IDS_DESACTIVADO, Resources_Language.IDS_ACTIVADO));
            Posa(objectes, "sysRepAuto", Codi(Valor(valors, "Icp/sysRepAuto"), Resources_Language.IDS_DESACTIVADO, Resources_Language.IDS_ACTIVADO));
            // The circuit breaker state reverses the usual order: code 1 prints closed and 2
            // prints open.
            Posa(objectes, "circuitbreaker", Codi(Valor(valors, "Icp/circuitbreaker"), Resources_Language.txt_Cerrado, Resources_Language.txt_Abierto));
            Posa(objectes, "icp", Codi(Valor(valors, "Icp/icp"), Resources_Language.IDS_DESACTIVADO, Resources_Language.IDS_ACTIVADO));
            // Les potències de tall són les contractades del contracte 1, per periode.
            if (programat[0])
                foreach (Dictionary<string, string> potencia in Registres(registres, "0/ConfigPower"))
                {
                    // Tariff codes start at 21 for period 1, so tariff "23" fills breakPower3; a
                    // result outside 1 to 6 is skipped.
                    int periode = Convert.ToInt32(Valor(potencia, "tariff")) - 20;
                    if (periode >= 1 && periode <= 6)
                        Posa(objectes, "breakPower" + periode, Kw(Valor(potencia, "value")));
                }
            #endregion

            #region Sortides
            // Output records are read without a contract prefix, since ConfigOutput is stored
            // under its bare tag; only the first nine are printed.
            List<Dictionary<string, string>> sortides = Registres(registres, "ConfigOutput");
            for (int i = 0; i < sortides.Count && i < 9; i++)
            {
                string n = (i + 1).ToString();
                string funcio = Valor(sortides[i], "function");
                // Function 255 marks a disabled output; any other code, known or not, prints as
                // enabled.
                Posa(objectes, "stateOutput" + n, funcio == "255" ? Resources_Language.IDS_DESACTIVADO : Resources_Language.IDS_ACTIVADO);
                if (model != null)
                    Posa(objectes, "typeOutput" + n, model.getTypeOutput());
                // An unknown function code is printed as it stands, with an empty configuration
                // text.
                string textFuncio = funcio;
                string configuracio = "";
                switch (funcio)
                {
                    case "1": textFuncio = Resources_Language.IDS_ENERGIAACTIVAENTRANTE; break;
                    case "2": textFuncio = Resources_Language.IDS_ENERGIAACTIVASALIENTE; break;
                    case "3": textFuncio = Resources_Language.IDS_ENERGIAREACTIVAQ1Q2; break;
                    case "4": textFuncio = Resources_Language.IDS_ENERGIAREACTIVAQ3Q4; break;
                    case "5": textFuncio = Resources_Language.IDS_MAXIMETRO; break;
                    case "6": textFuncio = Resources_Language.IDS_RMPERIODOTARIFARIO; break;
                    case "255": textFuncio = ""; break;
                }
                // Energy functions 1 to 4 show the pulse weight, function 5 the maximeter value,
                // and function 6 the contract and tariff period numbers.
                if (funcio == "1" || funcio == "2" || funcio == "3" || funcio == "4")
                    configuracio = Resources_Language.IDS_PESOPULSO + " " + Valor(sortides[i], "weightPulse");
                else if (funcio == "5")
                    configuracio = Resources_Language.IDS_VALOR + " " + Valor(sortides[i], "maximeter");
                else if (funcio == "6")
                    configuracio = Resources_Language.IDS_NCONTRATO + " " + Valor(sortides[i], "numberCon") + ", "
                        + Resources_Language.IDS_NPERIODOTARIFARIO + " " + Valor(sortides[i], "numPerTariff");
                Posa(objectes, "functionOutput" + n, textFuncio);
                Posa(objectes, "configOutput" + n, configuracio);
            }
            #endregion

            #region Contractes
            // Contract index c is printed with number c + 1, so ContractConfig 0 fills the objects
            // ending in "1".
            for (int c = 0; c < 3; c++)
            {
                string n = (c + 1).ToString();
                if (!programat[c])
                {
                    // The report objects for an unprogrammed contract are passed by their printed
                    // number, and none of its values are written.
                    Utils.DisableContractForm(objectes, n);
                    continue;
                }
                // This prefix matches the key LlegeixXml gives to values and records inside
                // ContractConfig with this contract index, e.g. "0/Seasons/typeSeason".
                string prefix = c + "/";
                Posa(objectes, "senseEnergy" + n, Codi(Valor(valors, prefix + "Seasons/senseEnergy"), Resources_Language.IDS_IMPORTADA, Resources_Language.IDS_EXPORTADA));
                Posa(objectes, "typeSeason" + n, Codi(Valor(valors, prefix + "Seasons/typeSeason"), Resources_Language.IDS_INVIERNOVERANO, Resources_Language.IDS_ANUAL));
                // Automatic billing is always printed as yes for each programmed contract.
                Posa(objectes, "automaticBilling" + n, Resources_Language.IDS_SI);
                // 254 tanca el dia 1 i 255 el dia 15; qualsevol altre valor és el dia de tancament.
                string tancament = Valor(valors, prefix + "ContractConfig/EndOfBilling");
                // Example: "254" prints "1", "255" prints "15", and "20" prints "20".
                Posa(objectes, "EndOfBilling" + n, tancament == "254" ? "1" : tancament == "255" ? "15" : tancament);

                List<Dictionary<string, string>> temporades = Registres(registres, prefix + "ConfigSeason");
                // At most 12 seasons are printed, numbered from 1.
                for (int i = 0; i < temporades.Count && i < 12; i++)
                {
                    string t = (i + 1).ToString();
                    Date inici = new Date(Valor(temporades[i], "dateSeason"));
                    // The year is always made a wildcard, since a season start repeats every year.
                    inici.setWildcardYear();
                    Posa(objectes, "NTemp" + n + "_" + t, t);
                    Posa(objectes, "dateSeason" + n + "_" + t, inici.getDate());
                    Posa(objectes, "typeLab" + n + "_" + t, Valor(temporades[i], "typeLab"));
                    Posa(objectes, "typeHol" + n + "_" + t, Valor(temporades[i], "typeHol"));
                }

                // The 24 hour headers are written before the profiles, so they show even when a
                // contract has no profiles.
                for (int hora = 0; hora < 24; hora++)
                    Posa(objectes, "profileHour" + n + "_" + hora, hora.ToString());
                // Each profile record holds one string with one period character per hour, e.g.
                // "1112..." gives hour 0 the period "1".
                List<Dictionary<string, string>> perfils = Registres(registres, prefix + "profile");
                for (int i = 0; i < perfils.Count && i < 10; i++)
                {
                    string p = (i + 1).ToString();
                    string periodes = Valor(perfils[i], "profile");
                    Posa(objectes, "profileTitle" + n + "_" + p, p);
                    // A profile string shorter than 24 characters fills only its first hours;
                    // extra characters are ignored.
                    for (int hora = 0; hora < 24 && hora < periodes.Length; hora++)
                        Posa(objectes, "profile" + n + "_" + p + "_" + hora, periodes.Substring(hora, 1));
                }

                List<Dictionary<string, string>> festius = Registres(registres, prefix + "ConfigHoliday");
                // At most 36 holidays are printed, numbered from 1.
                for (int i = 0; i < festius.Count && i < 36; i++)
                {
                    Date dia = new Date(Valor(festius[i], "date"));
                    // The wildcard flags only count when their text is exactly Boolean.TrueString,
                    // i.e. "True"; any other text leaves that part of the date fixed.
                    if (Valor(festius[i], "wilcardDay") == Boolean.TrueString)
                        dia.setWilcardDay();
                    if (Valor(festius[i], "wilcardMonth") == Boolean.TrueString)
                        dia.setWildcardMonth();
                    if (Valor(festius[i], "wilcardYear") == Boolean.TrueString)
                        dia.setWildcardYear();
                    Posa(objectes, "special" + n + "_" + (i + 1), dia.getDate());
                }

                List<Dictionary<string, string>> potencies = Registres(registres, prefix + "ConfigPower");
                for (int i = 0; i < potencies.Count && i < 9; i++)
                {
                    string t = (i + 1).ToString();
                    // The label uses the same tariff offset as breakPower, so tariff "22" prints
                    // "P2"; at most nine powers are printed.
                    Posa(objectes, "p" + n + "_" + t, "P" + (Convert.ToInt32(Valor(potencies[i], "tariff")) - 20));
                    Posa(objectes, "power" + n + "_" + t, Kw(Valor(potencies[i], "value")));
                    Posa(objectes, "kw" + n + "_" + t, "kW");
                }
            }
            #endregion
        }

        /// <summary>
        /// Recorre el fitxer XML. Els valors solts queden a valors amb la clau pare/tag (dins d'un
        /// ContractConfig, precedida de l'índex del contracte); els de cada ConfigOutput,
        /// ConfigSeason, ConfigHoliday, ConfigPower i profile de temporades formen un registre.
        /// </summary>
        private static void LlegeixXml(XmlTagReader xml, Dictionary<string, string> valors,
            Dictionary<string, List<Dictionary<string, string>>> registres, bool[] programat)
        {
            // Prefix for keys while inside a ContractConfig, e.g. "0/"; empty outside one, so
            // values there get no contract index.
            string contracte = "";
            // The record being filled, or null when values go to the single-value store instead.
            Dictionary<string, string> registre = null;
            bool end;
            xml.open();
            do
            {
                // read returns true on the last word, but the loop body still handles that word;
                // the continue below also jumps to the end check, so an empty last word ends the
                // loop.
                end = xml.read();
                string paraula = xml.getWord();
                if (paraula.Length == 0)
                    continue;
                string nom = xml.getActualTag().getName();
                if (paraula.StartsWith("</"))
                {
                    // Strips "</" and ">" from a closing tag, e.g. "</ConfigPower>" (14
                    // characters) gives Substring(2, 11) = "ConfigPower".
                    string tancat = paraula.Substring(2, paraula.Length - 3);
                    // Closing the contract drops the prefix, and closing a record sends later
                    // values back to the single-value store.
                    if (tancat == "ContractConfig")
                        contracte = "";
                    else if (EsRegistre(tancat))
                        registre = null;
                }
                else if (paraula.StartsWith("<"))
                {
                    ArrayList atributs = xml.getAttributes();
                    if (nom == "SoftWattFile")
                        valors["date"] = Atribut(atributs, "date");
                    else if (nom == "ContractConfig")
                    {
                        // The contract attribute is both the key prefix and the index into
                        // programat; an index outside 0 to 5 gives a prefix but no flag.
                        contracte = Atribut(atributs, "contract") + "/";
                        int index = Convert.ToInt32(Atribut(atributs, "contract"));
                        if (index >= 0 && index < programat.Length)
                            programat[index] = Atribut(atributs, "Program") == "yes";
                    }
                    else if (nom == "Port1" || nom == "Port2" || nom == "PortOptical")
                        valors[nom + "/Program"] = Atribut(atributs, "Program");
                    else if (EsRegistre(nom))
                    {
                        // The new record is added to its list at once and filled by the value tags
                        // that follow, until its closing tag.
                        registre = new Dictionary<string, string>();
                        Registres(registres, contracte + nom).Add(registre);
                    }
                }
                else
                {
                    // A text word is the value of the current tag, with its parent tag's name
                    // giving the key part.
                    string pare = xml.getPreviousTagName();
                    string valor = xml.getActualTag().getValue();
                    // Inside a record, the value is keyed by its tag alone, e.g. "tariff".
                    if (registre != null)
                        registre[nom] = valor;
                    else if (nom == "profile" && pare == "Seasons")
                    {
                        // A profile under Seasons is not inside a record tag, so each one becomes
                        // its own one-field record, e.g. under "0/profile".
                        Dictionary<string, string> perfil = new Dictionary<string, string>();
                        perfil[nom] = valor;
                        Registres(registres, contracte + nom).Add(perfil);
                    }
                    else
                        valors[contracte + pare + "/" + nom] = valor;
                }
            } while (!end);
        }

        /// <summary>
        /// These four tags open records; profile is handled apart, since it is a value tag.
        /// </summary>
        private static bool EsRegistre(string nom)
        {
            return nom == "ConfigOutput" || nom == "ConfigSeason" || nom == "ConfigHoliday" || nom == "ConfigPower";
        }

        /// <summary>
        /// Gets the list for a key, creating and storing an empty one if absent, so readers can
        /// loop over a key that never appeared in the XML.
        /// </summary>
        private static List<Dictionary<string, string>> Registres(Dictionary<string, List<Dictionary<string, string>>> registres, string clau)
        {
            List<Dictionary<string, string>> llista;
            if (!registres.TryGetValue(clau, out llista))
            {
                llista = new List<Dictionary<string, string>>();
                registres[clau] = llista;
            }
            return llista;
        }

        /// <summary>
        /// Returns the value of the first attribute with this name, or an empty string when none
        /// has it.
        /// </summary>
        private static string Atribut(ArrayList atributs, string nom)
        {
            foreach (Attribute atribut in atributs)
                if (atribut.getName() == nom)
                    return atribut.getValue();
            return "";
        }

        /// <summary>
        /// A missing key reads as an empty string, which callers test with Length or print as
        /// blank.
        /// </summary>
        private static string Valor(Dictionary<string, string> valors, string clau)
        {
            string valor;
            return valors.TryGetValue(clau, out valor) ? valor : "";
        }

        /// <summary>
        /// The named object is cast to TextObject, so every name written must refer to a text
        /// object in the report.
        /// </summary>
        private static void Posa(ReportObjects objectes, string nom, string text)
        {
            ((TextObject)objectes[nom]).Text = text;
        }

        /// <summary>Velocitat i trama d'un port programat; si no ho està, no disponible.</summary>
        private static string ParametresPort(Dictionary<string, string> valors, string port)
        {
            // Only the exact text "yes" counts as programmed; the port text is built from the baud
            // and bitsStopParity values joined by "/".
            if (Valor(valors, port + "/Program") != "yes")
                return Resources_Language.IDS_PUERTONODISPONIBLE;
            return portToString(Valor(valors, port + "/baud") + "/" + Valor(valors, port + "/bitsStopParity"));
        }

        /// <summary>Text d'un codi 1/2 de la configuració; un altre codi es mostra tal qual.</summary>
        private static string Codi(string codi, string text1, string text2)
        {
            if (codi == "1")
                return text1;
            if (codi == "2")
                return text2;
            // Any other code, including an empty one, is returned unchanged and printed as it
            // stands.
            return codi;
        }

        private static decimal Decimes(string valor)
        {
            // Ratios are stored in tenths, e.g. "2200" gives 220; an empty value gives 0.
            return valor.Length == 0 ? 0 : Convert.ToDecimal(valor) / 10;
        }

        /// <summary>Potència guardada en W, mostrada en kW.</summary>
        private static string Kw(string valor)
        {
            // Example: "15000" W gives "15" kW; an empty value stays empty.
            return valor.Length == 0 ? "" : (Convert.ToDecimal(valor) / 1000).ToString();
        }
    }
}
