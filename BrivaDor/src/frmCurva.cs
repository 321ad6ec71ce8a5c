/*
 * Edits the periods of two curves held in FrmPrincipal.config. Each curve is either disabled,
 * stored as 255, or given a period of 1 to 253 taken from its up-down box. ActualitzaVarTemporals
 * loads temporalPeriodCurve from protocolIEC870.PeriodCurve, VisualitzaVariables shows it,
 * ModificaVarTemporal writes the controls back into it when the form closes, and ActualitzaSetup
 * stores it into protocolIEC870.PeriodCurve. Changes to the radios or up-down boxes set
 * FrmPrincipal.guardarConfig.
 */
using System;

namespace BrivaDor
{
    public partial class FrmCurva:System.Windows.Forms.Form
    {
   	    #region VARIABLES GLOBALS PER AQUEST FORM

        #endregion

        #region INICIALITZACIONS

        /// <summary>
        /// The constructor reads temporalPeriodCurve, so that array must already hold at least two
        /// entries when the form is built.
        /// </summary>
        public FrmCurva()
        {
            InitializeComponent();
            PosarTextes();
            VisualitzaVariables();
            FrmPrincipal.VigilaCanvis(nudMin1, nudMin2);
		}

   	    private void PosarTextes()
   	    {
            this.Text                   = Resources.Resources_Language.frmCurva;

            // Both group boxes share one localized title and are told apart only by the " 1" and "
            // 2" suffixes.
            grpCurva1.Text = Resources.Resources_Language.frmCurva_grpCurva + " 1";
            grpCurva2.Text = Resources.Resources_Language.frmCurva_grpCurva + " 2";
            lblMin1.Text = Resources.Resources_Language.frmCurva_lblMin;
            lblMin2.Text = Resources.Resources_Language.frmCurva_lblMin;
            rdoDeshabilita1.Text = Resources.Resources_Language.frmCurva_rdoDeshabilita;
            rdoDeshabilita2.Text = Resources.Resources_Language.frmCurva_rdoDeshabilita;
            rdoPeriodo1.Text = Resources.Resources_Language.frmCurva_rdoPeriodo;
            rdoPeriodo2.Text = Resources.Resources_Language.frmCurva_rdoPeriodo;
   	    }

        public void ActualitzaVarTemporals()
        {
            FrmPrincipal.config.temporalPeriodCurve = FrmPrincipal.config.protocolIEC870.PeriodCurve;
        }

        /// <summary>
        /// Checking a radio here raises its CheckedChanged handler, which sets
        /// FrmPrincipal.guardarConfig, so showing a disabled curve also sets that flag. A stored
        /// 254 matches neither branch and leaves the designer defaults: period selected, value 1.
        /// </summary>
        public void VisualitzaVariables()
        {
            //CURVA 1
            if (FrmPrincipal.config.temporalPeriodCurve[0] == 255)
            {
                rdoDeshabilita1.Checked = true;
            }
            else if (FrmPrincipal.config.temporalPeriodCurve[0] < 254)
            {
                rdoPeriodo1.Checked = true;
                nudMin1.Value = FrmPrincipal.config.temporalPeriodCurve[0];
            }
            //CURVA 2
            if (FrmPrincipal.config.temporalPeriodCurve[1] == 255)
            {
                rdoDeshabilita2.Checked = true;
            }
            else if (FrmPrincipal.config.temporalPeriodCurve[1] < 254)
            {
                rdoPeriodo2.Checked = true;
                nudMin2.Value = FrmPrincipal.config.temporalPeriodCurve[1];
            }

        }

        public void ModificaVarTemporal()
        {
            // Moves focus off the up-down boxes so that text still being typed is committed to
            // Value before it is read below.
            grpCurva1.Focus();;
            //CURVA 1
            if (rdoDeshabilita1.Checked == true)
            {
                FrmPrincipal.config.temporalPeriodCurve[0] = 255;
            }
            else if (rdoPeriodo1.Checked == true)
            {
                // The designer limits the box to 1..253, so the value fits a byte and never equals
                // the 255 disabled marker.
                FrmPrincipal.config.temporalPeriodCurve[0] = Convert.ToByte(nudMin1.Value);
            }
            //CURVA 2
            if (rdoDeshabilita2.Checked == true)
            {
                FrmPrincipal.config.temporalPeriodCurve[1] = 255;
            }
            else if (rdoPeriodo2.Checked == true)
            {
                FrmPrincipal.config.temporalPeriodCurve[1] = Convert.ToByte(nudMin2.Value);
            }
        }


        /// <summary>
        /// Call this after ModificaVarTemporal so that the values taken from the controls are the
        /// ones stored.
        /// </summary>
        public void ActualitzaSetup()
        {
            FrmPrincipal.config.protocolIEC870.PeriodCurve = FrmPrincipal.config.temporalPeriodCurve;
        }
        #endregion

        //****************************************************************
        //                           CONTROLS
        //****************************************************************

        #region RADIOBOTONS
        private void rdoPeriodo1_CheckedChanged(object sender, EventArgs e)
        {
            // Both radios sit in the same group box, so switching between them runs both handlers;
            // only the newly checked one changes nudMin1.Enabled.
            if (rdoPeriodo1.Checked == true)
            {
                nudMin1.Enabled = true;

            }
            FrmPrincipal.guardarConfig = true;
        }

        private void rdoDeshabilita1_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDeshabilita1.Checked == true)
            {
                nudMin1.Enabled = false;
            }
            FrmPrincipal.guardarConfig = true;
        }

        private void rdoPeriodo2_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoPeriodo2.Checked == true)
            {
                nudMin2.Enabled = true;

            }
            FrmPrincipal.guardarConfig = true;
        }

        private void rdoDeshabilita2_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDeshabilita2.Checked == true)
            {
                nudMin2.Enabled = false;
            }
            FrmPrincipal.guardarConfig = true;
        }



              #endregion

        #region TANCAR FORM
        /// <summary>
        /// Closing the form, however it is closed, is what copies the on-screen choices into
        /// temporalPeriodCurve.
        /// </summary>
        private void FrmCurva_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            ModificaVarTemporal();
        }
        #endregion

        #region ALTRES CONTROLS
        private void nudMin1_Click(object sender, EventArgs e)
        {
            // A click counts as a change even when the value stays the same.
            FrmPrincipal.guardarConfig = true;
        }

        private void nudMin1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Every key press sets the flag, including keys the box does not accept.
            FrmPrincipal.guardarConfig = true;
        }

        private void nudMin2_Click(object sender, EventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }

        private void nudMin2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }



        #endregion


    }
}
