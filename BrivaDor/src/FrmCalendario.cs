/*
 * Shows a year of season calendars as twelve month grids coloured by profile, and can print a
 * snapshot of the form. The constructor takes an array of TypeDateProtocol entries. In mode 1 it
 * first swaps them for a five-entry layout built from two configured change dates; otherwise it
 * keeps them and fills a profile legend. CreaTemporadas groups entries by their work-day/holiday
 * type pair into cadPerfil and gives each entry a colour index. It then walks the months calling
 * CreaGrupDies, which builds per-day items and hands them to PintaCalendari for the matching month
 * control. Printing copies the window into a bitmap with GDI BitBlt and draws that bitmap on the
 * page.
 */
namespace BrivaDor
{
  using System;
  using System.Collections;
  using System.ComponentModel;
  using System.Drawing;
  using System.Drawing.Imaging;
  using System.Drawing.Printing;
  using System.Windows.Forms;
  using System.Runtime.InteropServices;

  using static Iec870.ProtocolIec870;
  using Pabo.Calendar;

  using BrivaDor.Resources;

  /// <summary>
  /// Formulario de representación de los calendarios de temporada.
  /// Representa los calendarios de tipo TypeDateProtocol
  /// </summary>
  public class FrmCalendario : Form
  {
    #region variables
    /// <summary>
    /// Colour palette. defColor is indexed by the values in numColor, which start at 1, so the
    /// calendar painting here never uses index 0.
    /// </summary>
    Configuracio.tipoColor color = new Configuracio.tipoColor(0);
    /// <summary>
    /// Entries being drawn, in date order. Entry 0's date is never read: its colour fills from
    /// January until the next entry. Only Month and Day of the later DateConfig values are read.
    /// PintaEstacional assigns its own array here and leaves the caller's array untouched.
    /// </summary>
    TypeDateProtocol[] temppPintar;
    /// <summary>
    /// Parallel to temppPintar: numColor[i] is 1 plus the position of entry i's profile string in
    /// cadPerfil. For example, profiles "11","22","11" give 1,2,1.
    /// </summary>
    int[] numColor;
    /// <summary>
    /// One calendar control per month, January to December; PintaCalendari picks one by month
    /// number.
    /// </summary>
    private Pabo.Calendar.MonthCalendar monGener;
    private Pabo.Calendar.MonthCalendar monFebrer;
    private Pabo.Calendar.MonthCalendar monMarzo;
    private Pabo.Calendar.MonthCalendar monAbril;
    private Pabo.Calendar.MonthCalendar monMaig;
    private Pabo.Calendar.MonthCalendar monJuny;
    private Pabo.Calendar.MonthCalendar monJuliol;
    private Pabo.Calendar.MonthCalendar monAgost;
    private Pabo.Calendar.MonthCalendar monSeptembre;
    private Pabo.Calendar.MonthCalendar monOctubre;
    private Pabo.Calendar.MonthCalendar monNovembre;
    private Pabo.Calendar.MonthCalendar monDesembre;
    private System.Windows.Forms.Label lblPeriod1;
    private System.Windows.Forms.Panel pnlTemporadas;
    private System.Windows.Forms.Label lblFes1;
    private System.Windows.Forms.Label lblLab1;
    private System.Windows.Forms.Label lblPerfil1;
    /// <summary>
    /// Legend row n (1 to 12) shows cadPerfil[n-1]. lblTn is the coloured swatch, lblLn holds the
    /// work-day part of the profile string and lblFn the holiday part.
    /// </summary>
    private System.Windows.Forms.Label lblF1;
    private System.Windows.Forms.Label lblL1;
    private System.Windows.Forms.Label lblT1;
    private System.Windows.Forms.Label lblF9;
    private System.Windows.Forms.Label lblL9;
    private System.Windows.Forms.Label lblT9;
    private System.Windows.Forms.Label lblF8;
    private System.Windows.Forms.Label lblL8;
    private System.Windows.Forms.Label lblT8;
    private System.Windows.Forms.Label lblF7;
    private System.Windows.Forms.Label lblL7;
    private System.Windows.Forms.Label lblT7;
    private System.Windows.Forms.Label lblF6;
    private System.Windows.Forms.Label lblL6;
    private System.Windows.Forms.Label lblT6;
    private System.Windows.Forms.Label lblF5;
    private System.Windows.Forms.Label lblL5;
    private System.Windows.Forms.Label lblT5;
    private System.Windows.Forms.Label lblF4;
    private System.Windows.Forms.Label lblL4;
    private System.Windows.Forms.Label lblT4;
    private System.Windows.Forms.Label lblF3;
    private System.Windows.Forms.Label lblL3;
    private System.Windows.Forms.Label lblT3;
    private System.Windows.Forms.Label lblF2;
    private System.Windows.Forms.Label lblL2;
    private System.Windows.Forms.Label lblT2;
    private Pabo.Calendar.DateItem dateItem1;
    private System.Windows.Forms.Panel pnlEstacional;
    private System.Windows.Forms.Label lblDiaCambio;
    /// <summary>
    /// Seasonal legend: lblEs1 and lblEs2 get the work-day and holiday types of the first incoming
    /// entry, lblEs3 and lblEs4 those of the second.
    /// </summary>
    private System.Windows.Forms.Label lblEs4;
    private System.Windows.Forms.Label lblEs3;
    private System.Windows.Forms.Label lblVerano;
    private System.Windows.Forms.Label lblEs2;
    private System.Windows.Forms.Label lblEs1;
    private System.Windows.Forms.Label lblInvierno;
    private System.Windows.Forms.Label lblFes2;
    private System.Windows.Forms.Label lblLab2;
    private System.Windows.Forms.Label lblPerfil2;
    private System.Windows.Forms.Label lblPeriod2;
    private System.Windows.Forms.Button printButton;
    private System.Drawing.Printing.PrintDocument printDocument1;
    /// <summary>
    /// Snapshot filled by CaptureScreen and drawn by the print handler; it stays null until the
    /// print button has been pressed once.
    /// </summary>
    private Bitmap memoryImage;
    private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
    private System.Windows.Forms.Label lblF12;
    private System.Windows.Forms.Label lblL12;
    private System.Windows.Forms.Label lblT12;
    private System.Windows.Forms.Label lblF11;
    private System.Windows.Forms.Label lblL11;
    private System.Windows.Forms.Label lblT11;
    private System.Windows.Forms.Label lblF10;
    private System.Windows.Forms.Label lblL10;
    private System.Windows.Forms.Label lblT10;
    /// <summary>
    /// Distinct profile strings (TypeWorkDay text followed by TypeHolDay text) in first-seen order.
    /// The list index decides both the colour index (index + 1) and the legend row. It is filled
    /// once, on the constructor path, and never cleared.
    /// </summary>
    ArrayList cadPerfil = new ArrayList();

    /// <summary>
    /// Componentes a destruir con el Dispose
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    #endregion


