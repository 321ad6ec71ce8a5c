/*
 * Starts FrmPrincipal, the users login, the New button and the PC communication settings the way a
 * real start does. The window tests set the static Configuracio.UserConnectat and SoftType before
 * building the window, read private controls through Camp, and close the window in finally. The
 * login test works in an empty temporary directory and reaches the internal BrivaDor.Sql type by
 * reflection. The settings test empties MeterLan.Settings before it fills FrmPcCom. Find and User
 * come from SettingScreensLanTests.
 */
using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BrivaDor;
using Xunit;
using static Tests.Program.SettingScreensLanTests;

namespace Tests.Program
{
    /// <summary>
    /// The start as Program.Main joins it, behind the licence check: the main window after a
    /// login, the login itself against the users database, New on the toolbar, and the PC
    /// communication settings a new start reads.
    /// </summary>
    [Collection("FrmPrincipal.config")]
    public class StartTests
    {
        /// <summary>
        /// Reads a private instance field by name; a name that doesn't exist makes GetField return
        /// null, and the GetValue call then throws.
        /// </summary>
        static T Camp<T>(object o, string nom)
        {
            return (T)o.GetType().GetField(nom, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        [Fact]
        public void MainWindowAfterLoginShowsToolbarAndTree()
        {
            Configuracio.UserConnectat = 0x3FF;   // every right except Users (bit 10)
            Configuracio.SoftType = 0;
            var frm = new FrmPrincipal();
            try
            {
                frm.Show();
                // DoEvents processes queued window messages, so the handlers that follow Show have
                // run before the controls are checked.
                Application.DoEvents();
                var toolbar = Camp<ToolStrip>(frm, "toolMenuPrincipal");
                Assert.True(toolbar.Visible);
                Assert.Equal(11, toolbar.Items.Count);
                Assert.True(Camp<ToolStripButton>(frm, "tsbConnect").Enabled);
                Assert.False(Camp<ToolStripButton>(frm, "tsbUsers").Enabled);
                var tree = Camp<TreeView>(frm, "treeConfig");
                Assert.True(tree.Visible);
                Assert.Equal(3, tree.Nodes.Count);
                Assert.Equal(16, tree.Nodes[0].Nodes.Count);
                Assert.Equal(7, tree.Nodes[0].Nodes[0].Nodes.Count);
                Assert.False(string.IsNullOrEmpty(tree.Nodes[0].Nodes[0].Nodes[0].Text));
                // Opening the window starts the communication thread kept in config.iecFil.
                Assert.True(FrmPrincipal.config.iecFil.IsAlive);
            }
            finally
            {
                frm.Close();
            }
            // Closing the window stops the communication thread.
            Assert.Null(FrmPrincipal.config.iecFil);
        }

        [Fact]
        public void LoginChecksUserAndPasswordInTheUsersDatabase()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string cwd = Directory.GetCurrentDirectory();
            // The working directory is switched to the empty temporary one, so files the Sql code
            // creates by relative path land there. Both the switch and the directory are undone in
            // finally.
            Directory.SetCurrentDirectory(dir);
            try
            {
                Type tipusSql = typeof(FrmPrincipal).Assembly.GetType("BrivaDor.Sql");
                object sql = Activator.CreateInstance(tipusSql, true);
                var usuari = new Configuracio.structUser { nomUser = "oper", passUser = "clau", tipoUsr = 0x203 };
                // A new file has no users table until the program creates it.
                Assert.True((bool)tipusSql.GetMethod("InsertUser").Invoke(sql, new object[] { usuari }));

                tipusSql.GetMethod("IniciarBDUsuaris").Invoke(sql, null);
                MethodInfo comprova = tipusSql.GetMethod("ComprovaUsuari");
                // The third element is an out parameter; Invoke writes it back into dades, so
                // dades[2] holds the user's type after the call.
                object[] dades = { "oper", "clau", 0u };
                Assert.True((bool)comprova.Invoke(sql, dades));
                Assert.Equal(0x203u, (uint)dades[2]);

                dades = new object[] { "oper", "clav", 0u };
                Assert.False((bool)comprova.Invoke(sql, dades));
                // A wrong password returns false and leaves the type at 0.
                Assert.Equal(0u, (uint)dades[2]);

                // An administrator who also holds the other permissions lets FrmUser add a user; a
                // refusal shows a message, closed here.
                var administrador = new Configuracio.structUser { nomUser = "admin", passUser = "a", tipoUsr = 2047 };
                // 2047 sets bits 0 to 10, so this user holds every right the 0x3FF login has plus
                // bit 10.
                Assert.True((bool)tipusSql.GetMethod("InsertUser").Invoke(sql, new object[] { administrador }));
                Timer tanca = new Timer { Interval = 200 };
                tanca.Tick += delegate { foreach (Form form in Application.OpenForms) if (form is FrmMissatge) { form.Close(); return; } };
                tanca.Start();
                using (FrmUser usuaris = new FrmUser())
                {
                    Find<TextBox>(usuaris, "txtNom").Text = "nou";
                    Find<TextBox>(usuaris, "txtPass").Text = "clau2";
                    Find<TextBox>(usuaris, "txtConfPass").Text = "clau2";
                    // User raises the button's OnClick, running FrmUser's add handler without
                    // showing the form.
                    User(Find<Button>(usuaris, "butAfegir"), "OnClick", EventArgs.Empty);
                    // A password whose confirmation differs is not saved.
                    Find<TextBox>(usuaris, "txtNom").Text = "altre";
                    Find<TextBox>(usuaris, "txtConfPass").Text = "clau3";
                    User(Find<Button>(usuaris, "butAfegir"), "OnClick", EventArgs.Empty);
                }
                tanca.Stop();
                Assert.True((bool)comprova.Invoke(sql, new object[] { "nou", "clau2", 0u }));
                Assert.False((bool)comprova.Invoke(sql, new object[] { "altre", "clau2", 0u }));
            }
            finally
            {
                Directory.SetCurrentDirectory(cwd);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void NewRestoresTheDefaultsAfterAChange()
        {
            Configuracio.UserConnectat = 2047;
            Configuracio.SoftType = 0;
            var frm = new FrmPrincipal();
            try
            {
                frm.Show();
                Application.DoEvents();
                string titol = frm.Text;
                // Four settings are changed and the title is altered, so that New has something to
                // reset in each.
                FrmPrincipal.config.temporalSynchroClock = 2;
                FrmPrincipal.config.temporalModeChangeSeasonal = 1;
                FrmPrincipal.config.temporalTar[0].NumHoliday = 5;
                FrmPrincipal.config.temporalPrimaryV = 1;
                frm.Text = "setup.xml";

                Camp<ToolStripButton>(frm, "tsbNou").PerformClick();

                // New brings back the defaults 1, 2, 0 and 4000 and the title the window had when
                // it opened.
                Assert.Equal(1, FrmPrincipal.config.temporalSynchroClock);
                Assert.Equal(2, FrmPrincipal.config.temporalModeChangeSeasonal);
                Assert.Equal(0, FrmPrincipal.config.temporalTar[0].NumHoliday);
                Assert.Equal(4000u, FrmPrincipal.config.temporalPrimaryV);
                Assert.Equal(titol, frm.Text);
                Assert.EndsWith(" v.4.2.17", frm.Text);
            }
            finally
            {
                frm.Close();
            }
        }

        [Fact]
        public void PcSettingsSavedOnTheFirstStartAreThoseOfTheNextStart()
        {
            ApplicationSettingsBase settings = MeterLan.Settings;
            using (MeterLan lan = new MeterLan())
            {
                // A first start: no setting saved before, none assigned in this run.
                foreach (SettingsProperty p in settings.Properties)
                {
                    settings.PropertyValues.Remove(p.Name);
                    settings.PropertyValues.Add(new SettingsPropertyValue(p));
                }
                var frm = new FrmPcCom(lan.Config.protocolIEC870);
                frm.Show();
                Find<RadioButton>(frm, "rdoLan").Checked = true;
                Find<TextBox>(frm, "txtPort").Text = lan.Servidor.Port.ToString();
                // Closing the form is expected to leave DialogResult OK, the path on which the
                // chosen settings are saved.
                frm.Close();
                Assert.Equal(DialogResult.OK, frm.DialogResult);

                // A new start reads what was saved.
                var next = (ApplicationSettingsBase)Activator.CreateInstance(settings.GetType(), true);
                Assert.Equal((byte)2, next["tipoCom"]);
                Assert.Equal((ulong)lan.Servidor.Port, next["ipPort"]);
                Assert.NotEqual("", next["port"]);
            }
        }
    }
}
