using System;
using System.Collections.Generic;
using System.Configuration;
using BrivaDor;
using Meter;

namespace Tests.Program
{
    /// <summary>
    /// The program's Configuracio over LAN against the meter's stand-in on a free port of
    /// 127.0.0.1: the PC communication settings FrmPcCom keeps (LAN, 127.0.0.1, the port, TCP,
    /// addresses and key 1) put in Properties.Settings.Default without saving, then a fresh
    /// FrmPrincipal.config with its factory setup and the link and worker thread its own
    /// InicialitzaComunicacions builds from them. Connecta builds them again, as a new start of
    /// the program would, against the same meter. Dispose stops both and puts the settings back.
    /// </summary>
    public sealed class MeterLan : IDisposable
    {
        public readonly Comptador Comptador = new Comptador();
        public readonly Servidor Servidor;
        public Configuracio Config { get; private set; }

        // Properties.Settings is internal to the program; its Default is an ApplicationSettingsBase.
        public static readonly ApplicationSettingsBase Settings = (ApplicationSettingsBase)typeof(Configuracio).Assembly
            .GetType("BrivaDor.Properties.Settings").GetProperty("Default").GetValue(null, null);

        readonly Dictionary<string, object> abans = new Dictionary<string, object>();

        public MeterLan()
        {
            Servidor = new Servidor(Comptador, 0, false);
            Servidor.Inicia();
            Posa("tipoCom", (byte)2);
            Posa("ip", "127.0.0.1");
            Posa("ipPort", (ulong)Servidor.Port);
            Posa("protocolo", 0);
            Posa("timeout", 2000);
            Posa("reintents", 2);
            Posa("dirEnlace", "1");
            Posa("dirPMedida", "1");
            Posa("dirClave", "1");
            Connecta();
        }

        public Configuracio Connecta()
        {
            if (Config != null)
                Atura();
            // A window of an earlier start is gone: no frame log to write to.
            FrmPrincipal.tramas = null;
            Config = FrmPrincipal.config = new Configuracio();
            Config.SetupOmisio();
            Config.InicialitzaComunicacions();
            return Config;
        }

        void Atura()
        {
            Config.protocolIEC870.filActiu = false;
            Config.iecFil.Join();
            Config.protocolIEC870.Disconnect();
        }

        void Posa(string nom, object valor)
        {
            abans[nom] = Settings[nom];
            Settings[nom] = valor;
        }

        public void Dispose()
        {
            Atura();
            Servidor.Atura();
            foreach (KeyValuePair<string, object> v in abans)
                Settings[v.Key] = v.Value;
        }
    }
}
