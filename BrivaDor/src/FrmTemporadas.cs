/*
 * Edits the daily tariff-period profiles of one contract in a form of ten grids. Each grid's first
 * row shows hours 0 to 23, coloured from color.defColor by the values in ProfilesSeasonal. Nine
 * period buttons choose selColor, and clicking or leaving a grid paints its current cell with that
 * colour. Most user edits set FrmPrincipal.guardarConfig to mark unsaved changes. Saving and the
 * calendar check both read FrmPrincipal.config.temporalTar[numContracte], so ModificaVarTemporal
 * runs before them, while opening a file writes into that same entry and then calls
 * VisualitzaVariables.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Utilities;

namespace BrivaDor
{
    public partial class FrmTemporadas : Form
    {
        #region Funcions  
        //procediment que indicarà per a cada hora per un dia determinat el tipus de color (color de la cel·la)
        private void MostraPerfils(int index)
        {
            // Each case k paints grid grdPk from row k-1 of ProfilesSeasonal, one cell per hour.
            // For example, index 3 reads ProfilesSeasonal[2, 0] to [2, 23] into the 24 cells of
            // grdP3. An index outside 1 to 10 matches no case and paints nothing. Each stored
            // value is used directly as an index into color.defColor, so it must lie within that
            // array's bounds or the lookup throws.
            switch (index)
            {
                case 1:
                    for (int c = 0; c < 24; c++)
                    { 
                        // Only the first row is painted, and the grid must have at least 24 cells
                        // in it for columns 0 to 23.
                        grdP1.Rows[0].Cells[c].Style.BackColor = color.defColor[FrmPrincipal.config.temporalTar[numContracte].ProfilesSeasonal[0, c]];

                    }
                   break;
                case 2:
                    for (int c = 0; c < 24; c++)
                    {
                        grdP2.Rows[0].Cells[c].Style.BackColor = color.defColor[FrmPrincipal.config.temporalTar[numContracte].ProfilesSeasonal[1, c]];

                    }
                   break;
                case 3:
                    for (int c = 0; c < 24; c++)
                    {
                        grdP3.Rows[0].Cells[c].Style.BackColor = color.defColor[FrmPrincipal.config.temporalTar[numContracte].ProfilesSeasonal[2, c]];
                    }
                    break;
                case 4:
                    for (int c = 0; c < 24; c++)
                    {
                        grdP4.Rows[0].Cells[c].Style.BackColor = color.defColor[FrmPrincipal.config.temporalTar[numContracte].ProfilesSeasonal[3, c]];
                    }
                    break;
                case 5:
                    for (int c = 0; c < 24; c++)
                    {
                        grdP5.Rows[0].Cells[c].Style.BackColor = color.defColor[FrmPrincipal.config.temporalTar[numContracte].ProfilesSeasonal[4, c]];

                    }
                    break;
                case 6:
                    for (int c = 0; c < 24; c++)
                    {
                        grdP6.Rows[0].Cells[c].Style.BackColor = color.defColor[FrmPrincipal.config.temporalTar[numContracte].ProfilesSeasonal[5, c]];

                    }
                    break;
                case 7:
                    for (int c = 0; c < 24; c++)
                    {
                        grdP7.Rows[0].Cells[c].Style.BackColor = color.defColor[FrmPrincipal.config.temporalTar[numContracte].ProfilesSeasonal[6, c]];

                    }
                    break;
                case 8:
                    for (int c = 0; c < 24; c++)
                    {
                        grdP8.Rows[0].Cells[c].Style.BackColor = color.defColor[FrmPrincipal.config.temporalTar[numContracte].ProfilesSeasonal[7, c]];

                    }
                    break;
                case 9:
                    for (int c = 0; c < 24; c++)
                    {
                        grdP9.Rows[0].Cells[c].Style.BackColor = color.defColor[FrmPrincipal.config.temporalTar[numContracte].ProfilesSeasonal[8, c]];

                    }
                    break;
                case 10:
                    for (int c = 0; c < 24; c++)
                    {
                        grdP10.Rows[0].Cells[c].Style.BackColor = color.defColor[FrmPrincipal.config.temporalTar[numContracte].ProfilesSeasonal[9, c]];

                    }
                    break;
            }
        }
        //Procediment que retorna l'índex  del color entre 0-9 que s'utilitza durant les temporades
        private byte IndexColor(Color tempColor)
        {
            // Maps a period colour back to its number 0 to 9 by testing the ten named colours in
            // turn and returning at the first match. White and any colour not in the list both
            // give 0, so a result of 0 does not tell them apart. Color equality also compares
            // whether the value is a named colour. A colour with the same ARGB but built another
            // way therefore does not match and also yields 0.
            if (tempColor == Color.White)
                return (0);
            if (tempColor == Color.DarkOrange)
                return (1);
            if (tempColor == Color.Red)
                return (2);
            if (tempColor == Color.Yellow)
                return (3);
            if (tempColor == Color.LimeGreen)
                return (4);
            if (tempColor == Color.DeepSkyBlue)
                return (5);
            if (tempColor == Color.MediumPurple)
                return (6);
            if (tempColor == Color.Fuchsia)
                return (7);
            if (tempColor == Color.DarkKhaki)
                return (8);
            if (tempColor == Color.CornflowerBlue)
                return (9);
            return (0);
        }
        private void grdP1_MouseClick(object sender, MouseEventArgs e)
        {
            // The selection colour is set to the chosen period colour first. The clicked cell is
            // drawn in the selection colour while it is selected, so it already shows the new
            // period.
            grdP1.RowsDefaultCellStyle.SelectionBackColor = color.defColor[selColor];

            // CurrentCell is null when the grid has no current cell, for example when it has no
            // rows. In that case nothing is painted and the change flag is left as it was.
            if (grdP1.CurrentCell != null)
            {
                grdP1.CurrentCell.Style.BackColor = color.defColor[selColor];
                // Only the cell's colour changes here, and the change flag is set. This handler
                // does not write to FrmPrincipal.config.
                FrmPrincipal.guardarConfig = true;
            }
        }

        /// <summary>
        /// Entering the grid, by mouse or keyboard, sets the selection colour before any click. The
        /// highlighted cell then shows the period currently chosen.
        /// </summary>
        private void grdP1_Enter(object sender, EventArgs e)
        {
            grdP1.RowsDefaultCellStyle.SelectionBackColor = color.defColor[selColor];
        }

        /// <summary>
        /// The handlers for grids 2 to 10 repeat the grid 1 logic on their own grid. A change to
        /// one of them has to be made in all ten.
        /// </summary>
        private void grdP2_MouseClick(object sender, MouseEventArgs e)
        {
            grdP2.RowsDefaultCellStyle.SelectionBackColor = color.defColor[selColor];

            if (grdP2.CurrentCell != null)
            {
                grdP2.CurrentCell.Style.BackColor = color.defColor[selColor];
                FrmPrincipal.guardarConfig = true;
            }
        }

        private void grdP2_Enter(object sender, EventArgs e)
        {
            grdP2.RowsDefaultCellStyle.SelectionBackColor = color.defColor[selColor];
        }

        private void grdP3_MouseClick(object sender, MouseEventArgs e)
        {
            grdP3.RowsDefaultCellStyle.SelectionBackColor = color.defColor[selColor];

            if (grdP3.CurrentCell != null)
            {
                grdP3.CurrentCell.Style.BackColor = color.defColor[selColor];
                FrmPrincipal.guardarConfig = true;
            }
        }

        private void grdP3_Enter(object sender, EventArgs e)
        {
            grdP3.RowsDefaultCellStyle.SelectionBackColor = color.defColor[selColor];
        }

        private void grdP4_MouseClick(object sender, MouseEventArgs e)
        {
            grdP4.RowsDefaultCellStyle.SelectionBackColor = color.defColor[selColor];

            if (grdP4.CurrentCell != null)
            {
                grdP4.CurrentCell.Style.BackColor = color.defColor[selColor];
                FrmPrincipal.guardarConfig = true;
            }
        }

        private void grdP4_Enter(object sender, EventArgs e)
        {
            grdP4.RowsDefaultCellStyle.SelectionBackColor = color.defColor[selColor];
        }

        private void grdP5_MouseClick(object sender, MouseEventArgs e)
        {
            grdP5.RowsDefaultCellStyle.SelectionBackColor = color.defColor[selColor];

            if (grdP5.CurrentCell != null)
            {
                grdP5.CurrentCell.Style.BackColor = color.defColor[selColor];
                FrmPrincipal.guardarConfig = true;
            }
        }

        private void grdP5_Enter(object sender, EventArgs e)
        {
            grdP5.RowsDefaultCellStyle.SelectionBackColor = color.defColor[selColor];
        }

        private void grdP6_MouseClick(object sender, MouseEventArgs e)
        {
            grdP6.RowsDefaultCellStyle.SelectionBackColor = color.defColor[selColor];

            if (grdP6.CurrentCell != null)
            {
                grdP6.CurrentCell.Style.BackColor = color.defColor[selColor];
                FrmPrincipal.guardarConfig = true;
            }
        }

        private void grdP6_Enter(object sender, EventArgs e)
        {
            grdP6.RowsDefaultCellStyle.SelectionBackColor = color.defColor[selColor];
        }

        private void grdP7_MouseClick(object sender, MouseEventArgs e)
        {
            grdP7.RowsDefaultCellStyle.SelectionBackColor = color.defColor[selColor];

            if (grdP7.CurrentCell != null)
            {
                grdP7.CurrentCell.Style.BackColor = color.defColor[selColor];
                FrmPrincipal.guardarConfig = true;
            }
        }

        private void grdP7_Enter(object sender, EventArgs e)
        {
            grdP7.RowsDefaultCellStyle.SelectionBackColor = color.defColor[selColor];
        }

        private void grdP8_MouseClick(object sender, MouseEventArgs e)
        {
            grdP8.RowsDefaultCellStyle.SelectionBackColor = color.defColor[selColor];

            if (grdP8.CurrentCell != null)
            {
                grdP8.CurrentCell.Style.BackColor = color.defColor[selColor];
                FrmPrincipal.guardarConfig = true;
            }
        }

        private void grdP8_Enter(object sender, EventArgs e)
        {
            grdP8.RowsDefaultCellStyle.SelectionBackColor = color.defColor[selColor];
        }

        private void grdP9_MouseClick(object sender, MouseEventArgs e)
        {
            grdP9.RowsDefaultCellStyle.SelectionBackColor = color.defColor[selColor];

            if (grdP9.CurrentCell != null)
            {
                grdP9.CurrentCell.Style.BackColor = color.defColor[selColor];
                FrmPrincipal.guardarConfig = true;
            }
        }

        private void grdP9_Enter(object sender, EventArgs e)
        {
            grdP9.RowsDefaultCellStyle.SelectionBackColor = color.defColor[selColor];
        }

        private void grdP10_MouseClick(object sender, MouseEventArgs e)
        {
            grdP10.RowsDefaultCellStyle.SelectionBackColor = color.defColor[selColor];

            if (grdP10.CurrentCell != null)
            {
                grdP10.CurrentCell.Style.BackColor = color.defColor[selColor];
                FrmPrincipal.guardarConfig = true;
            }
        }

        private void grdP10_Enter(object sender, EventArgs e)
        {
            grdP10.RowsDefaultCellStyle.SelectionBackColor = color.defColor[selColor];
        }

        /// <summary>
        /// Each period button sets selColor to its own number, 1 to 9, and then calls
        /// ActivaPerfils. That number is the index the grid handlers use into color.defColor. No
        /// handler here sets 0, the index IndexColor gives for White.
        /// </summary>
        private void optPt1_Click(object sender, EventArgs e)
        {
            selColor = 1;
            ActivaPerfils();
        }

        private void optPt2_Click(object sender, EventArgs e)
        {
            selColor = 2;
            ActivaPerfils();
        }

        private void optPt3_Click(object sender, EventArgs e)
        {
            selColor = 3;
            ActivaPerfils();
        }

        private void optPt4_Click(object sender, EventArgs e)
        {
            selColor = 4;
            ActivaPerfils();
        }

        private void optPt5_Click(object sender, EventArgs e)
        {
            selColor = 5;
            ActivaPerfils();
        }

        private void optPt6_Click(object sender, EventArgs e)
        {
            selColor = 6;
            ActivaPerfils();
        }

        private void optPt7_Click(object sender, EventArgs e)
        {
            selColor = 7;
            ActivaPerfils();
        }

        /// <summary>
        /// Despite the _1 suffix, this handler follows the same pattern as the others and sets 8.
        /// </summary>
        private void optPt8_Click_1(object sender, EventArgs e)
        {
            selColor = 8;
            ActivaPerfils();
        }

        private void optPt9_Click(object sender, EventArgs e)
        {
            selColor = 9;
            ActivaPerfils();
        }

        /// <summary>
        /// This runs whenever focus leaves the grid, including after keyboard-only navigation. The
        /// current cell therefore takes the selected colour even without a click. Unlike the click
        /// handler, it does not set guardarConfig.
        /// </summary>
        private void grdP2_Leave(object sender, EventArgs e)
        {
            if (grdP2.CurrentCell != null)
            {
                grdP2.CurrentCell.Style.BackColor = color.defColor[selColor];
            }
        }

        /// <summary>
        /// This is the same as grdP2_Leave. The ten Leave handlers differ only in which grid they
        /// use.
        /// </summary>
        private void grdP1_Leave(object sender, EventArgs e)
        {
            if (grdP1.CurrentCell != null)
            {
                grdP1.CurrentCell.Style.BackColor = color.defColor[selColor];
            }
        }

        private void grdP3_Leave(object sender, EventArgs e)
        {
            if (grdP3.CurrentCell != null)
            {
                grdP3.CurrentCell.Style.BackColor = color.defColor[selColor];
            }
        }

        private void grdP4_Leave(object sender, EventArgs e)
        {
            if (grdP4.CurrentCell != null)
            {
                grdP4.CurrentCell.Style.BackColor = color.defColor[selColor];
            }
        }

        private void grdP5_Leave(object sender, EventArgs e)
        {
            if (grdP5.CurrentCell != null)
            {
                grdP5.CurrentCell.Style.BackColor = color.defColor[selColor];
            }
        }

        private void grdP6_Leave(object sender, EventArgs e)
        {
            if (grdP6.CurrentCell != null)
            {
                grdP6.CurrentCell.Style.BackColor = color.defColor[selColor];
            }
        }

        private void grdP7_Leave(object sender, EventArgs e)
        {
            if (grdP7.CurrentCell != null)
            {
                grdP7.CurrentCell.Style.BackColor = color.defColor[selColor];
            }
        }

        private void grdP8_Leave(object sender, EventArgs e)
        {
            if (grdP8.CurrentCell != null)
            {
                grdP8.CurrentCell.Style.BackColor = color.defColor[selColor];
            }
        }

        private void grdP9_Leave(object sender, EventArgs e)
        {
            if (grdP9.CurrentCell != null)
            {
                grdP9.CurrentCell.Style.BackColor = color.defColor[selColor];
            }
        }

        private void grdP10_Leave(object sender, EventArgs e)
        {
            if (grdP10.CurrentCell != null)
            {
                grdP10.CurrentCell.Style.BackColor = color.defColor[selColor];
            }
        }

        /// <summary>
        /// ModificaVarTemporal runs before the dialog opens, so the form's edits reach the contract
        /// data even if the user then cancels. The save needs both an OK result and a non-empty
        /// file name.
        /// </summary>
        private void butGuardar_Click(object sender, EventArgs e)
        {
            ModificaVarTemporal();                                                 // passem les modificacions a la variable generica del contracte
            if (sfdFitxer.ShowDialog() == DialogResult.OK && sfdFitxer.FileName != "") // diàleg de recerca del fitxer destí; si s'ha seleccionat un nom de fitxer, procedim a desar les dades de la taula en format XML
            {
                SoftWattFitxer config = new SoftWattFitxer();
                // The save is given 1, the contract number and the number after it; for contract 0
                // that is 1, 0, 1. A new SoftWattFitxer is created for each save and released
                // straight after.
                config.GuardarXML(sfdFitxer.FileName, 1, numContracte, numContracte + 1);
                config = null;
            }
        }
 
        #endregion Fuciones

        /// <summary>
        /// Cancelling the dialog returns before anything is read. ObrirXML takes the same 1 and
        /// numContracte as the save call, but not the upper contract number. VisualitzaVariables
        /// runs only after ObrirXML has returned.
        /// </summary>
        private void butObrir_Click(object sender, EventArgs e)
        {
            if (ofdFitxer.ShowDialog() != DialogResult.OK) return;
            SoftWattFitxer config = new SoftWattFitxer();
            config.ObrirXML(ofdFitxer.FileName, 1, numContracte);
            config = null;
            VisualitzaVariables();
        }


        private void cboTipoTemp_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The season type is the combo position plus 1, the type numbers 1 and 2 used
            // elsewhere, such as in the calendar check.
            tipoTemporada = (byte)(cboTipoTemp.SelectedIndex + 1);
            // Clearing the table drops the rows entered for the previous type. Until new rows are
            // added, tsbPc_Click shows the error message instead of the calendar.
            grdTemporadas.Rows.Clear();                                 // esborrem tota la taula
  
        }

        /// <summary>
        /// The checked button gets a 4-pixel grey border and an unchecked one a 1-pixel black
        /// border, so the active period stands out. The nine buttons share this pattern, each on
        /// its own control.
        /// </summary>
        private void optPt1_CheckedChanged(object sender, EventArgs e)
        {
            if (optPt1.Checked)
            {
                optPt1.FlatAppearance.BorderSize = 4;
                optPt1.FlatAppearance.BorderColor = Color.Gray;
            }
            else
            {
                optPt1.FlatAppearance.BorderSize = 1;
                optPt1.FlatAppearance.BorderColor = Color.Black;
            }
        }

        private void optPt2_CheckedChanged(object sender, EventArgs e)
        {
            if (optPt2.Checked)
            {
                optPt2.FlatAppearance.BorderSize = 4;
                optPt2.FlatAppearance.BorderColor = Color.Gray;

            }
            else
            {
                optPt2.FlatAppearance.BorderSize = 1;
                optPt2.FlatAppearance.BorderColor = Color.Black;
            }
        }

        private void optPt3_CheckedChanged(object sender, EventArgs e)
        {
            if (optPt3.Checked)
            {
                optPt3.FlatAppearance.BorderSize = 4;
                optPt3.FlatAppearance.BorderColor = Color.Gray;

            }
            else
            {
                optPt3.FlatAppearance.BorderSize = 1;
                optPt3.FlatAppearance.BorderColor = Color.Black;
            }
        }

        private void optPt4_CheckedChanged(object sender, EventArgs e)
        {
            if (optPt4.Checked)
            {
                optPt4.FlatAppearance.BorderSize = 4;
                optPt4.FlatAppearance.BorderColor = Color.Gray;
            }
            else
            {
                optPt4.FlatAppearance.BorderSize = 1;
                optPt4.FlatAppearance.BorderColor = Color.Black;
            }
        }

        private void optPt5_CheckedChanged(object sender, EventArgs e)
        {
            if (optPt5.Checked)
            {
                optPt5.FlatAppearance.BorderSize = 4;
                optPt5.FlatAppearance.BorderColor = Color.Gray;

            }
            else
            {
                optPt5.FlatAppearance.BorderSize = 1;
                optPt5.FlatAppearance.BorderColor = Color.Black;
            }
        }

        private void optPt6_CheckedChanged(object sender, EventArgs e)
        {
            if (optPt6.Checked)
            {
                optPt6.FlatAppearance.BorderSize = 4;
                optPt6.FlatAppearance.BorderColor = Color.Gray;

            }
            else
            {
                optPt6.FlatAppearance.BorderSize = 1;
                optPt6.FlatAppearance.BorderColor = Color.Black;
            }
        }

        private void optPt7_CheckedChanged(object sender, EventArgs e)
        {
            if (optPt7.Checked)
            {
                optPt7.FlatAppearance.BorderSize = 4;
                optPt7.FlatAppearance.BorderColor = Color.Gray;
            }
            else
            {
                optPt7.FlatAppearance.BorderSize = 1;
                optPt7.FlatAppearance.BorderColor = Color.Black;
            }
        }

        private void optPt8_CheckedChanged(object sender, EventArgs e)
        {
            if (optPt8.Checked)
            {
                optPt8.FlatAppearance.BorderSize = 4;
                optPt8.FlatAppearance.BorderColor = Color.Gray;

            }
            else
            {
                optPt8.FlatAppearance.BorderSize = 1;
                optPt8.FlatAppearance.BorderColor = Color.Black;
            }
        }

        private void optPt9_CheckedChanged(object sender, EventArgs e)
        {
            if (optPt9.Checked)
            {
                optPt9.FlatAppearance.BorderSize = 4;
                optPt9.FlatAppearance.BorderColor = Color.Gray;
            }
            else
            {
                optPt9.FlatAppearance.BorderSize = 1;
                optPt9.FlatAppearance.BorderColor = Color.Black;
            }
        }

        private void cboSentitEner_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboSentitEner.SelectedIndex == 0)           // si el sentit no està programat
            {
                // The contract state is switched according to the energy direction: false for
                // direction 0 (not programmed), true for import or export.
                EstatContracte(false);
            }
            else                                           // si s'ha seleccionat importació o exportació
            {
                EstatContracte(true);
            }
        }

        private void cboSentitEner_DropDownClosed(object sender, EventArgs e)
        {
            // The direction is marked as changed when the list closes or the arrow keys step it,
            // not on every change of index. A change made through code does not raise this flag.
            FrmPrincipal.guardarConfig = true;
        }
        /// <summary>
        /// Closing the type list always sets the flag, even when the same type was picked again.
        /// The type value itself is stored in cboTipoTemp_SelectionChangeCommitted.
        /// </summary>
        private void cboTipoTemp_DropDownClosed(object sender, EventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }

        /// <summary>
        /// Closing the profile list sets the flag and also calls ActivaPerfils, as the period
        /// buttons do.
        /// </summary>
        private void cboPerfil_DropDownClosed(object sender, EventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
            ActivaPerfils();
        }

        /// <summary>
        /// CloseUp fires when the date picker's calendar closes, whether or not the date changed. A
        /// date typed without opening the calendar does not set the flag through this handler.
        /// </summary>
        private void dtmDia_CloseUp(object sender, EventArgs e)
        {
            FrmPrincipal.guardarConfig = true;
        }

        /// <summary>
        /// This toolbar handler repeats butObrir_Click step for step, so changes to the open
        /// sequence belong in both.
        /// </summary>
        private void tsbObrir_Click(object sender, EventArgs e)
        {
            if (ofdFitxer.ShowDialog() != DialogResult.OK) return;
            SoftWattFitxer config = new SoftWattFitxer();
            config.ObrirXML(ofdFitxer.FileName, 1, numContracte);
            config = null;
            VisualitzaVariables();
        }

        private void tsbPc_Click(object sender, EventArgs e)
        {
            ModificaVarTemporal();                                        // passem les modificacions a la variable generica del contracte
            // TypeSeason and the row count decide whether the calendar opens: type 2 needs at
            // least one row, and type 1 needs at least two. For example, type 1 with a single row
            // shows the error message. The check reads TypeSeason from the contract data after
            // ModificaVarTemporal has run, not from the combo.
            if ((FrmPrincipal.config.temporalTar[numContracte].TypeSeason == 2 && grdTemporadas.Rows.Count > 0) || (FrmPrincipal.config.temporalTar[numContracte].TypeSeason == 1 && grdTemporadas.Rows.Count > 1))  // mentre que la taula tingui alguna entrada
            {
                // The calendar form receives the contract's Season data and its TypeSeason.
                // ShowDialog blocks until the calendar is closed.
                FrmCalendario frmCalendario = new FrmCalendario(FrmPrincipal.config.temporalTar[numContracte].Season, FrmPrincipal.config.temporalTar[numContracte].TypeSeason);
                frmCalendario.ShowDialog();
            }
            else
            {
                // The message asks for at least one season to be configured and is shown modally.
                FrmMissatge frmError = new FrmMissatge("Debe configurar como mínimo una temporada.");
                frmError.ShowDialog();
            }
        }

        /// <summary>
        /// This toolbar handler repeats butGuardar_Click, with the same ModificaVarTemporal step,
        /// dialog check and GuardarXML arguments. Both need to stay in step.
        /// </summary>
        private void tsbGuardar_Click(object sender, EventArgs e)
        {
            ModificaVarTemporal();                                                 // passem les modificacions a la variable generica del contracte
            if (sfdFitxer.ShowDialog() == DialogResult.OK && sfdFitxer.FileName != "") // diàleg de recerca del fitxer destí; si s'ha seleccionat un nom de fitxer, procedim a desar les dades de la taula en format XML
            {
                SoftWattFitxer config = new SoftWattFitxer();
                config.GuardarXML(sfdFitxer.FileName, 1, numContracte,numContracte+1);
                config = null;
            }
        }
 
    }
}