    #region private methods
    //-------------------------------------------------------------
    //    Methodes privats
    //-------------------------------------------------------------
    /// <summary>
    /// Captura la imagen del formulario
    /// </summary>
    private void CaptureScreen()
    {
      // The bitmap is sized to the whole form (Size), but the copy below covers only
      // ClientRectangle, so the strip beyond the client size is not filled by the copy.
      Graphics mygraphics = this.CreateGraphics();
      Size s = Size;
      memoryImage = new Bitmap(s.Width, s.Height, mygraphics);
      Graphics memoryGraphics = Graphics.FromImage(memoryImage);
      // GetHdc locks each Graphics, so no Graphics drawing may run until ReleaseHdc. The GDI call
      // copies the on-screen pixels of the form, starting at its client origin, into the bitmap.
      IntPtr dc1 = mygraphics.GetHdc();
      IntPtr dc2 = memoryGraphics.GetHdc();
      BitBlt(dc2, 0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height, dc1, 0, 0, 13369376);
      mygraphics.ReleaseHdc(dc1);
      memoryGraphics.ReleaseHdc(dc2);
    }
    /// <summary>
    /// Funcion para la impresión del formulario
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
    {
      // Draws the last snapshot at the page's top-left corner. memoryImage must already be set,
      // which printButton_Click ensures by capturing first.
      e.Graphics.DrawImage(memoryImage, 0, 0);
    }
    /// <summary>
    /// Muestra la ventana de impresión
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void printButton_Click(object sender, System.EventArgs e)
    {
      // Capture runs before the preview opens, while only the form is showing, so the dialog is
      // not in the snapshot and PrintPage has an image to draw.
      CaptureScreen();
      printPreviewDialog1.Document = printDocument1;
      // Landscape is set on the document's default settings before the preview renders any page.
      printDocument1.DefaultPageSettings.Landscape = true;
      printPreviewDialog1.ShowDialog();
    }
    /// <summary>
    /// Crea el calendario a representar
    /// </summary>
    private void CreaTemporadas()
    {
      int numDia = 0;

      // Requires at least one entry. Seeding the list with entry 0's profile puts it at index 0,
      // so the first season always gets colour 1; the loop below then finds it again for i = 0 and
      // adds nothing.
      string temp = temppPintar[0].TypeWorkDay.ToString() + temppPintar[0].TypeHolDay.ToString();
      numColor = new int[temppPintar.Length];
      cadPerfil.Add(temp);
      bool trobat = false;
      for (int i = 0; i < temppPintar.Length; i++)
      {
        trobat = false;
        // Profiles are compared as concatenated text: work-day 1 with holiday 12 and work-day 11
        // with holiday 2 both give "112".
        temp = temppPintar[i].TypeWorkDay.ToString() + temppPintar[i].TypeHolDay.ToString();
        for (int k = 0; k < cadPerfil.Count; k++)
        {
          if (cadPerfil[k].Equals(temp))
          {
            trobat = true;
            break;
          }
        }
        if (!trobat)
          cadPerfil.Add(temppPintar[i].TypeWorkDay.ToString() + temppPintar[i].TypeHolDay.ToString());
      }
      for (int i = 0; i < temppPintar.Length; i++)
      {
        temp = temppPintar[i].TypeWorkDay.ToString() + temppPintar[i].TypeHolDay.ToString();
        // IndexOf finds every string here because the previous loop added each entry's profile, so
        // numColor values run from 1 to cadPerfil.Count.
        numDia = cadPerfil.IndexOf(temp);
        numColor[i] = numDia + 1;
      }
      int year = System.DateTime.Now.Year;

      // indexTemppPintar marks the entry in force; each pass compares month j with the next
      // entry's month. Take entries 1 Jan (colour 1), 15 Apr (2) and 1 Oct (3). January to March
      // are painted in colour 1. At j = 4, April gets colour 1, then colour 2 from the 15th. At j
      // = 5 the (j - 1) branch repaints that tail, advances the index, and j-- reruns May, now in
      // colour 2. At j = 10 October gets colour 3, the index advances, and the last-entry branch
      // paints October to December in colour 3.
      int indexTemppPintar = 0;
      for (int j = 1; j < 13; j++)
      {
        // Once the current entry is the last one, every remaining month takes its colour.
        if ((indexTemppPintar + 1) == temppPintar.Length)
          CreaGrupDies(j, 1, numColor[indexTemppPintar]);
        else
        {
          if (j < temppPintar[indexTemppPintar + 1].DateConfig.Month)
          {
            CreaGrupDies(j, 1, numColor[indexTemppPintar]);
          }
          else
          {
            if (j == temppPintar[indexTemppPintar + 1].DateConfig.Month)
            {
              // A change on day 1 covers the whole month with the next colour. Advancing the index
              // and undoing the loop step makes the same month be checked again against the entry
              // after that.
              if (temppPintar[indexTemppPintar + 1].DateConfig.Day == 1)
              {
                CreaGrupDies(j, 1, numColor[indexTemppPintar + 1]);
                if (indexTemppPintar < temppPintar.Length)
                  indexTemppPintar++;

                j--;
              }
              else
              {
                // A mid-month change paints the month in the current colour, then the tail from
                // the change day in the next colour. The index is advanced only on the following
                // pass, by the (j - 1) branch.
                CreaGrupDies(j, 1, numColor[indexTemppPintar]);
                CreaGrupDies(j, temppPintar[indexTemppPintar + 1].DateConfig.Day, numColor[indexTemppPintar + 1]);
              }
            }
            else
            {
              // Reached one month after a mid-month change: it repaints that tail, moves to the
              // next entry and reruns month j under it. If the next entry's month lies further
              // behind j, this pass paints nothing, which is why entries must be in date order.
              if ((j - 1) == temppPintar[indexTemppPintar + 1].DateConfig.Month)
              {
                CreaGrupDies(j - 1, temppPintar[indexTemppPintar + 1].DateConfig.Day, numColor[indexTemppPintar + 1]);
                if (indexTemppPintar < temppPintar.Length)
                  indexTemppPintar++;

                j--;
              }
            }
          }
        }
      }
    }
    /// <summary>
    /// Crea los grupos de dias con un periodo determinado.
    /// </summary>
    /// <param name="mes"></param>
    /// <param name="dia"></param>
    private void CreaGrupDies(int mes, int dia, int indexColor)
    {
      // Only the current year is used, whatever year the entry dates carry, so February has 28 or
      // 29 days depending on today's date.
      int year = System.DateTime.Now.Year;
      int diesMes = System.DateTime.DaysInMonth(year, mes);

      DateItem[] dies;
      // Items run from dia to the last day of the month. April with dia = 15 gives 30 - 15 + 1 =
      // 16 items, the 15th to the 30th; dia = 1 gives the whole month by the same count.
      if (dia == 1)
        dies = new DateItem[diesMes];
      else
        dies = new DateItem[diesMes - dia + 1];
      dies.Initialize();

      for (int i = 0; i < dies.Length; i++)
      {
        dies[i] = new DateItem();
        dies[i].Date = new DateTime(year, mes, dia);
        // The same palette colour goes into both back-colour slots, so every day of the group gets
        // one colour.
        dies[i].BackColor1 = color.defColor[indexColor];
        dies[i].BackColor2 = color.defColor[indexColor];
        dia++;
      }

      PintaCalendari(mes, dies);
    }
    /// <summary>
    /// Genera y pinta el calendario de un mes
    /// </summary>
    /// <param name="mes"></param>
    /// <param name="dias"></param>
    private void PintaCalendari(int mes, DateItem[] dias)
    {
      // Month numbers outside 1 to 12 match no case and are ignored. Each control's year is reset
      // to the current year, replacing the year set in InitializeComponent, so the grids show the
      // year CreaGrupDies built the dates in.
      switch (mes)
      {

        #region enero
        case 1:
          monGener.ActiveMonth.Year = System.DateTime.Now.Year;
          monGener.AddDateInfo(dias);
          break;
        #endregion

        #region febrero
        case 2:
          monFebrer.AddDateInfo(dias);
          monFebrer.ActiveMonth.Year = System.DateTime.Now.Year;
          break;
        #endregion

        #region marzo
        case 3:
          monMarzo.AddDateInfo(dias);
          monMarzo.ActiveMonth.Year = System.DateTime.Now.Year;
          break;
        #endregion

        #region abril
        case 4:
          monAbril.AddDateInfo(dias);
          monAbril.ActiveMonth.Year = System.DateTime.Now.Year;
          break;
        #endregion

        #region mayo
        case 5:
          monMaig.AddDateInfo(dias);
          monMaig.ActiveMonth.Year = System.DateTime.Now.Year;
          break;
        #endregion

        #region junio
        case 6:
          monJuny.AddDateInfo(dias);
          monJuny.ActiveMonth.Year = System.DateTime.Now.Year;
          break;
        #endregion

        #region julio
        case 7:
          monJuliol.AddDateInfo(dias);
          monJuliol.ActiveMonth.Year = System.DateTime.Now.Year;
          break;
        #endregion

        #region agosto
        case 8:
          monAgost.AddDateInfo(dias);
          monAgost.ActiveMonth.Year = System.DateTime.Now.Year;
          break;
        #endregion

        #region Septiembre
        case 9:
          monSeptembre.AddDateInfo(dias);
          monSeptembre.ActiveMonth.Year = System.DateTime.Now.Year;
          break;
        #endregion

        #region octubre
        case 10:
          monOctubre.AddDateInfo(dias);
          monOctubre.ActiveMonth.Year = System.DateTime.Now.Year;
          break;
        #endregion

        #region noviembre
        case 11:
          monNovembre.AddDateInfo(dias);
          monNovembre.ActiveMonth.Year = System.DateTime.Now.Year;
          break;
        #endregion

        #region diciembre
        case 12:
          monDesembre.AddDateInfo(dias);
          monDesembre.ActiveMonth.Year = System.DateTime.Now.Year;
          break;
          #endregion
      }
    }
    /// <summary>
    /// Genera las etiquetas de la leyenda
    /// </summary>
    private void CreaLLegenda()
    {
      // Rows 2 to 12 are hidden first. Row 1 is never hidden here, and it is always shown because
      // cadPerfil holds at least one profile. Profiles past the twelfth match no case in
      // MostraEtiquetes and get no row.
      AmagaEtiquetes();
      for (int i = 0; i < cadPerfil.Count; i++)
        MostraEtiquetes(i);
    }
    /// <summary>
    /// Oculta todas las etiquetas de la leyenda
    /// </summary>
    private void AmagaEtiquetes()
    {
      #region ocultar
      lblT2.Visible = false;
      lblL2.Visible = false;
      lblF2.Visible = false;

      lblT3.Visible = false;
      lblL3.Visible = false;
      lblF3.Visible = false;

      lblT4.Visible = false;
      lblL4.Visible = false;
      lblF4.Visible = false;

      lblT5.Visible = false;
      lblL5.Visible = false;
      lblF5.Visible = false;

      lblT6.Visible = false;
      lblL6.Visible = false;
      lblF6.Visible = false;

      lblT7.Visible = false;
      lblL7.Visible = false;
      lblF7.Visible = false;

      lblT8.Visible = false;
      lblL8.Visible = false;
      lblF8.Visible = false;

      lblT9.Visible = false;
      lblL9.Visible = false;
      lblF9.Visible = false;

      lblT10.Visible = false;
      lblL10.Visible = false;
      lblF10.Visible = false;

      lblT11.Visible = false;
      lblL11.Visible = false;
      lblF11.Visible = false;

      lblT12.Visible = false;
      lblL12.Visible = false;
      lblF12.Visible = false;
      #endregion
    }
    /// <summary>
    /// Muestra las etiquetas del Idex pasado
    /// </summary>
    /// <param name="index"></param>
    private void MostraEtiquetes(int index)
    {
      #region
      // Splits the profile string back into two parts by length: 2 characters split 1+1 and 4
      // split 2+2. For 3 characters the first '0' decides: at position 2 it splits 1+2 ("110"
      // gives "1","10"), at position 1 it splits 2+1 ("105" gives "10","5"), otherwise 1+2 ("112"
      // gives "1","12").
      string temp = cadPerfil[index].ToString();
      string cadterDomin;
      string cadterLab;

      if (temp.Length < 3)
      {
        cadterDomin = temp.Substring(0, 1);
        cadterLab = temp.Substring(1, 1);
      }
      else
        if (temp.Length == 4)
      {
        cadterDomin = temp.Substring(0, 2);
        cadterLab = temp.Substring(2, 2);
      }
      else
      {
        int ceroIndex = temp.IndexOf("0");
        if (ceroIndex == 2)
        {
          cadterDomin = temp.Substring(0, 1);
          cadterLab = temp.Substring(1, 2);
        }
        else
          if (ceroIndex == 1)
        {
          cadterDomin = temp.Substring(0, 2);
          cadterLab = temp.Substring(2, 1);
        }
        else
        {
          cadterDomin = temp.Substring(0, 1);
          cadterLab = temp.Substring(1, 2);
        }
      }

      // The first part goes to lblLn and the second to lblFn of row index + 1. Only lblTn's
      // visibility changes here; its swatch colour comes from the designer.
      switch (index)
      {
        case 0:
          lblT1.Visible = true;
          lblL1.Visible = true;
          lblF1.Visible = true;
          lblL1.Text = cadterDomin;
          lblF1.Text = cadterLab;
          break;

        case 1:

          lblT2.Visible = true;
          lblL2.Visible = true;
          lblF2.Visible = true;
          lblL2.Text = cadterDomin;
          lblF2.Text = cadterLab;
          break;

        case 2:

          lblT3.Visible = true;
          lblL3.Visible = true;
          lblF3.Visible = true;
          lblL3.Text = cadterDomin;
          lblF3.Text = cadterLab;
          break;

        case 3:

          lblT4.Visible = true;
          lblL4.Visible = true;
          lblF4.Visible = true;
          lblL4.Text = cadterDomin;
          lblF4.Text = cadterLab;
          break;

        case 4:
          lblT5.Visible = true;
          lblL5.Visible = true;
          lblF5.Visible = true;
          lblL5.Text = cadterDomin;
          lblF5.Text = cadterLab;
          break;

        case 5:
          lblT6.Visible = true;
          lblL6.Visible = true;
          lblF6.Visible = true;
          lblL6.Text = cadterDomin;
          lblF6.Text = cadterLab;
          break;

        case 6:
          lblT7.Visible = true;
          lblL7.Visible = true;
          lblF7.Visible = true;
          lblL7.Text = cadterDomin;
          lblF7.Text = cadterLab;
          break;

        case 7:
          lblT8.Visible = true;
          lblL8.Visible = true;
          lblF8.Visible = true;
          lblL8.Text = cadterDomin;
          lblF8.Text = cadterLab;
          break;

        case 8:
          lblT9.Visible = true;
          lblL9.Visible = true;
          lblF9.Visible = true;
          lblL9.Text = cadterDomin;
          lblF9.Text = cadterLab;
          break;

        case 9:
          lblT10.Visible = true;
          lblL10.Visible = true;
          lblF10.Visible = true;
          lblL10.Text = cadterDomin;
          lblF10.Text = cadterLab;
          break;

        case 10:
          lblT11.Visible = true;
          lblL11.Visible = true;
          lblF11.Visible = true;
          lblL11.Text = cadterDomin;
          lblF11.Text = cadterLab;
          break;

        case 11:
          lblT12.Visible = true;
          lblL12.Visible = true;
          lblF12.Visible = true;
          lblL12.Text = cadterDomin;
          lblF12.Text = cadterLab;
          break;
      }
      #endregion
    }
    /// <summary>
    /// Pinta el calendario en modo estacional
    /// </summary>
    private void PintaEstacional()
    {
      // Requires at least two incoming entries; their types feed the seasonal legend before the
      // array is replaced.
      lblEs1.Text = temppPintar[0].TypeWorkDay.ToString();
      lblEs2.Text = temppPintar[0].TypeHolDay.ToString();
      lblEs3.Text = temppPintar[1].TypeWorkDay.ToString();
      lblEs4.Text = temppPintar[1].TypeHolDay.ToString();
      // Five entries: 1 January, the temporalDateChangeWS day, the day after it, the
      // temporalDateChangeSW day and the day after it, with profiles 11, 22, 33, 22, 11.
      // CreaTemporadas turns these into cadPerfil "11","22","33" and colours 1, 2, 3, 2, 1, so
      // both change days share colour 2.
      temppPintar = new TypeDateProtocol[5];
      temppPintar[0].DateConfig = new System.DateTime(DateTime.Now.Year, 1, 1);
      temppPintar[0].TypeWorkDay = 1;
      temppPintar[0].TypeHolDay = 1;

      temppPintar[1].DateConfig = FrmPrincipal.config.temporalDateChangeWS.DateConfig;
      temppPintar[1].TypeWorkDay = 2;
      temppPintar[1].TypeHolDay = 2;

      temppPintar[2].DateConfig = FrmPrincipal.config.temporalDateChangeWS.DateConfig.AddDays(1);
      temppPintar[2].TypeWorkDay = 3;
      temppPintar[2].TypeHolDay = 3;

      temppPintar[3].DateConfig = FrmPrincipal.config.temporalDateChangeSW.DateConfig;
      temppPintar[3].TypeWorkDay = 2;
      temppPintar[3].TypeHolDay = 2;

      temppPintar[4].DateConfig = FrmPrincipal.config.temporalDateChangeSW.DateConfig.AddDays(1);
      temppPintar[4].TypeWorkDay = 1;
      temppPintar[4].TypeHolDay = 1;

      // Shows the seasonal legend panel and hides the profile legend; the constructor does not
      // call CreaLLegenda in this mode.
      pnlEstacional.Visible = true;
      pnlTemporadas.Visible = false;
    }
    /// <summary>
    /// Pone los textos del formulario
    /// </summary>
    private void PosarTextes()
    {
      #region
      // All visible texts come from Resources_Language and replace the designer texts, so this
      // must run after InitializeComponent has created the labels.
      Text = Resources_Language.frmCalendario;
      lblPeriod1.Text = Resources_Language.frmCalendario_lblPeriods;
      lblPeriod2.Text = Resources_Language.frmCalendario_lblPeriods;
      lblPerfil1.Text = Resources_Language.frmCalendario_lblPerfil;
      lblPerfil2.Text = Resources_Language.frmCalendario_lblPerfil;
      lblLab1.Text = Resources_Language.frmCalendario_lblLAb;
      lblLab2.Text = Resources_Language.frmCalendario_lblLAb;
      lblFes1.Text = Resources_Language.frmCalendario_lblFes;
      lblFes2.Text = Resources_Language.frmCalendario_lblFes;
      lblInvierno.Text = Resources_Language.frmCalendario_lblInvierno;
      lblVerano.Text = Resources_Language.frmCalendario_lblVerano;
      lblDiaCambio.Text = Resources_Language.frmCalendario_lblDiaCambio;
      #endregion
    }
    /// <summary>
    /// Native GDI block copy used by CaptureScreen to copy the form's pixels into the bitmap.
    /// </summary>
    [DllImport("gdi32.dll", EntryPoint = "BitBlt")]
    public static extern long BitBlt(IntPtr hdcDest, int nXDest, int nYDest,
                                   int nWidth, int nHeight, IntPtr hdcSrc,
                                   int nXSrc, int nYSrc, int dwRop);
    #endregion


