/*
 * Drives FrmPrincipal's print handler and the XML setup reader. The print test fills temporary
 * fields of the static FrmPrincipal.config, then calls the private tsbImprimir_Click by
 * reflection. A WinForms Timer, ticking inside the modal loops that handler runs, answers the
 * Params header dialog, closes any FrmMissatge and closes the meteringReport once it is visible.
 * Afterwards the text and widths of the Crystal report objects in Utils.report are checked. The
 * reader test feeds two malformed documents to XmlTagReader and expects read to throw.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrivaDor;
using CrystalDecisions.CrystalReports.Engine;
using Xunit;

namespace Tests.Program
{
    /// <summary>
    /// xUnit does not run tests of one collection in parallel, and StartTests shares this
    /// collection because both change the static FrmPrincipal.config.
    /// </summary>
    [Collection("FrmPrincipal.config")]
    public class ImprimirTests
    {
        [Fact]
        public void Print_fills_the_report_with_the_setup_and_hides_the_contract_not_programmed()
        {
            using (FrmPrincipal principal = new FrmPrincipal())
            {
                Configuracio config = FrmPrincipal.config;
                config.temporalNumSerial = 12345678;
                config.temporalTar[0].SenseEnergy = 1;
                // Power is printed divided by 1000: 13856 becomes 13.856 in the current culture's
                // format, and 9000 becomes "9".
                config.temporalTar[0].Power = new uint[] { 13856 };
                config.temporalTar[0].TariffPower = new byte[] { 21 };
                config.temporalTar[1].SenseEnergy = 2;
                config.temporalTar[1].Power = new uint[] { 9000 };
                config.temporalTar[1].TariffPower = new byte[] { 21 };
                // SenseEnergy 0 on the third contract is what the last assertions expect to hide,
                // as zero-width label and power fields.
                config.temporalTar[2].SenseEnergy = 0;

                // Answers the header dialog and closes the report once it is shown.
                bool vist = false;
                // A WinForms Timer ticks on the UI thread, so it keeps firing while the Invoke
                // below is blocked inside the dialogs the print handler shows.
                Timer temps = new Timer();
                temps.Interval = 200;
                temps.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        Params capcalera = form as Params;
                        if (capcalera != null)
                        {
                            capcalera.Controls["txtCiaElec"].Text = "Companyia";
                            ((Button)capcalera.Controls["butAceptar"]).PerformClick();
                            // Each tick handles one form and returns, so Application.OpenForms is
                            // not enumerated further after a form has closed and left it.
                            return;
                        }
                        // A message means the print stopped; closing it lets the test fail.
                        if (form is FrmMissatge)
                        {
                            form.Close();
                            return;
                        }
                        // The Visible check waits until the report has been shown before marking
                        // it seen and closing it.
                        if (form is meteringReport && form.Visible)
                        {
                            vist = true;
                            form.Close();
                            return;
                        }
                    }
                };
                temps.Start();
                typeof(FrmPrincipal).GetMethod("tsbImprimir_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(principal, new object[] { null, EventArgs.Empty });
                temps.Stop();

                // vist is set only on the tick that found the report window visible.
                Assert.True(vist);
                // The progress window has gone once the report was shown.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is Loading);
                ReportObjects objectes = Utils.report.CrystalReport11.ReportDefinition.ReportObjects;
                Assert.Equal("12345678", ((TextObject)objectes["serial"]).Text);
                Assert.Equal("Companyia", ((TextObject)objectes["CiaElecC"]).Text);
                Assert.Equal(13.856m.ToString(), ((TextObject)objectes["power1_1"]).Text);
                Assert.Equal("9", ((TextObject)objectes["power2_1"]).Text);
                Assert.NotEqual(0, objectes["power2_1"].Width);
                Assert.Equal(0, objectes["Contrato3Text"].Width);
                Assert.Equal(0, objectes["power3_1"].Width);
            }
        }

        [Fact]
        public void Reading_a_setup_file_with_a_wrong_closing_tag_or_attribute_stops_with_an_error()
        {
            string fitxer = Path.GetTempFileName();
            try
            {
                // The first document closes a tag with a different name, and the second gives an
                // attribute value without quotes.
                foreach (string xml in new[] { "<SoftWattFile><a>1</b></SoftWattFile>", "<SoftWattFile><a id=7></a></SoftWattFile>" })
                {
                    File.WriteAllText(fitxer, xml);
                    XmlTagReader lector = new XmlTagReader(fitxer);
                    Assert.True(lector.open());
                    // The loop calls read until it returns true, so each document must throw
                    // before reading ends.
                    Assert.ThrowsAny<Exception>(() => { while (!lector.read()) ; });
                }
            }
            finally
            {
                File.Delete(fitxer);
            }
        }
    }
}
