/*
 * Startup screen that either asks for registration codes or logs a user in before the program
 * continues. The constructor checks values under one SoftWatt registry key. If any is missing or
 * differs, it shows the registration panel with a request code built by CreaClauRegistre.
 * Otherwise it loads users through the Sql helper and shows the login panel, or closes itself
 * after one timer tick when there are no users. btAceptar_Click then either checks the four typed
 * code groups through ComprovaPass, which rebuilds the expected groups from the request code and
 * the stored tick string, or checks user and password against the database.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using System.Data;
using System.Threading;
using Microsoft.Win32;

namespace BrivaDor
{
    public partial class FrmPresentacio : Form
    {
        /// <summary>
        /// Shared by the constructor, which reads the user table, and the accept handler, which
        /// checks the login.
        /// </summary>
        Sql sqlConexio = new Sql();
        #region Variables locals
        /// <summary>
        /// Multiplier that CreaPassRegistre applies to each two-digit group taken from the request
        /// code.
        /// </summary>
        private const double KEY = 2.10102200605e+11;
        /// <summary>
        /// One offset per product type; CreaPassSoftware adds the entry at the index tried by
        /// ComprovaPass, whose five passes cover indices 0 to 4, and the matching index becomes the
        /// stored type.
        /// </summary>
        private long[] keySoft = { 1000000000001L, 2000000000002L, 3000000000003L, 4000000000004L, 5000000000005L };

        /// <summary>
        /// Set to true on every path that ends this form successfully: timer close, accepted
        /// registration and accepted login. Cancelling leaves it unchanged.
        /// </summary>
        public static bool presBt;        

        private CultureInfo cultura;
        private static ResourceManager rm;

        //Variables per generar la password de registre

        private DateTime tiempo;
        private string nEnvia1;
        private string nEnvia2;
        /// <summary>
        /// Twelve-digit string persisted as strData and reused on later runs once stored.
        /// </summary>
        private string dataActual;
        /// <summary>
        /// Last twelve digits of DateTime.Ticks at first creation, persisted as Product Code;
        /// CreaPassSoftware reads it, so CreaClauRegistre must fill it first.
        /// </summary>
        private string ticksActual;

        #endregion
        
        #region Form Presentacio

        /// <summary>
        /// The generated language resources resolve against the UI culture set in the constructor
        /// before this runs.
        /// </summary>
        private void PosarTextes()
        {
            lblCode.Text = BrivaDor.Resources.Resources_Language.frmPresentacion_lblCode;
            lblPass.Text = BrivaDor.Resources.Resources_Language.frmPresentacion_lblPass;
            lblRegister.Text = BrivaDor.Resources.Resources_Language.frmPresentacion_lblRegister;
            lblUser.Text = BrivaDor.Resources.Resources_Language.frmPresentacion_lblUser;
        }

        public FrmPresentacio()
        {
            // The UI culture is set before InitializeComponent so that ApplyResources loads layout
            // and texts for the same culture used for formatting.
            cultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentUICulture = cultura;
            
            InitializeComponent();
            PosarTextes();
            
            lblVersion.Text = "v." + FrmPrincipal.versioSoftware;         

            // Unregistered: the request code fills two read-only boxes, the first with the two
            // five-hex-digit groups from the date string and the second with the tick string in
            // hex.
            if (!ComprovaRegistre())
            {
                string[] nEnvia = new string[3];
                pnlUser.Visible = false;
                pnlRegistre.Visible = true;
                nEnvia = CreaClauRegistre();
                txtCode.Text = nEnvia[0] + nEnvia[1];
                txtCode2.Text = nEnvia[2];
            }
            else
            {
                pnlRegistre.Visible = false;
                // LLegirUsuaris fills the shared user table by reference; a null or empty table
                // skips the login.
                sqlConexio.LLegirUsuaris(ref Configuracio.TaulaUser);
                if (Configuracio.TaulaUser != null)
                {
                    if (Configuracio.TaulaUser.Length > 0)
                    {
                        pnlUser.Visible = true;
                    }
                    else
                    {
                        // No users: the buttons are hidden, so only the timer, after its 1000 ms
                        // interval, closes the form, with UserConnectat set to 2047 as after a
                        // successful registration.
                        pnlUser.Visible = false;
                        tmrTemps.Enabled = true;
                        btAceptar.Visible = false;
                        btCancelar.Visible = false;
                        Configuracio.UserConnectat = 2047;
                    }
                }
                else
                {
                    pnlUser.Visible = false;
                    tmrTemps.Enabled = true;
                    btAceptar.Visible = false;
                    btCancelar.Visible = false;
                    Configuracio.UserConnectat = 2047;
                }
            }
        }

        #endregion

        #region Contrasenyes

        /// <summary>
        /// Returns true only if Subversion and ProductNumber equal the values RegistraProducte
        /// writes, Product Code exists, and Type starts with "s". The character after "s" becomes
        /// SoftType, so "s3" gives 3. The first missing or mismatched value returns false before
        /// later values are looked at.
        /// </summary>
        private bool ComprovaRegistre()
        {
            //Comprova que el software estigui registrat al sistema
            object tipus = Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\BRIROVIA\\SoftWatt", "Subversion", null);
            object tipus2 = Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\BRIROVIA\\SoftWatt", "ProductNumber", null);
            object tipus3 = Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\BRIROVIA\\SoftWatt", "Product Code", null);
            object tipus4 = Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\BRIROVIA\\SoftWatt", "Type", null);

            if (tipus == null)
            {
                return false;
            }
            else
            {
                if (tipus.ToString() != "1.0c")
                {
                    return false;
                }
            }
            if (tipus2 == null)
            {
                return false;
            }
            else
            {
                if (tipus2.ToString() != "23F4A4654WWXZP")
                {
                    return false;
                }
            }
            if (tipus3 == null)
            {
                return false;
            }
            if (tipus4 == null)
            {
                return false;
            }
            else
            {
                if (tipus4.ToString().StartsWith("s"))
                {
                    Configuracio.SoftType = Convert.ToUInt16(tipus4.ToString().Substring(1, 1));
                }
                else
                {
                    return false;
                }
            }
            return true;            
        }

        /// <summary>
        /// Builds the request code from registry values, creating them from the current time only
        /// when they are absent, so the code stays the same across runs. Returns three hex strings:
        /// the first six digits of strData, its last six digits, and the tick string.
        /// </summary>
        private string[] CreaClauRegistre()
        {
            object nSwitch;
            object ticksV;
            string hora;
            string minut;
            string segon;
            string dia;
            string mes;
            string any;
            string[] retorn = new string[3];

            tiempo = DateTime.Now;

            hora = tiempo.Hour.ToString("00");
            minut = tiempo.Minute.ToString("00");
            segon = tiempo.Second.ToString("00");

            dia = tiempo.Day.ToString("00");
            mes = tiempo.Month.ToString("00");
            any = (tiempo.Year - 2000).ToString("00");

            // Ticks has more than twelve digits, so only the last twelve are kept, which keeps the
            // later Int64 conversions in range.
            long num = tiempo.Ticks;
            string numStr = num.ToString();
            if (numStr.Length > 12)
            {
                numStr = numStr.Substring(numStr.Length - 12);
            }
            num = Convert.ToInt64(numStr);

            nSwitch = Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\BRIROVIA\\SoftWatt", "strData", null);
            if (nSwitch == null || nSwitch.ToString() == "")
            {
                // Two-digit fields interleaved as hour, day, minute, month, second, year, so the
                // first six digits are hour-day-minute and the last six month-second-year.
                dataActual = hora + dia + minut + mes + segon + any;
                Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\BRIROVIA\\SoftWatt", "strData", dataActual);
            }
            else
            {
                dataActual = nSwitch.ToString();
            }

            // Writing Product Code here also satisfies its presence check in ComprovaRegistre on
            // the next start.
            ticksV = Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\BRIROVIA\\SoftWatt", "Product Code", null);
            if (ticksV == null || ticksV.ToString() == "")
            {
                ticksActual = num.ToString();
                Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\BRIROVIA\\SoftWatt", "Product Code", ticksActual);
            }
            else
            {
                ticksActual = ticksV.ToString();
            }
            // A six-digit decimal is at most 999999, which is F423F in hex, so X5 yields exactly
            // five characters; "123456" becomes "1E240". txtCode therefore holds ten hex
            // characters that CreaPassRegistre splits at position 5.
            retorn[0] = Convert.ToUInt32(dataActual.Substring(0, 6)).ToString("X5");
            retorn[1] = Convert.ToUInt32(dataActual.Substring(6, 6)).ToString("X5");
            retorn[2] = Convert.ToInt64(ticksActual).ToString("X5");
            return retorn;
        }

        /// <summary>
        /// Rebuilds the expected first two registration groups from the request code on screen.
        /// Returns "0" and "1" when strData is absent.
        /// </summary>
        private string[] CreaPassRegistre()
        {
            object switcheroo;
            string clau1;
            string clau2;
            double valorA;
            double valorB;
            double valorC;
            string[] retorn = new string[2];

            switcheroo = Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\BRIROVIA\\SoftWatt", "strData", null);
            if (switcheroo == null)
            {
                retorn[0] = "0";
                retorn[1] = "1";
            }
            else
            {
                // A leading zero digit sends the last four characters to Int16 parsing. A
                // five-character result starting with "-" keeps its four digits behind a zero, and
                // any five-character result gets a leading zero so that clau1 has six digits.
                if (txtCode.Text[0] == '0')
                {
                    clau1 = System.Int16.Parse(txtCode.Text.Substring(1, 4), NumberStyles.HexNumber).ToString();
                }
                else
                {
                    clau1 = System.Int32.Parse(txtCode.Text.Substring(0, 5), NumberStyles.HexNumber).ToString();
                }
                if (clau1.Length == 5)
                {
                    if (clau1.StartsWith("-"))
                    {
                        clau1 = clau1.Substring(1, 4);
                        clau1 = "0" + clau1;
                    }
                    clau1 = "0" + clau1;
                }

                if (txtCode.Text[5] == '0')
                {
                    clau2 = System.Int16.Parse(txtCode.Text.Substring(6, 4), NumberStyles.HexNumber).ToString();
                }
                else
                {
                    clau2 = System.Int32.Parse(txtCode.Text.Substring(5, 5), NumberStyles.HexNumber).ToString();
                }
                if (clau2.Length == 5) clau2 = "0" + clau2;

                // Takes digits 0-1 and 4-5 of the first half and 2-3 of the second half, which
                // under the layout built in CreaClauRegistre are hour, minute and second.
                string clauA = clau1.Substring(0, 2);
                string clauB = clau1.Substring(4, 2);
                string clauC = clau2.Substring(2, 2);
                valorA = KEY * Convert.ToUInt32(clauA);
                valorB = KEY * Convert.ToUInt32(clauB);
                valorC = KEY * Convert.ToUInt32(clauC);
                // The first twelve digits of the sum's decimal text are cut into two six-digit
                // groups, each written as five hex characters, to match txtRegCod1 and txtRegCod2.
                clau1 = (valorA + valorB + valorC).ToString();
                retorn[0] = Convert.ToUInt32(clau1.Substring(0, 6)).ToString("X5");
                retorn[1] = Convert.ToUInt32(clau1.Substring(6, 6)).ToString("X5");
            }
            return retorn;
        }

        /// <summary>
        /// Expected third and fourth groups for one product type: ticksActual plus keySoft[index],
        /// then digits 0-4 and 6-11 of the sum in hex, with the sixth digit left out. Needs
        /// ticksActual set by CreaClauRegistre.
        /// </summary>
        private string[] CreaPassSoftware(int index)
        {
            string clau1;
            long ticksV;
            long retros;
            string[] retorn = new string[2];

            ticksV = Convert.ToInt64(ticksActual);
            retros = ticksV + keySoft[index];
            clau1 = retros.ToString();

            retorn[0] = Convert.ToUInt32(clau1.Substring(0, 5)).ToString("X5");
            retorn[1] = Convert.ToUInt32(clau1.Substring(6, 6)).ToString("X5");

            return retorn;
        }

        /// <summary>
        /// The first pair must match CreaPassRegistre or the check fails at once. The second pair
        /// is tried against each of the five product types, and the first match stores "s" plus its
        /// index as Type and sets SoftType, which ComprovaRegistre reads back on later starts.
        /// </summary>
        private bool ComprovaPass(string strWrite)
        {
            bool correcte = false;

            string[] strPass = new string[2];
            strPass = CreaPassRegistre();
            if ((txtRegCod1.Text == strPass[0]) && (txtRegCod2.Text == strPass[1]))
            {
                correcte = true;
            }
            else
            {
                return false;
            }


            for (int i = 0; i < 5; i++)
            {
                strPass = CreaPassSoftware(i);
                if ((txtRegCod3.Text == strPass[0]) && (txtRegCod4.Text == strPass[1]))
                {
                    correcte = true;
                    Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\BRIROVIA\\SoftWatt", "Type", "s" + i);
                    Configuracio.SoftType = Convert.ToUInt16(i);
                    break;
                }
                else
                {
                    correcte = false;
                }
            }
            return correcte;
        }

        /// <summary>
        /// Writes the two values ComprovaRegistre compares literally; since Product Code and Type
        /// are already written, the next start passes the registry check.
        /// </summary>
        private void RegistraProducte()
        {
            string vers = "1.0c";

            Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\BRIROVIA\\SoftWatt", "Subversion", vers);

            vers = "23F4A4654WWXZP";

            Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\BRIROVIA\\SoftWatt", "ProductNumber", vers);
        }

        #endregion

        #region Events

        /// <summary>
        /// Disabling the timer first stops further ticks, so the form closes only once.
        /// </summary>
        private void tmrTemps_Tick(object sender, EventArgs e)
        {
            tmrTemps.Enabled = false;
            presBt = true;
            Close();
        }

        private void btAceptar_Click(object sender, EventArgs e)
        {
            // The visible panel decides the mode: registration codes when unregistered, otherwise
            // user login.
            if (pnlRegistre.Visible)
            {
                FrmMissatge f;
                if (ComprovaPass(txtRegCod1.Text + txtRegCod2.Text))
                {
                    // The registry is written only after the codes match, and before closing, so
                    // the next start skips this panel.
                    RegistraProducte();
                    f = new FrmMissatge(BrivaDor.Resources.Resources_Language.msg_Info13);
                    f.ShowDialog();
                    presBt = true;
                    Configuracio.UserConnectat = 2047;
                    this.Close();
                }
                else
                {
                    f = new FrmMissatge(BrivaDor.Resources.Resources_Language.msg_Info14);
                    f.ShowDialog();
                }                
            }
            else
            {
                // The user database is initialised before each check; ComprovaUsuari receives
                // UserConnectat by reference.
                sqlConexio.IniciarBDUsuaris();

                if (sqlConexio.ComprovaUsuari(txtUsuari.Text, txtPass.Text, ref Configuracio.UserConnectat))
                {
                    presBt = true;
                    this.Close();
                }
                else
                {
                    FrmMissatge f2 = new FrmMissatge(BrivaDor.Resources.Resources_Language.msg_Info14);
                    f2.ShowDialog();
                }
            }            
        }

        /// <summary>
        /// Empty handler; the designer gives this button DialogResult Cancel, so a modal form
        /// closes on click without setting presBt.
        /// </summary>
        private void btCancelar_Click(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