    #region constructor
    /// <summary>
    /// constructor del formulario
    /// </summary>
    /// <param name="temporadas"></param>
    /// <param name="tipoTemp"></param>
    public FrmCalendario(TypeDateProtocol[] temporadas, byte tipoTemp)
    {
      // InitializeComponent must come first because every later step uses the controls it creates.
      InitializeComponent();
      PosarTextes();

      temppPintar = temporadas;
      // In mode 1, PintaEstacional must run before CreaTemporadas, because it replaces temppPintar
      // with the five-entry layout that is then painted. Any other value paints the given entries
      // and builds the profile legend.
      if (tipoTemp == 1)
      {
        PintaEstacional();
        CreaTemporadas();
      }
      else
      {
        CreaTemporadas();
        CreaLLegenda();

        pnlTemporadas.Visible = true;
        pnlEstacional.Visible = false;
      }
    }
    #endregion


    #region public methods
    /// <summary>
    /// Destruye los componentes del formulario
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
      // components is disposed only on an explicit Dispose, not from a finalizer; base.Dispose
      // runs in both cases.
      if (disposing && components != null)
        components.Dispose();

      base.Dispose(disposing);
    }
    #endregion

    #region component
    /// <summary>
    /// Función para inicializar los componentes del formulario
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCalendario));
      this.monGener = new Pabo.Calendar.MonthCalendar();
      this.monFebrer = new Pabo.Calendar.MonthCalendar();
      this.monMarzo = new Pabo.Calendar.MonthCalendar();
      this.dateItem1 = new Pabo.Calendar.DateItem();
      this.monAbril = new Pabo.Calendar.MonthCalendar();
      this.monMaig = new Pabo.Calendar.MonthCalendar();
      this.monJuny = new Pabo.Calendar.MonthCalendar();
      this.monJuliol = new Pabo.Calendar.MonthCalendar();
      this.monAgost = new Pabo.Calendar.MonthCalendar();
      this.monSeptembre = new Pabo.Calendar.MonthCalendar();
      this.monOctubre = new Pabo.Calendar.MonthCalendar();
      this.monNovembre = new Pabo.Calendar.MonthCalendar();
      this.monDesembre = new Pabo.Calendar.MonthCalendar();
      this.lblPeriod1 = new System.Windows.Forms.Label();
      this.pnlTemporadas = new System.Windows.Forms.Panel();
      this.lblF12 = new System.Windows.Forms.Label();
      this.lblL12 = new System.Windows.Forms.Label();
      this.lblT12 = new System.Windows.Forms.Label();
      this.lblF11 = new System.Windows.Forms.Label();
      this.lblL11 = new System.Windows.Forms.Label();
      this.lblT11 = new System.Windows.Forms.Label();
      this.lblF10 = new System.Windows.Forms.Label();
      this.lblL10 = new System.Windows.Forms.Label();
      this.lblT10 = new System.Windows.Forms.Label();
      this.lblF9 = new System.Windows.Forms.Label();
      this.lblL9 = new System.Windows.Forms.Label();
      this.lblT9 = new System.Windows.Forms.Label();
      this.lblF8 = new System.Windows.Forms.Label();
      this.lblL8 = new System.Windows.Forms.Label();
      this.lblT8 = new System.Windows.Forms.Label();
      this.lblF7 = new System.Windows.Forms.Label();
      this.lblL7 = new System.Windows.Forms.Label();
      this.lblT7 = new System.Windows.Forms.Label();
      this.lblF6 = new System.Windows.Forms.Label();
      this.lblL6 = new System.Windows.Forms.Label();
      this.lblT6 = new System.Windows.Forms.Label();
      this.lblF5 = new System.Windows.Forms.Label();
      this.lblL5 = new System.Windows.Forms.Label();
      this.lblT5 = new System.Windows.Forms.Label();
      this.lblF4 = new System.Windows.Forms.Label();
      this.lblL4 = new System.Windows.Forms.Label();
      this.lblT4 = new System.Windows.Forms.Label();
      this.lblF3 = new System.Windows.Forms.Label();
      this.lblL3 = new System.Windows.Forms.Label();
      this.lblT3 = new System.Windows.Forms.Label();
      this.lblF2 = new System.Windows.Forms.Label();
      this.lblL2 = new System.Windows.Forms.Label();
      this.lblT2 = new System.Windows.Forms.Label();
      this.lblF1 = new System.Windows.Forms.Label();
      this.lblL1 = new System.Windows.Forms.Label();
      this.lblT1 = new System.Windows.Forms.Label();
      this.lblFes1 = new System.Windows.Forms.Label();
      this.lblLab1 = new System.Windows.Forms.Label();
      this.lblPerfil1 = new System.Windows.Forms.Label();
      this.pnlEstacional = new System.Windows.Forms.Panel();
      this.lblDiaCambio = new System.Windows.Forms.Label();
      this.lblEs4 = new System.Windows.Forms.Label();
      this.lblEs3 = new System.Windows.Forms.Label();
      this.lblVerano = new System.Windows.Forms.Label();
      this.lblEs2 = new System.Windows.Forms.Label();
      this.lblEs1 = new System.Windows.Forms.Label();
      this.lblInvierno = new System.Windows.Forms.Label();
      this.lblFes2 = new System.Windows.Forms.Label();
      this.lblLab2 = new System.Windows.Forms.Label();
      this.lblPerfil2 = new System.Windows.Forms.Label();
      this.lblPeriod2 = new System.Windows.Forms.Label();
      this.printButton = new System.Windows.Forms.Button();
      this.printDocument1 = new System.Drawing.Printing.PrintDocument();
      this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
      this.pnlTemporadas.SuspendLayout();
      this.pnlEstacional.SuspendLayout();
      this.SuspendLayout();
      // 
      // monGener
      // 
      this.monGener.ActiveMonth.Month = 1;
      this.monGener.ActiveMonth.Year = 2009;
      this.monGener.Culture = new System.Globalization.CultureInfo("es-ES");
      resources.ApplyResources(this.monGener, "monGener");
      this.monGener.Footer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
      this.monGener.Header.BackColor1 = System.Drawing.Color.LightSkyBlue;
      this.monGener.Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
      this.monGener.Header.MonthContextMenu = false;
      this.monGener.Header.MonthSelectors = false;
      this.monGener.Header.TextColor = System.Drawing.Color.White;
      this.monGener.ImageList = null;
      this.monGener.MaxDate = new System.DateTime(System.DateTime.Now.Year, 12, 31);
      this.monGener.MinDate = new System.DateTime(1998, 9, 30, 12, 55, 54, 247);
      this.monGener.Month.BackgroundImage = null;
      this.monGener.Month.BorderStyles.Selected = System.Windows.Forms.ButtonBorderStyle.None;
      this.monGener.Month.DateFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monGener.Month.FormatTrailing = false;
      this.monGener.Month.Padding.Horizontal = 0;
      this.monGener.Month.Padding.Vertical = 0;
      this.monGener.Month.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monGener.Month.Transparency.Background = ((byte)(255));
      this.monGener.Month.Transparency.Text = ((byte)(255));
      this.monGener.Name = "monGener";
      this.monGener.SelectionMode = Pabo.Calendar.mcSelectionMode.None;
      this.monGener.SelectTrailingDates = false;
      this.monGener.ShowFooter = false;
      this.monGener.ShowToday = false;
      this.monGener.ShowTrailingDates = false;
      this.monGener.Weekdays.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monGener.Weeknumbers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      // 
      // monFebrer
      // 
      this.monFebrer.ActiveMonth.Month = 2;
      this.monFebrer.ActiveMonth.Year = 2008;
      this.monFebrer.Culture = new System.Globalization.CultureInfo("es-ES");
      resources.ApplyResources(this.monFebrer, "monFebrer");
      this.monFebrer.Footer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
      this.monFebrer.Header.BackColor1 = System.Drawing.Color.LightSkyBlue;
      this.monFebrer.Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
      this.monFebrer.Header.MonthSelectors = false;
      this.monFebrer.Header.TextColor = System.Drawing.Color.White;
      this.monFebrer.ImageList = null;
      this.monFebrer.MaxDate = new System.DateTime(System.DateTime.Now.Year, 12, 31);
      this.monFebrer.MinDate = new System.DateTime(1998, 9, 30, 12, 55, 54, 247);
      this.monFebrer.Month.BackgroundImage = null;
      this.monFebrer.Month.DateFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monFebrer.Month.FormatTrailing = false;
      this.monFebrer.Month.Padding.Horizontal = 0;
      this.monFebrer.Month.Padding.Vertical = 0;
      this.monFebrer.Month.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monFebrer.Month.Transparency.Background = ((byte)(255));
      this.monFebrer.Month.Transparency.Text = ((byte)(255));
      this.monFebrer.Name = "monFebrer";
      this.monFebrer.SelectionMode = Pabo.Calendar.mcSelectionMode.None;
      this.monFebrer.SelectTrailingDates = false;
      this.monFebrer.ShowFooter = false;
      this.monFebrer.ShowToday = false;
      this.monFebrer.ShowTrailingDates = false;
      this.monFebrer.Weekdays.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monFebrer.Weeknumbers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      // 
      // monMarzo
      // 
      this.monMarzo.ActiveMonth.Month = 3;
      this.monMarzo.ActiveMonth.Year = 2008;
      this.monMarzo.Culture = new System.Globalization.CultureInfo("es-ES");
      this.monMarzo.Dates.AddRange(new Pabo.Calendar.DateItem[] {
            this.dateItem1});
      resources.ApplyResources(this.monMarzo, "monMarzo");
      this.monMarzo.Footer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
      this.monMarzo.Header.BackColor1 = System.Drawing.Color.LightSkyBlue;
      this.monMarzo.Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
      this.monMarzo.Header.MonthSelectors = false;
      this.monMarzo.Header.TextColor = System.Drawing.Color.White;
      this.monMarzo.ImageList = null;
      this.monMarzo.MaxDate = new System.DateTime(System.DateTime.Now.Year, 12, 31);
      this.monMarzo.MinDate = new System.DateTime(1998, 9, 30, 12, 55, 54, 247);
      this.monMarzo.Month.BackgroundImage = null;
      this.monMarzo.Month.DateFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monMarzo.Month.FormatTrailing = false;
      this.monMarzo.Month.Padding.Horizontal = 0;
      this.monMarzo.Month.Padding.Vertical = 0;
      this.monMarzo.Month.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monMarzo.Month.Transparency.Background = ((byte)(255));
      this.monMarzo.Month.Transparency.Text = ((byte)(255));
      this.monMarzo.Name = "monMarzo";
      this.monMarzo.SelectionMode = Pabo.Calendar.mcSelectionMode.None;
      this.monMarzo.SelectTrailingDates = false;
      this.monMarzo.ShowFooter = false;
      this.monMarzo.ShowToday = false;
      this.monMarzo.ShowTrailingDates = false;
      this.monMarzo.Weekdays.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monMarzo.Weeknumbers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      // 
      // dateItem1
      // 
      this.dateItem1.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      this.dateItem1.BackColor2 = System.Drawing.Color.White;
      this.dateItem1.BackgroundImage = null;
      this.dateItem1.BoldedDate = false;
      this.dateItem1.Date = new System.DateTime(2008, 10, 2, 0, 0, 0, 0);
      this.dateItem1.DateColor = System.Drawing.Color.Empty;
      this.dateItem1.Enabled = true;
      this.dateItem1.GradientMode = Pabo.Calendar.mcGradientMode.None;
      this.dateItem1.Image = null;
      this.dateItem1.ImageListIndex = -1;
      this.dateItem1.Pattern = Pabo.Calendar.mcDayInfoRecurrence.Never;
      this.dateItem1.Range = new System.DateTime(2008, 10, 2, 0, 0, 0, 0);
      this.dateItem1.Tag = null;
      this.dateItem1.Text = "";
      this.dateItem1.TextColor = System.Drawing.Color.Empty;
      this.dateItem1.Weekend = false;
      // 
      // monAbril
      // 
      this.monAbril.ActiveMonth.Month = 4;
      this.monAbril.ActiveMonth.Year = 2008;
      this.monAbril.Culture = new System.Globalization.CultureInfo("es-ES");
      resources.ApplyResources(this.monAbril, "monAbril");
      this.monAbril.Footer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
      this.monAbril.Header.BackColor1 = System.Drawing.Color.LightSkyBlue;
      this.monAbril.Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
      this.monAbril.Header.MonthSelectors = false;
      this.monAbril.Header.TextColor = System.Drawing.Color.White;
      this.monAbril.ImageList = null;
      this.monAbril.MaxDate = new System.DateTime(System.DateTime.Now.Year, 12, 31);
      this.monAbril.MinDate = new System.DateTime(1998, 9, 30, 12, 55, 54, 247);
      this.monAbril.Month.BackgroundImage = null;
      this.monAbril.Month.DateFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monAbril.Month.FormatTrailing = false;
      this.monAbril.Month.Padding.Horizontal = 0;
      this.monAbril.Month.Padding.Vertical = 0;
      this.monAbril.Month.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monAbril.Month.Transparency.Background = ((byte)(255));
      this.monAbril.Month.Transparency.Text = ((byte)(255));
      this.monAbril.Name = "monAbril";
      this.monAbril.SelectionMode = Pabo.Calendar.mcSelectionMode.None;
      this.monAbril.SelectTrailingDates = false;
      this.monAbril.ShowFooter = false;
      this.monAbril.ShowToday = false;
      this.monAbril.ShowTrailingDates = false;
      this.monAbril.Weekdays.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monAbril.Weeknumbers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      // 
      // monMaig
      // 
      this.monMaig.ActiveMonth.Month = 5;
      this.monMaig.ActiveMonth.Year = 2008;
      this.monMaig.Culture = new System.Globalization.CultureInfo("es-ES");
      resources.ApplyResources(this.monMaig, "monMaig");
      this.monMaig.Footer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
      this.monMaig.Header.BackColor1 = System.Drawing.Color.LightSkyBlue;
      this.monMaig.Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
      this.monMaig.Header.MonthSelectors = false;
      this.monMaig.Header.TextColor = System.Drawing.Color.White;
      this.monMaig.ImageList = null;
      this.monMaig.MaxDate = new System.DateTime(System.DateTime.Now.Year, 12, 31);
      this.monMaig.MinDate = new System.DateTime(1998, 9, 30, 12, 55, 54, 247);
      this.monMaig.Month.BackgroundImage = null;
      this.monMaig.Month.DateFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monMaig.Month.FormatTrailing = false;
      this.monMaig.Month.Padding.Horizontal = 0;
      this.monMaig.Month.Padding.Vertical = 0;
      this.monMaig.Month.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monMaig.Month.Transparency.Background = ((byte)(255));
      this.monMaig.Month.Transparency.Text = ((byte)(255));
      this.monMaig.Name = "monMaig";
      this.monMaig.SelectionMode = Pabo.Calendar.mcSelectionMode.None;
      this.monMaig.SelectTrailingDates = false;
      this.monMaig.ShowFooter = false;
      this.monMaig.ShowToday = false;
      this.monMaig.ShowTrailingDates = false;
      this.monMaig.Weekdays.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monMaig.Weeknumbers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      // 
      // monJuny
      // 
      this.monJuny.ActiveMonth.Month = 6;
      this.monJuny.ActiveMonth.Year = 2008;
      this.monJuny.Culture = new System.Globalization.CultureInfo("es-ES");
      resources.ApplyResources(this.monJuny, "monJuny");
      this.monJuny.Footer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
      this.monJuny.Header.BackColor1 = System.Drawing.Color.LightSkyBlue;
      this.monJuny.Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
      this.monJuny.Header.MonthSelectors = false;
      this.monJuny.Header.TextColor = System.Drawing.Color.White;
      this.monJuny.ImageList = null;
      this.monJuny.MaxDate = new System.DateTime(System.DateTime.Now.Year, 12, 31);
      this.monJuny.MinDate = new System.DateTime(1998, 9, 30, 12, 55, 54, 247);
      this.monJuny.Month.BackgroundImage = null;
      this.monJuny.Month.DateFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monJuny.Month.FormatTrailing = false;
      this.monJuny.Month.Padding.Horizontal = 0;
      this.monJuny.Month.Padding.Vertical = 0;
      this.monJuny.Month.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monJuny.Month.Transparency.Background = ((byte)(255));
      this.monJuny.Month.Transparency.Text = ((byte)(255));
      this.monJuny.Name = "monJuny";
      this.monJuny.SelectionMode = Pabo.Calendar.mcSelectionMode.None;
      this.monJuny.SelectTrailingDates = false;
      this.monJuny.ShowFooter = false;
      this.monJuny.ShowToday = false;
      this.monJuny.ShowTrailingDates = false;
      this.monJuny.Weekdays.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monJuny.Weeknumbers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      // 
      // monJuliol
      // 
      this.monJuliol.ActiveMonth.Month = 7;
      this.monJuliol.ActiveMonth.Year = 2008;
      this.monJuliol.Culture = new System.Globalization.CultureInfo("es-ES");
      resources.ApplyResources(this.monJuliol, "monJuliol");
      this.monJuliol.Footer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
      this.monJuliol.Header.BackColor1 = System.Drawing.Color.LightSkyBlue;
      this.monJuliol.Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
      this.monJuliol.Header.MonthSelectors = false;
      this.monJuliol.Header.TextColor = System.Drawing.Color.White;
      this.monJuliol.ImageList = null;
      this.monJuliol.MaxDate = new System.DateTime(System.DateTime.Now.Year, 12, 31);
      this.monJuliol.MinDate = new System.DateTime(1998, 9, 30, 12, 55, 54, 247);
      this.monJuliol.Month.BackgroundImage = null;
      this.monJuliol.Month.DateFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monJuliol.Month.FormatTrailing = false;
      this.monJuliol.Month.Padding.Horizontal = 0;
      this.monJuliol.Month.Padding.Vertical = 0;
      this.monJuliol.Month.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monJuliol.Month.Transparency.Background = ((byte)(255));
      this.monJuliol.Month.Transparency.Text = ((byte)(255));
      this.monJuliol.Name = "monJuliol";
      this.monJuliol.SelectionMode = Pabo.Calendar.mcSelectionMode.None;
      this.monJuliol.SelectTrailingDates = false;
      this.monJuliol.ShowFooter = false;
      this.monJuliol.ShowToday = false;
      this.monJuliol.ShowTrailingDates = false;
      this.monJuliol.Weekdays.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monJuliol.Weeknumbers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      // 
      // monAgost
      // 
      this.monAgost.ActiveMonth.Month = 8;
      this.monAgost.ActiveMonth.Year = 2008;
      this.monAgost.Culture = new System.Globalization.CultureInfo("es-ES");
      resources.ApplyResources(this.monAgost, "monAgost");
      this.monAgost.Footer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
      this.monAgost.Header.BackColor1 = System.Drawing.Color.LightSkyBlue;
      this.monAgost.Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
      this.monAgost.Header.MonthSelectors = false;
      this.monAgost.Header.TextColor = System.Drawing.Color.White;
      this.monAgost.ImageList = null;
      this.monAgost.MaxDate = new System.DateTime(System.DateTime.Now.Year, 12, 31);
      this.monAgost.MinDate = new System.DateTime(1998, 9, 30, 12, 55, 54, 247);
      this.monAgost.Month.BackgroundImage = null;
      this.monAgost.Month.DateFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monAgost.Month.FormatTrailing = false;
      this.monAgost.Month.Padding.Horizontal = 0;
      this.monAgost.Month.Padding.Vertical = 0;
      this.monAgost.Month.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monAgost.Month.Transparency.Background = ((byte)(255));
      this.monAgost.Month.Transparency.Text = ((byte)(255));
      this.monAgost.Name = "monAgost";
      this.monAgost.SelectionMode = Pabo.Calendar.mcSelectionMode.None;
      this.monAgost.SelectTrailingDates = false;
      this.monAgost.ShowFooter = false;
      this.monAgost.ShowToday = false;
      this.monAgost.ShowTrailingDates = false;
      this.monAgost.Weekdays.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monAgost.Weeknumbers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      // 
      // monSeptembre
      // 
      this.monSeptembre.ActiveMonth.Month = 9;
      this.monSeptembre.ActiveMonth.Year = 2008;
      this.monSeptembre.Culture = new System.Globalization.CultureInfo("es-ES");
      resources.ApplyResources(this.monSeptembre, "monSeptembre");
      this.monSeptembre.Footer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
      this.monSeptembre.Header.BackColor1 = System.Drawing.Color.LightSkyBlue;
      this.monSeptembre.Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
      this.monSeptembre.Header.MonthSelectors = false;
      this.monSeptembre.Header.TextColor = System.Drawing.Color.White;
      this.monSeptembre.ImageList = null;
      this.monSeptembre.MaxDate = new System.DateTime(System.DateTime.Now.Year, 12, 31);
      this.monSeptembre.MinDate = new System.DateTime(1998, 9, 30, 12, 55, 54, 247);
      this.monSeptembre.Month.BackgroundImage = null;
      this.monSeptembre.Month.DateFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monSeptembre.Month.FormatTrailing = false;
      this.monSeptembre.Month.Padding.Horizontal = 0;
      this.monSeptembre.Month.Padding.Vertical = 0;
      this.monSeptembre.Month.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monSeptembre.Month.Transparency.Background = ((byte)(255));
      this.monSeptembre.Month.Transparency.Text = ((byte)(255));
      this.monSeptembre.Name = "monSeptembre";
      this.monSeptembre.SelectionMode = Pabo.Calendar.mcSelectionMode.None;
      this.monSeptembre.SelectTrailingDates = false;
      this.monSeptembre.ShowFooter = false;
      this.monSeptembre.ShowToday = false;
      this.monSeptembre.ShowTrailingDates = false;
      this.monSeptembre.Weekdays.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monSeptembre.Weeknumbers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      // 
      // monOctubre
      // 
      this.monOctubre.ActiveMonth.Month = 10;
      this.monOctubre.ActiveMonth.Year = 2008;
      this.monOctubre.Culture = new System.Globalization.CultureInfo("es-ES");
      resources.ApplyResources(this.monOctubre, "monOctubre");
      this.monOctubre.Footer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
      this.monOctubre.Header.BackColor1 = System.Drawing.Color.LightSkyBlue;
      this.monOctubre.Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
      this.monOctubre.Header.MonthSelectors = false;
      this.monOctubre.Header.TextColor = System.Drawing.Color.White;
      this.monOctubre.ImageList = null;
      this.monOctubre.MaxDate = new System.DateTime(System.DateTime.Now.Year, 12, 31);
      this.monOctubre.MinDate = new System.DateTime(1998, 9, 30, 12, 55, 54, 247);
      this.monOctubre.Month.BackgroundImage = null;
      this.monOctubre.Month.DateFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monOctubre.Month.FormatTrailing = false;
      this.monOctubre.Month.Padding.Horizontal = 0;
      this.monOctubre.Month.Padding.Vertical = 0;
      this.monOctubre.Month.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monOctubre.Month.Transparency.Background = ((byte)(255));
      this.monOctubre.Month.Transparency.Text = ((byte)(255));
      this.monOctubre.Name = "monOctubre";
      this.monOctubre.SelectionMode = Pabo.Calendar.mcSelectionMode.None;
      this.monOctubre.SelectTrailingDates = false;
      this.monOctubre.ShowFooter = false;
      this.monOctubre.ShowToday = false;
      this.monOctubre.ShowTrailingDates = false;
      this.monOctubre.Weekdays.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monOctubre.Weeknumbers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      // 
      // monNovembre
      // 
      this.monNovembre.ActiveMonth.Month = 11;
      this.monNovembre.ActiveMonth.Year = 2008;
      this.monNovembre.Culture = new System.Globalization.CultureInfo("es-ES");
      resources.ApplyResources(this.monNovembre, "monNovembre");
      this.monNovembre.Footer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
      this.monNovembre.Header.BackColor1 = System.Drawing.Color.LightSkyBlue;
      this.monNovembre.Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
      this.monNovembre.Header.MonthSelectors = false;
      this.monNovembre.Header.TextColor = System.Drawing.Color.White;
      this.monNovembre.ImageList = null;
      this.monNovembre.MaxDate = new System.DateTime(System.DateTime.Now.Year, 12, 31);
      this.monNovembre.MinDate = new System.DateTime(1998, 9, 30, 12, 55, 54, 247);
      this.monNovembre.Month.BackgroundImage = null;
      this.monNovembre.Month.DateFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monNovembre.Month.FormatTrailing = false;
      this.monNovembre.Month.Padding.Horizontal = 0;
      this.monNovembre.Month.Padding.Vertical = 0;
      this.monNovembre.Month.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monNovembre.Month.Transparency.Background = ((byte)(255));
      this.monNovembre.Month.Transparency.Text = ((byte)(255));
      this.monNovembre.Name = "monNovembre";
      this.monNovembre.SelectionMode = Pabo.Calendar.mcSelectionMode.None;
      this.monNovembre.SelectTrailingDates = false;
      this.monNovembre.ShowFooter = false;
      this.monNovembre.ShowToday = false;
      this.monNovembre.ShowTrailingDates = false;
      this.monNovembre.Weekdays.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monNovembre.Weeknumbers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      // 
      // monDesembre
      // 
      this.monDesembre.ActiveMonth.Month = 12;
      this.monDesembre.ActiveMonth.Year = 2008;
      this.monDesembre.Culture = new System.Globalization.CultureInfo("es-ES");
      resources.ApplyResources(this.monDesembre, "monDesembre");
      this.monDesembre.Footer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
      this.monDesembre.Header.BackColor1 = System.Drawing.Color.LightSkyBlue;
      this.monDesembre.Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
      this.monDesembre.Header.MonthSelectors = false;
      this.monDesembre.Header.TextColor = System.Drawing.Color.White;
      this.monDesembre.ImageList = null;
      this.monDesembre.MaxDate = new System.DateTime(System.DateTime.Now.Year, 12, 31);
      this.monDesembre.MinDate = new System.DateTime(1998, 9, 30, 12, 55, 54, 247);
      this.monDesembre.Month.BackgroundImage = null;
      this.monDesembre.Month.DateFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monDesembre.Month.FormatTrailing = false;
      this.monDesembre.Month.Padding.Horizontal = 0;
      this.monDesembre.Month.Padding.Vertical = 0;
      this.monDesembre.Month.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monDesembre.Month.Transparency.Background = ((byte)(255));
      this.monDesembre.Month.Transparency.Text = ((byte)(255));
      this.monDesembre.Name = "monDesembre";
      this.monDesembre.SelectionMode = Pabo.Calendar.mcSelectionMode.None;
      this.monDesembre.SelectTrailingDates = false;
      this.monDesembre.ShowFooter = false;
      this.monDesembre.ShowToday = false;
      this.monDesembre.ShowTrailingDates = false;
      this.monDesembre.Weekdays.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.monDesembre.Weeknumbers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      // 
      // lblPeriod1
      // 
      resources.ApplyResources(this.lblPeriod1, "lblPeriod1");
      this.lblPeriod1.Name = "lblPeriod1";
      // 
      // pnlTemporadas
      // 
      this.pnlTemporadas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlTemporadas.Controls.Add(this.lblF12);
      this.pnlTemporadas.Controls.Add(this.lblL12);
      this.pnlTemporadas.Controls.Add(this.lblT12);
      this.pnlTemporadas.Controls.Add(this.lblF11);
      this.pnlTemporadas.Controls.Add(this.lblL11);
      this.pnlTemporadas.Controls.Add(this.lblT11);
      this.pnlTemporadas.Controls.Add(this.lblF10);
      this.pnlTemporadas.Controls.Add(this.lblL10);
      this.pnlTemporadas.Controls.Add(this.lblT10);
      this.pnlTemporadas.Controls.Add(this.lblF9);
      this.pnlTemporadas.Controls.Add(this.lblL9);
      this.pnlTemporadas.Controls.Add(this.lblT9);
      this.pnlTemporadas.Controls.Add(this.lblF8);
      this.pnlTemporadas.Controls.Add(this.lblL8);
      this.pnlTemporadas.Controls.Add(this.lblT8);
      this.pnlTemporadas.Controls.Add(this.lblF7);
      this.pnlTemporadas.Controls.Add(this.lblL7);
      this.pnlTemporadas.Controls.Add(this.lblT7);
      this.pnlTemporadas.Controls.Add(this.lblF6);
      this.pnlTemporadas.Controls.Add(this.lblL6);
      this.pnlTemporadas.Controls.Add(this.lblT6);
      this.pnlTemporadas.Controls.Add(this.lblF5);
      this.pnlTemporadas.Controls.Add(this.lblL5);
      this.pnlTemporadas.Controls.Add(this.lblT5);
      this.pnlTemporadas.Controls.Add(this.lblF4);
      this.pnlTemporadas.Controls.Add(this.lblL4);
      this.pnlTemporadas.Controls.Add(this.lblT4);
      this.pnlTemporadas.Controls.Add(this.lblF3);
      this.pnlTemporadas.Controls.Add(this.lblL3);
      this.pnlTemporadas.Controls.Add(this.lblT3);
      this.pnlTemporadas.Controls.Add(this.lblF2);
      this.pnlTemporadas.Controls.Add(this.lblL2);
      this.pnlTemporadas.Controls.Add(this.lblT2);
      this.pnlTemporadas.Controls.Add(this.lblF1);
      this.pnlTemporadas.Controls.Add(this.lblL1);
      this.pnlTemporadas.Controls.Add(this.lblT1);
      this.pnlTemporadas.Controls.Add(this.lblFes1);
      this.pnlTemporadas.Controls.Add(this.lblLab1);
      this.pnlTemporadas.Controls.Add(this.lblPerfil1);
      this.pnlTemporadas.Controls.Add(this.lblPeriod1);
      resources.ApplyResources(this.pnlTemporadas, "pnlTemporadas");
      this.pnlTemporadas.Name = "pnlTemporadas";
      // 
      // lblF12
      // 
      this.lblF12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblF12, "lblF12");
      this.lblF12.Name = "lblF12";
      // 
      // lblL12
      // 
      this.lblL12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblL12, "lblL12");
      this.lblL12.Name = "lblL12";
      // 
      // lblT12
      // 
      this.lblT12.BackColor = System.Drawing.Color.LightYellow;
      this.lblT12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblT12, "lblT12");
      this.lblT12.Name = "lblT12";
      // 
      // lblF11
      // 
      this.lblF11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblF11, "lblF11");
      this.lblF11.Name = "lblF11";
      // 
      // lblL11
      // 
      this.lblL11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblL11, "lblL11");
      this.lblL11.Name = "lblL11";
      // 
      // lblT11
      // 
      this.lblT11.BackColor = System.Drawing.Color.Aquamarine;
      this.lblT11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblT11, "lblT11");
      this.lblT11.Name = "lblT11";
      // 
      // lblF10
      // 
      this.lblF10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblF10, "lblF10");
      this.lblF10.Name = "lblF10";
      // 
      // lblL10
      // 
      this.lblL10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblL10, "lblL10");
      this.lblL10.Name = "lblL10";
      // 
      // lblT10
      // 
      this.lblT10.BackColor = System.Drawing.Color.PeachPuff;
      this.lblT10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblT10, "lblT10");
      this.lblT10.Name = "lblT10";
      // 
      // lblF9
      // 
      this.lblF9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblF9, "lblF9");
      this.lblF9.Name = "lblF9";
      // 
      // lblL9
      // 
      this.lblL9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblL9, "lblL9");
      this.lblL9.Name = "lblL9";
      // 
      // lblT9
      // 
      this.lblT9.BackColor = System.Drawing.Color.CornflowerBlue;
      this.lblT9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblT9, "lblT9");
      this.lblT9.Name = "lblT9";
      // 
      // lblF8
      // 
      this.lblF8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblF8, "lblF8");
      this.lblF8.Name = "lblF8";
      // 
      // lblL8
      // 
      this.lblL8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblL8, "lblL8");
      this.lblL8.Name = "lblL8";
      // 
      // lblT8
      // 
      this.lblT8.BackColor = System.Drawing.Color.DarkKhaki;
      this.lblT8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblT8, "lblT8");
      this.lblT8.Name = "lblT8";
      // 
      // lblF7
      // 
      this.lblF7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblF7, "lblF7");
      this.lblF7.Name = "lblF7";
      // 
      // lblL7
      // 
      this.lblL7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblL7, "lblL7");
      this.lblL7.Name = "lblL7";
      // 
      // lblT7
      // 
      this.lblT7.BackColor = System.Drawing.Color.Fuchsia;
      this.lblT7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblT7, "lblT7");
      this.lblT7.Name = "lblT7";
      // 
      // lblF6
      // 
      this.lblF6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblF6, "lblF6");
      this.lblF6.Name = "lblF6";
      // 
      // lblL6
      // 
      this.lblL6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblL6, "lblL6");
      this.lblL6.Name = "lblL6";
      // 
      // lblT6
      // 
      this.lblT6.BackColor = System.Drawing.Color.MediumPurple;
      this.lblT6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblT6, "lblT6");
      this.lblT6.Name = "lblT6";
      // 
      // lblF5
      // 
      this.lblF5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblF5, "lblF5");
      this.lblF5.Name = "lblF5";
      // 
      // lblL5
      // 
      this.lblL5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblL5, "lblL5");
      this.lblL5.Name = "lblL5";
      // 
      // lblT5
      // 
      this.lblT5.BackColor = System.Drawing.Color.DeepSkyBlue;
      this.lblT5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblT5, "lblT5");
      this.lblT5.Name = "lblT5";
      // 
      // lblF4
      // 
      this.lblF4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblF4, "lblF4");
      this.lblF4.Name = "lblF4";
      // 
      // lblL4
      // 
      this.lblL4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblL4, "lblL4");
      this.lblL4.Name = "lblL4";
      // 
      // lblT4
      // 
      this.lblT4.BackColor = System.Drawing.Color.LimeGreen;
      this.lblT4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblT4, "lblT4");
      this.lblT4.Name = "lblT4";
      // 
      // lblF3
      // 
      this.lblF3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblF3, "lblF3");
      this.lblF3.Name = "lblF3";
      // 
      // lblL3
      // 
      this.lblL3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblL3, "lblL3");
      this.lblL3.Name = "lblL3";
      // 
      // lblT3
      // 
      this.lblT3.BackColor = System.Drawing.Color.Yellow;
      this.lblT3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblT3, "lblT3");
      this.lblT3.Name = "lblT3";
      // 
      // lblF2
      // 
      this.lblF2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblF2, "lblF2");
      this.lblF2.Name = "lblF2";
      // 
      // lblL2
      // 
      this.lblL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblL2, "lblL2");
      this.lblL2.Name = "lblL2";
      // 
      // lblT2
      // 
      this.lblT2.BackColor = System.Drawing.Color.Red;
      this.lblT2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblT2, "lblT2");
      this.lblT2.Name = "lblT2";
      // 
      // lblF1
      // 
      this.lblF1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblF1, "lblF1");
      this.lblF1.Name = "lblF1";
      // 
      // lblL1
      // 
      this.lblL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblL1, "lblL1");
      this.lblL1.Name = "lblL1";
      // 
      // lblT1
      // 
      this.lblT1.BackColor = System.Drawing.Color.DarkOrange;
      this.lblT1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblT1, "lblT1");
      this.lblT1.Name = "lblT1";
      // 
      // lblFes1
      // 
      resources.ApplyResources(this.lblFes1, "lblFes1");
      this.lblFes1.Name = "lblFes1";
      // 
      // lblLab1
      // 
      resources.ApplyResources(this.lblLab1, "lblLab1");
      this.lblLab1.Name = "lblLab1";
      // 
      // lblPerfil1
      // 
      resources.ApplyResources(this.lblPerfil1, "lblPerfil1");
      this.lblPerfil1.Name = "lblPerfil1";
      // 
      // pnlEstacional
      // 
      this.pnlEstacional.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlEstacional.Controls.Add(this.lblDiaCambio);
      this.pnlEstacional.Controls.Add(this.lblEs4);
      this.pnlEstacional.Controls.Add(this.lblEs3);
      this.pnlEstacional.Controls.Add(this.lblVerano);
      this.pnlEstacional.Controls.Add(this.lblEs2);
      this.pnlEstacional.Controls.Add(this.lblEs1);
      this.pnlEstacional.Controls.Add(this.lblInvierno);
      this.pnlEstacional.Controls.Add(this.lblFes2);
      this.pnlEstacional.Controls.Add(this.lblLab2);
      this.pnlEstacional.Controls.Add(this.lblPerfil2);
      this.pnlEstacional.Controls.Add(this.lblPeriod2);
      resources.ApplyResources(this.pnlEstacional, "pnlEstacional");
      this.pnlEstacional.Name = "pnlEstacional";
      // 
      // lblDiaCambio
      // 
      this.lblDiaCambio.BackColor = System.Drawing.Color.Red;
      this.lblDiaCambio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblDiaCambio, "lblDiaCambio");
      this.lblDiaCambio.Name = "lblDiaCambio";
      // 
      // lblEs4
      // 
      this.lblEs4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblEs4, "lblEs4");
      this.lblEs4.Name = "lblEs4";
      // 
      // lblEs3
      // 
      this.lblEs3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblEs3, "lblEs3");
      this.lblEs3.Name = "lblEs3";
      // 
      // lblVerano
      // 
      this.lblVerano.BackColor = System.Drawing.Color.Yellow;
      this.lblVerano.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblVerano, "lblVerano");
      this.lblVerano.Name = "lblVerano";
      // 
      // lblEs2
      // 
      this.lblEs2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblEs2, "lblEs2");
      this.lblEs2.Name = "lblEs2";
      // 
      // lblEs1
      // 
      this.lblEs1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblEs1, "lblEs1");
      this.lblEs1.Name = "lblEs1";
      // 
      // lblInvierno
      // 
      this.lblInvierno.BackColor = System.Drawing.Color.DarkOrange;
      this.lblInvierno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.lblInvierno, "lblInvierno");
      this.lblInvierno.Name = "lblInvierno";
      // 
      // lblFes2
      // 
      resources.ApplyResources(this.lblFes2, "lblFes2");
      this.lblFes2.Name = "lblFes2";
      // 
      // lblLab2
      // 
      resources.ApplyResources(this.lblLab2, "lblLab2");
      this.lblLab2.Name = "lblLab2";
      // 
      // lblPerfil2
      // 
      resources.ApplyResources(this.lblPerfil2, "lblPerfil2");
      this.lblPerfil2.Name = "lblPerfil2";
      // 
      // lblPeriod2
      // 
      resources.ApplyResources(this.lblPeriod2, "lblPeriod2");
      this.lblPeriod2.Name = "lblPeriod2";
      // 
      // printButton
      // 
      resources.ApplyResources(this.printButton, "printButton");
      this.printButton.Name = "printButton";
      this.printButton.UseVisualStyleBackColor = true;
      this.printButton.Click += new System.EventHandler(this.printButton_Click);
      // 
      // printDocument1
      // 
      this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
      // 
      // printPreviewDialog1
      // 
      resources.ApplyResources(this.printPreviewDialog1, "printPreviewDialog1");
      this.printPreviewDialog1.Name = "printPreviewDialog1";
      // 
      // FrmCalendario
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.Controls.Add(this.pnlTemporadas);
      this.Controls.Add(this.printButton);
      this.Controls.Add(this.monDesembre);
      this.Controls.Add(this.monNovembre);
      this.Controls.Add(this.monOctubre);
      this.Controls.Add(this.monSeptembre);
      this.Controls.Add(this.monAgost);
      this.Controls.Add(this.monJuliol);
      this.Controls.Add(this.monJuny);
      this.Controls.Add(this.monMaig);
      this.Controls.Add(this.monAbril);
      this.Controls.Add(this.monMarzo);
      this.Controls.Add(this.monFebrer);
      this.Controls.Add(this.monGener);
      this.Controls.Add(this.pnlEstacional);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmCalendario";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.pnlTemporadas.ResumeLayout(false);
      this.pnlTemporadas.PerformLayout();
      this.pnlEstacional.ResumeLayout(false);
      this.pnlEstacional.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
