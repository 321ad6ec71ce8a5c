/*
 * Drives the read-all and send screens against a meter reached through MeterLan and checks, group
 * by group, which result icon each one shows. Pinta replaces the form's private result images with
 * solid colours in the order of Estats. Estat samples an icon's centre pixel to turn its picture
 * back into that index, and Icones lists the icons inside grpLabels' groups. Pinta runs after the
 * form is built and before LlegirParametres or EscriuParametres, so any icon taken from
 * imgResultat afterwards has a colour Estat can recognise. The send test then opens a fresh
 * connection to show what actually reached the meter.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrivaDor;
using Xunit;
using static Tests.Program.SettingScreensLanTests;

namespace Tests.Program
{
    /// <summary>
    /// FrmRecibir (read everything) and FrmEnviar (send the chosen groups) against the meter's
    /// stand-in over LAN, as tsbRecibir_Click and tsbEnviar_Click call them, with the result icon
    /// each one sets per group; and Cancel during the reading.
    /// </summary>
    [Collection("FrmPrincipal.config")]
    public class ReadSendAllLanTests
    {
        /// <summary>
        /// Order matters: Pinta adds one image per colour in this order, so image i of imgResultat
        /// is painted Estats[i], and Estat returns that same i (0 done, 1 failed, 2 pending).
        /// </summary>
        static readonly Color[] Estats = { Color.Lime, Color.Red, Color.Gray };
        /// <summary>
        /// Indexes into Estats, compared with what Estat returns; index 1, failed, has no name
        /// because no test here expects it.
        /// </summary>
        const int Fet = 0, Pendent = 2;

        // The icons are blank placeholders: painted apart (done, failed, pending) to tell them.
        static void Pinta(Form frm)
        {
            // imgResultat is private, so it is reached by reflection; if the field is renamed,
            // GetField returns null and the GetValue call throws NullReferenceException.
            ImageList il = (ImageList)frm.GetType().GetField("imgResultat", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            // Cleared first so the three painted images take indexes 0 to 2.
            il.Images.Clear();
            foreach (Color c in Estats)
            {
                // Each bitmap is made at the list's ImageSize, so the centre pixel Estat reads
                // falls inside the painted area.
                Bitmap b = new Bitmap(il.ImageSize.Width, il.ImageSize.Height);
                using (Graphics g = Graphics.FromImage(b))
                    g.Clear(c);
                il.Images.Add(b);
            }
        }

        static int Estat(Form frm, string pic)
        {
            Bitmap b = (Bitmap)Find<PictureBox>(frm, pic).Image;
            // FindIndex gives -1 when the centre colour matches none of Estats, so an icon in an
            // unexpected state fails the assertion instead of passing; an icon with no image
            // throws here instead.
            int argb = b.GetPixel(b.Width / 2, b.Height / 2).ToArgb();
            return Array.FindIndex(Estats, c => c.ToArgb() == argb);
        }

        static string[] Icones(Form frm)
        {
            // Only direct children of the form are searched for grpLabels. Each of its child
            // controls is a group whose PictureBoxes are listed in control order, and the send
            // test's expected order depends on it.
            return frm.Controls.Find("grpLabels", false)[0].Controls.Cast<Control>().SelectMany(g => g.Controls.OfType<PictureBox>())
                .Select(p => p.Name).ToArray();
        }

        [Fact]
        public void Recibir_reads_every_group_into_config()
        {
            using (MeterLan lan = new MeterLan())
            using (FrmRecibir frm = new FrmRecibir(lan.Config.protocolIEC870))
            {
                Pinta(frm);
                // Runs the whole read; the icons are inspected only after it returns.
                frm.LlegirParametres();
                string[] icones = Icones(frm);
                Assert.Equal(45, icones.Length);
                // Pairing each name with its state makes a failure report which icon is not done,
                // not just a differing index.
                Assert.Equal(icones.Select(p => p + " " + Fet), icones.Select(p => p + " " + Estat(frm, p)));
                // Values the read stored in config, checked so the data itself is proved to have
                // arrived, not only the icons.
                Assert.Equal(30000001u, lan.Config.temporalNumSerial);
                Assert.Equal(2, lan.Config.temporalOutput.Length);
            }
        }

        [Fact]
        public void Cancel_during_Recibir_stops_the_reading()
        {
            using (MeterLan lan = new MeterLan())
            using (FrmRecibir frm = new FrmRecibir(lan.Config.protocolIEC870))
            using (Timer cancel = new Timer { Interval = 10 })
            {
                ThreadIEC870 iec = lan.Config.protocolIEC870;
                // Cleared first, because a flag left set would stop the read before the first
                // group.
                iec.CommunicationsCancel = false;
                // Cancel (tsbCancel_Click) pressed while the first contract is being read after
                // its seasons.
                cancel.Tick += (s, e) =>
                {
                    // A WinForms Timer ticks on the UI thread's message loop, so this check runs
                    // only while the read lets messages through. It raises the flag as soon as
                    // filFuncio shows one of these three reads.
                    if (iec.filFuncio == ThreadIEC870.FuncioFil.rdFestivos || iec.filFuncio == ThreadIEC870.FuncioFil.rdEspeciales
                        || iec.filFuncio == ThreadIEC870.FuncioFil.rdPotencias)
                        iec.CommunicationsCancel = true;
                };
                cancel.Start();
                Pinta(frm);
                frm.LlegirParametres();
                // The flag stays set, and the icons show the read stopped between groups: the
                // first contract's seasons are done and the later groups are still pending.
                Assert.True(iec.CommunicationsCancel);
                Assert.Equal(Fet, Estat(frm, "picTemporades1"));
                Assert.Equal(new[] { Pendent, Pendent, Pendent }, new[] { Estat(frm, "picTemporades2"), Estat(frm, "picEquipo"),
                    Estat(frm, "picCoordenadas") });
            }
        }

        [Fact]
        public void Enviar_writes_the_chosen_groups_only()
        {
            Configuracio.UserConnectat = 2047;
            using (MeterLan lan = new MeterLan())
            {
                // What the screens left in config: powers of contract 3 and the identifier.
                lan.Config.temporalTar[2].Power = new uint[] { 99990 };
                lan.Config.temporalTar[2].TariffPower = new byte[] { 22 };
                lan.Config.temporalIdenProg = "ENVIAR-3";
                using (FrmEnviar frm = new FrmEnviar())
                {
                    // Show creates the handle and raises Load before the checkboxes are set.
                    frm.Show();
                    Pinta(frm);
                    Find<CheckBox>(frm, "chkPowC3").Checked = true;
                    Find<CheckBox>(frm, "chkIden").Checked = true;
                    frm.EscriuParametres();
                    // Only the icons of the two checked groups end up visible with an image,
                    // listed in grpLabels order.
                    Assert.Equal(new[] { "picPotencia3", "picIdentificador" }, Icones(frm).Where(p => Find<PictureBox>(frm, p).Visible
                        && Find<PictureBox>(frm, p).Image != null));
                    Assert.Equal(new[] { Fet, Fet }, new[] { Estat(frm, "picPotencia3"), Estat(frm, "picIdentificador") });
                }
                // A fresh connection reads back from the meter what EscriuParametres wrote, apart
                // from the form's own config.
                Configuracio config = lan.Connecta();
                Assert.True(config.IniSesio());
                Assert.True(config.PotenciaContratada(2));
                Assert.True(config.Identificador());
                // Contract 1 is read as well: its powers come back empty, showing that unchecked
                // groups were not written.
                Assert.True(config.PotenciaContratada(0));
                config.TancaSesio();
                Assert.Equal(new uint[] { 99990 }, config.temporalTar[2].Power);
                // Trailing NULs and spaces are trimmed before comparing the identifier read back.
                Assert.Equal("ENVIAR-3", config.temporalIdenProg.TrimEnd('\0', ' '));
                Assert.Empty(config.temporalTar[0].Power);
            }
        }
    }
}
