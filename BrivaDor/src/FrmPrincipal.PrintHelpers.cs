/*
 * Static helpers for the main form: one fills a loading progress bar, and one turns a serial port
 * code of the form "a/b" into readable text. The baud rate comes from the first code, and a suffix
 * built from the second code uses localized words from the language resources.
 */
using System;
using System.IO.Ports;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace BrivaDor
{
    public partial class FrmPrincipal : Form
    {

        /* ************************************************************* */
        /* METODOS PRIVADOS ****************************************** */
        /* ************************************************************* */
        static void loadingProcess()
        {
            // A new Loading instance is made on each call, so no progress state carries over
            // between calls.
            Loading loading = new Loading();
            loading.fillProgressBar();
        }

        /// <summary>
        /// Splits the code at its last "/". If the string has no "/", LastIndexOf returns -1 and
        /// Substring throws ArgumentOutOfRangeException.
        /// </summary>
        static string portToString(string port)
        {
            string comType, stopBits;

            // The left part is everything before the last "/", and the right part is everything
            // after it, so "12/3" gives "12" and "3".
            comType = port.Substring(0, port.LastIndexOf("/"));
            stopBits = port.Substring(port.LastIndexOf("/") + 1);

            String stringOut = "";
            // The codes are distinct, so at most one of these tests matches. An unknown left code
            // leaves the text empty, and "0" yields the not-available text instead of a rate.
            if (comType.CompareTo("0") == 0) stringOut = Resources.Resources_Language.IDS_PUERTONODISPONIBLE;
            if (comType.CompareTo("1") == 0) stringOut = "300";
            if (comType.CompareTo("2") == 0) stringOut = "600";
            if (comType.CompareTo("3") == 0) stringOut = "1200";
            if (comType.CompareTo("4") == 0) stringOut = "2400";
            if (comType.CompareTo("5") == 0) stringOut = "4800";
            if (comType.CompareTo("6") == 0) stringOut = "9600";
            if (comType.CompareTo("7") == 0) stringOut = "14400";
            if (comType.CompareTo("8") == 0) stringOut = "19200";
            if (comType.CompareTo("9") == 0) stringOut = "28800";
            if (comType.CompareTo("10") == 0) stringOut = "38400";
            if (comType.CompareTo("11") == 0) stringOut = "57600";
            if (comType.CompareTo("12") == 0) stringOut = "115200";

            // Codes 1–6 add "-7-", and 7–12 add "-8-". Within each group the middle word cycles
            // through three resources, and the last number is 1 for the first three codes and 2
            // for the next three. For example, "6/7" becomes "9600-8-" followed by IDS_NO and
            // "-1".
            if (stopBits.CompareTo("0") == 0) stringOut = stringOut + ", " + Resources.Resources_Language.IDS_PUERTONODISPONIBLE;
            if (stopBits.CompareTo("1") == 0) stringOut = stringOut + "-7-" + Resources.Resources_Language.IDS_NO + "-1";
            if (stopBits.CompareTo("2") == 0) stringOut = stringOut + "-7-" + Resources.Resources_Language.IDS_PAR + "-1";
            if (stopBits.CompareTo("3") == 0) stringOut = stringOut + "-7-" + Resources.Resources_Language.IDS_IMPAR + "-1";
            if (stopBits.CompareTo("4") == 0) stringOut = stringOut + "-7-" + Resources.Resources_Language.IDS_NO + "-2";
            if (stopBits.CompareTo("5") == 0) stringOut = stringOut + "-7-" + Resources.Resources_Language.IDS_PAR + "-2";
            if (stopBits.CompareTo("6") == 0) stringOut = stringOut + "-7-" + Resources.Resources_Language.IDS_IMPAR + "-2";
            if (stopBits.CompareTo("7") == 0) stringOut = stringOut + "-8-" + Resources.Resources_Language.IDS_NO + "-1";
            if (stopBits.CompareTo("8") == 0) stringOut = stringOut + "-8-" + Resources.Resources_Language.IDS_PAR + "-1";
            if (stopBits.CompareTo("9") == 0) stringOut = stringOut + "-8-" + Resources.Resources_Language.IDS_IMPAR + "-1";
            if (stopBits.CompareTo("10") == 0) stringOut = stringOut + "-8-" + Resources.Resources_Language.IDS_NO + "-2";
            if (stopBits.CompareTo("11") == 0) stringOut = stringOut + "-8-" + Resources.Resources_Language.IDS_PAR + "-2";
            if (stopBits.CompareTo("12") == 0) stringOut = stringOut + "-8-" + Resources.Resources_Language.IDS_IMPAR + "-2";

            // An unmatched right code returns the rate text unchanged.
            return stringOut;
        }
    }
}
