namespace BrivaDor
{
    partial class FrmRecibir
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRecibir));
            this.lblAjuste = new System.Windows.Forms.Label();
            this.lblSincro = new System.Windows.Forms.Label();
            this.lblRelaciones = new System.Windows.Forms.Label();
            this.lblCurva = new System.Windows.Forms.Label();
            this.lblSalidas = new System.Windows.Forms.Label();
            this.lblProtocolo = new System.Windows.Forms.Label();
            this.lblComunicaciones = new System.Windows.Forms.Label();
            this.lblEquipo = new System.Windows.Forms.Label();
            this.lblIdent = new System.Windows.Forms.Label();
            this.lblIcp = new System.Windows.Forms.Label();
            this.grpLabels = new System.Windows.Forms.GroupBox();
            this.grpTarificacion = new System.Windows.Forms.GroupBox();
            this.picTemporades6 = new System.Windows.Forms.PictureBox();
            this.lblContrato2 = new System.Windows.Forms.Label();
            this.picTemporades5 = new System.Windows.Forms.PictureBox();
            this.lblTemporadas = new System.Windows.Forms.Label();
            this.picTemporades4 = new System.Windows.Forms.PictureBox();
            this.lblFestivos = new System.Windows.Forms.Label();
            this.picTemporades3 = new System.Windows.Forms.PictureBox();
            this.lblEspeciales = new System.Windows.Forms.Label();
            this.picCierre6 = new System.Windows.Forms.PictureBox();
            this.lblPotencia = new System.Windows.Forms.Label();
            this.picPotencia6 = new System.Windows.Forms.PictureBox();
            this.lblCFact = new System.Windows.Forms.Label();
            this.lblContrato1 = new System.Windows.Forms.Label();
            this.picEspeciales6 = new System.Windows.Forms.PictureBox();
            this.lblContrato3 = new System.Windows.Forms.Label();
            this.picFestivos6 = new System.Windows.Forms.PictureBox();
            this.lblLatente1 = new System.Windows.Forms.Label();
            this.picTemporades2 = new System.Windows.Forms.PictureBox();
            this.lblLatente2 = new System.Windows.Forms.Label();
            this.picCierre5 = new System.Windows.Forms.PictureBox();
            this.lblLatente3 = new System.Windows.Forms.Label();
            this.picPotencia5 = new System.Windows.Forms.PictureBox();
            this.picTemporades1 = new System.Windows.Forms.PictureBox();
            this.picFestivos1 = new System.Windows.Forms.PictureBox();
            this.picEspeciales5 = new System.Windows.Forms.PictureBox();
            this.picFestivos2 = new System.Windows.Forms.PictureBox();
            this.picFestivos5 = new System.Windows.Forms.PictureBox();
            this.picEspeciales2 = new System.Windows.Forms.PictureBox();
            this.picCierre1 = new System.Windows.Forms.PictureBox();
            this.picCierre4 = new System.Windows.Forms.PictureBox();
            this.picPotencia2 = new System.Windows.Forms.PictureBox();
            this.picPotencia4 = new System.Windows.Forms.PictureBox();
            this.picCierre2 = new System.Windows.Forms.PictureBox();
            this.picEspeciales1 = new System.Windows.Forms.PictureBox();
            this.picEspeciales4 = new System.Windows.Forms.PictureBox();
            this.picFestivos4 = new System.Windows.Forms.PictureBox();
            this.picFestivos3 = new System.Windows.Forms.PictureBox();
            this.picPotencia1 = new System.Windows.Forms.PictureBox();
            this.picEspeciales3 = new System.Windows.Forms.PictureBox();
            this.picCierre3 = new System.Windows.Forms.PictureBox();
            this.picPotencia3 = new System.Windows.Forms.PictureBox();
            this.grpOtros = new System.Windows.Forms.GroupBox();
            this.lblCoord = new System.Windows.Forms.Label();
            this.picCoordenadas = new System.Windows.Forms.PictureBox();
            this.picTgct = new System.Windows.Forms.PictureBox();
            this.lblCalidadCt = new System.Windows.Forms.Label();
            this.picHora = new System.Windows.Forms.PictureBox();
            this.lblHora = new System.Windows.Forms.Label();
            this.picCalidad = new System.Windows.Forms.PictureBox();
            this.lblCalidad = new System.Windows.Forms.Label();
            this.picCierres = new System.Windows.Forms.PictureBox();
            this.lblCierres = new System.Windows.Forms.Label();
            this.picSincro = new System.Windows.Forms.PictureBox();
            this.picRelTRansf = new System.Windows.Forms.PictureBox();
            this.picEquipo = new System.Windows.Forms.PictureBox();
            this.picCurva = new System.Windows.Forms.PictureBox();
            this.picSalidas = new System.Windows.Forms.PictureBox();
            this.picIdentificador = new System.Windows.Forms.PictureBox();
            this.picComunicacions = new System.Windows.Forms.PictureBox();
            this.picAjusteH = new System.Windows.Forms.PictureBox();
            this.picIcp = new System.Windows.Forms.PictureBox();
            this.picProtocol = new System.Windows.Forms.PictureBox();
            this.imgResultat = new System.Windows.Forms.ImageList(this.components);
            this.grpLabels.SuspendLayout();
            this.grpTarificacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTemporades6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTemporades5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTemporades4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTemporades3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCierre6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPotencia6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEspeciales6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFestivos6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTemporades2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCierre5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPotencia5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTemporades1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFestivos1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEspeciales5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFestivos2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFestivos5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEspeciales2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCierre1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCierre4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPotencia2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPotencia4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCierre2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEspeciales1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEspeciales4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFestivos4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFestivos3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPotencia1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEspeciales3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCierre3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPotencia3)).BeginInit();
            this.grpOtros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCoordenadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTgct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCalidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCierres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSincro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRelTRansf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEquipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCurva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSalidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIdentificador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picComunicacions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAjusteH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProtocol)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAjuste
            // 
            resources.ApplyResources(this.lblAjuste, "lblAjuste");
            this.lblAjuste.BackColor = System.Drawing.Color.Transparent;
            this.lblAjuste.Name = "lblAjuste";
            // 
            // lblSincro
            // 
            resources.ApplyResources(this.lblSincro, "lblSincro");
            this.lblSincro.BackColor = System.Drawing.Color.Transparent;
            this.lblSincro.Name = "lblSincro";
            // 
            // lblRelaciones
            // 
            resources.ApplyResources(this.lblRelaciones, "lblRelaciones");
            this.lblRelaciones.BackColor = System.Drawing.Color.Transparent;
            this.lblRelaciones.Name = "lblRelaciones";
            // 
            // lblCurva
            // 
            resources.ApplyResources(this.lblCurva, "lblCurva");
            this.lblCurva.BackColor = System.Drawing.Color.Transparent;
            this.lblCurva.Name = "lblCurva";
            // 
            // lblSalidas
            // 
            resources.ApplyResources(this.lblSalidas, "lblSalidas");
            this.lblSalidas.BackColor = System.Drawing.Color.Transparent;
            this.lblSalidas.Name = "lblSalidas";
            // 
            // lblProtocolo
            // 
            resources.ApplyResources(this.lblProtocolo, "lblProtocolo");
            this.lblProtocolo.BackColor = System.Drawing.Color.Transparent;
            this.lblProtocolo.Name = "lblProtocolo";
            // 
            // lblComunicaciones
            // 
            resources.ApplyResources(this.lblComunicaciones, "lblComunicaciones");
            this.lblComunicaciones.BackColor = System.Drawing.Color.Transparent;
            this.lblComunicaciones.Name = "lblComunicaciones";
            // 
            // lblEquipo
            // 
            resources.ApplyResources(this.lblEquipo, "lblEquipo");
            this.lblEquipo.BackColor = System.Drawing.Color.Transparent;
            this.lblEquipo.Name = "lblEquipo";
            // 
            // lblIdent
            // 
            resources.ApplyResources(this.lblIdent, "lblIdent");
            this.lblIdent.BackColor = System.Drawing.Color.Transparent;
            this.lblIdent.Name = "lblIdent";
            // 
            // lblIcp
            // 
            resources.ApplyResources(this.lblIcp, "lblIcp");
            this.lblIcp.BackColor = System.Drawing.Color.Transparent;
            this.lblIcp.Name = "lblIcp";
            // 
            // grpLabels
            // 
            this.grpLabels.BackColor = System.Drawing.Color.FromArgb(248, 252, 248);
            this.grpLabels.Controls.Add(this.grpTarificacion);
            this.grpLabels.Controls.Add(this.grpOtros);
            resources.ApplyResources(this.grpLabels, "grpLabels");
            this.grpLabels.Name = "grpLabels";
            this.grpLabels.TabStop = false;
            // 
            // grpTarificacion
            // 
            this.grpTarificacion.BackColor = System.Drawing.Color.FromArgb(253, 240, 255);
            this.grpTarificacion.Controls.Add(this.picTemporades6);
            this.grpTarificacion.Controls.Add(this.lblContrato2);
            this.grpTarificacion.Controls.Add(this.picTemporades5);
            this.grpTarificacion.Controls.Add(this.lblTemporadas);
            this.grpTarificacion.Controls.Add(this.picTemporades4);
            this.grpTarificacion.Controls.Add(this.lblFestivos);
            this.grpTarificacion.Controls.Add(this.picTemporades3);
            this.grpTarificacion.Controls.Add(this.lblEspeciales);
            this.grpTarificacion.Controls.Add(this.picCierre6);
            this.grpTarificacion.Controls.Add(this.lblPotencia);
            this.grpTarificacion.Controls.Add(this.picPotencia6);
            this.grpTarificacion.Controls.Add(this.lblCFact);
            this.grpTarificacion.Controls.Add(this.lblContrato1);
            this.grpTarificacion.Controls.Add(this.picEspeciales6);
            this.grpTarificacion.Controls.Add(this.lblContrato3);
            this.grpTarificacion.Controls.Add(this.picFestivos6);
            this.grpTarificacion.Controls.Add(this.lblLatente1);
            this.grpTarificacion.Controls.Add(this.picTemporades2);
            this.grpTarificacion.Controls.Add(this.lblLatente2);
            this.grpTarificacion.Controls.Add(this.picCierre5);
            this.grpTarificacion.Controls.Add(this.lblLatente3);
            this.grpTarificacion.Controls.Add(this.picPotencia5);
            this.grpTarificacion.Controls.Add(this.picTemporades1);
            this.grpTarificacion.Controls.Add(this.picFestivos1);
            this.grpTarificacion.Controls.Add(this.picEspeciales5);
            this.grpTarificacion.Controls.Add(this.picFestivos2);
            this.grpTarificacion.Controls.Add(this.picFestivos5);
            this.grpTarificacion.Controls.Add(this.picEspeciales2);
            this.grpTarificacion.Controls.Add(this.picCierre1);
            this.grpTarificacion.Controls.Add(this.picCierre4);
            this.grpTarificacion.Controls.Add(this.picPotencia2);
            this.grpTarificacion.Controls.Add(this.picPotencia4);
            this.grpTarificacion.Controls.Add(this.picCierre2);
            this.grpTarificacion.Controls.Add(this.picEspeciales1);
            this.grpTarificacion.Controls.Add(this.picEspeciales4);
            this.grpTarificacion.Controls.Add(this.picFestivos4);
            this.grpTarificacion.Controls.Add(this.picFestivos3);
            this.grpTarificacion.Controls.Add(this.picPotencia1);
            this.grpTarificacion.Controls.Add(this.picEspeciales3);
            this.grpTarificacion.Controls.Add(this.picCierre3);
            this.grpTarificacion.Controls.Add(this.picPotencia3);
            resources.ApplyResources(this.grpTarificacion, "grpTarificacion");
            this.grpTarificacion.Name = "grpTarificacion";
            this.grpTarificacion.TabStop = false;
            // 
            // picTemporades6
            // 
            this.picTemporades6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picTemporades6, "picTemporades6");
            this.picTemporades6.Name = "picTemporades6";
            this.picTemporades6.TabStop = false;
            // 
            // lblContrato2
            // 
            resources.ApplyResources(this.lblContrato2, "lblContrato2");
            this.lblContrato2.Name = "lblContrato2";
            // 
            // picTemporades5
            // 
            this.picTemporades5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picTemporades5, "picTemporades5");
            this.picTemporades5.Name = "picTemporades5";
            this.picTemporades5.TabStop = false;
            // 
            // lblTemporadas
            // 
            resources.ApplyResources(this.lblTemporadas, "lblTemporadas");
            this.lblTemporadas.Name = "lblTemporadas";
            // 
            // picTemporades4
            // 
            this.picTemporades4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picTemporades4, "picTemporades4");
            this.picTemporades4.Name = "picTemporades4";
            this.picTemporades4.TabStop = false;
            // 
            // lblFestivos
            // 
            resources.ApplyResources(this.lblFestivos, "lblFestivos");
            this.lblFestivos.Name = "lblFestivos";
            // 
            // picTemporades3
            // 
            this.picTemporades3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picTemporades3, "picTemporades3");
            this.picTemporades3.Name = "picTemporades3";
            this.picTemporades3.TabStop = false;
            // 
            // lblEspeciales
            // 
            resources.ApplyResources(this.lblEspeciales, "lblEspeciales");
            this.lblEspeciales.Name = "lblEspeciales";
            // 
            // picCierre6
            // 
            this.picCierre6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picCierre6, "picCierre6");
            this.picCierre6.Name = "picCierre6";
            this.picCierre6.TabStop = false;
            // 
            // lblPotencia
            // 
            resources.ApplyResources(this.lblPotencia, "lblPotencia");
            this.lblPotencia.Name = "lblPotencia";
            // 
            // picPotencia6
            // 
            this.picPotencia6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picPotencia6, "picPotencia6");
            this.picPotencia6.Name = "picPotencia6";
            this.picPotencia6.TabStop = false;
            // 
            // lblCFact
            // 
            resources.ApplyResources(this.lblCFact, "lblCFact");
            this.lblCFact.Name = "lblCFact";
            // 
            // lblContrato1
            // 
            resources.ApplyResources(this.lblContrato1, "lblContrato1");
            this.lblContrato1.Name = "lblContrato1";
            // 
            // picEspeciales6
            // 
            this.picEspeciales6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picEspeciales6, "picEspeciales6");
            this.picEspeciales6.Name = "picEspeciales6";
            this.picEspeciales6.TabStop = false;
            // 
            // lblContrato3
            // 
            resources.ApplyResources(this.lblContrato3, "lblContrato3");
            this.lblContrato3.Name = "lblContrato3";
            // 
            // picFestivos6
            // 
            this.picFestivos6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picFestivos6, "picFestivos6");
            this.picFestivos6.Name = "picFestivos6";
            this.picFestivos6.TabStop = false;
            // 
            // lblLatente1
            // 
            resources.ApplyResources(this.lblLatente1, "lblLatente1");
            this.lblLatente1.Name = "lblLatente1";
            // 
            // picTemporades2
            // 
            this.picTemporades2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picTemporades2, "picTemporades2");
            this.picTemporades2.Name = "picTemporades2";
            this.picTemporades2.TabStop = false;
            // 
            // lblLatente2
            // 
            resources.ApplyResources(this.lblLatente2, "lblLatente2");
            this.lblLatente2.Name = "lblLatente2";
            // 
            // picCierre5
            // 
            this.picCierre5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picCierre5, "picCierre5");
            this.picCierre5.Name = "picCierre5";
            this.picCierre5.TabStop = false;
            // 
            // lblLatente3
            // 
            resources.ApplyResources(this.lblLatente3, "lblLatente3");
            this.lblLatente3.Name = "lblLatente3";
            // 
            // picPotencia5
            // 
            this.picPotencia5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picPotencia5, "picPotencia5");
            this.picPotencia5.Name = "picPotencia5";
            this.picPotencia5.TabStop = false;
            // 
            // picTemporades1
            // 
            this.picTemporades1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picTemporades1, "picTemporades1");
            this.picTemporades1.Name = "picTemporades1";
            this.picTemporades1.TabStop = false;
            // 
            // picFestivos1
            // 
            this.picFestivos1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picFestivos1, "picFestivos1");
            this.picFestivos1.Name = "picFestivos1";
            this.picFestivos1.TabStop = false;
            // 
            // picEspeciales5
            // 
            this.picEspeciales5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picEspeciales5, "picEspeciales5");
            this.picEspeciales5.Name = "picEspeciales5";
            this.picEspeciales5.TabStop = false;
            // 
            // picFestivos2
            // 
            this.picFestivos2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picFestivos2, "picFestivos2");
            this.picFestivos2.Name = "picFestivos2";
            this.picFestivos2.TabStop = false;
            // 
            // picFestivos5
            // 
            this.picFestivos5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picFestivos5, "picFestivos5");
            this.picFestivos5.Name = "picFestivos5";
            this.picFestivos5.TabStop = false;
            // 
            // picEspeciales2
            // 
            this.picEspeciales2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picEspeciales2, "picEspeciales2");
            this.picEspeciales2.Name = "picEspeciales2";
            this.picEspeciales2.TabStop = false;
            // 
            // picCierre1
            // 
            this.picCierre1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picCierre1, "picCierre1");
            this.picCierre1.Name = "picCierre1";
            this.picCierre1.TabStop = false;
            // 
            // picCierre4
            // 
            this.picCierre4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picCierre4, "picCierre4");
            this.picCierre4.Name = "picCierre4";
            this.picCierre4.TabStop = false;
            // 
            // picPotencia2
            // 
            this.picPotencia2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picPotencia2, "picPotencia2");
            this.picPotencia2.Name = "picPotencia2";
            this.picPotencia2.TabStop = false;
            // 
            // picPotencia4
            // 
            this.picPotencia4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picPotencia4, "picPotencia4");
            this.picPotencia4.Name = "picPotencia4";
            this.picPotencia4.TabStop = false;
            // 
            // picCierre2
            // 
            this.picCierre2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picCierre2, "picCierre2");
            this.picCierre2.Name = "picCierre2";
            this.picCierre2.TabStop = false;
            // 
            // picEspeciales1
            // 
            this.picEspeciales1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picEspeciales1, "picEspeciales1");
            this.picEspeciales1.Name = "picEspeciales1";
            this.picEspeciales1.TabStop = false;
            // 
            // picEspeciales4
            // 
            this.picEspeciales4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picEspeciales4, "picEspeciales4");
            this.picEspeciales4.Name = "picEspeciales4";
            this.picEspeciales4.TabStop = false;
            // 
            // picFestivos4
            // 
            this.picFestivos4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picFestivos4, "picFestivos4");
            this.picFestivos4.Name = "picFestivos4";
            this.picFestivos4.TabStop = false;
            // 
            // picFestivos3
            // 
            this.picFestivos3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picFestivos3, "picFestivos3");
            this.picFestivos3.Name = "picFestivos3";
            this.picFestivos3.TabStop = false;
            // 
            // picPotencia1
            // 
            this.picPotencia1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picPotencia1, "picPotencia1");
            this.picPotencia1.Name = "picPotencia1";
            this.picPotencia1.TabStop = false;
            // 
            // picEspeciales3
            // 
            this.picEspeciales3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picEspeciales3, "picEspeciales3");
            this.picEspeciales3.Name = "picEspeciales3";
            this.picEspeciales3.TabStop = false;
            // 
            // picCierre3
            // 
            this.picCierre3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picCierre3, "picCierre3");
            this.picCierre3.Name = "picCierre3";
            this.picCierre3.TabStop = false;
            // 
            // picPotencia3
            // 
            this.picPotencia3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picPotencia3, "picPotencia3");
            this.picPotencia3.Name = "picPotencia3";
            this.picPotencia3.TabStop = false;
            // 
            // grpOtros
            // 
            this.grpOtros.BackColor = System.Drawing.Color.FromArgb(255, 248, 234);
            this.grpOtros.Controls.Add(this.lblCoord);
            this.grpOtros.Controls.Add(this.picCoordenadas);
            this.grpOtros.Controls.Add(this.picTgct);
            this.grpOtros.Controls.Add(this.lblCalidadCt);
            this.grpOtros.Controls.Add(this.picHora);
            this.grpOtros.Controls.Add(this.lblHora);
            this.grpOtros.Controls.Add(this.picCalidad);
            this.grpOtros.Controls.Add(this.lblCalidad);
            this.grpOtros.Controls.Add(this.picCierres);
            this.grpOtros.Controls.Add(this.lblCierres);
            this.grpOtros.Controls.Add(this.picSincro);
            this.grpOtros.Controls.Add(this.lblIcp);
            this.grpOtros.Controls.Add(this.picRelTRansf);
            this.grpOtros.Controls.Add(this.lblRelaciones);
            this.grpOtros.Controls.Add(this.picEquipo);
            this.grpOtros.Controls.Add(this.picCurva);
            this.grpOtros.Controls.Add(this.lblAjuste);
            this.grpOtros.Controls.Add(this.picSalidas);
            this.grpOtros.Controls.Add(this.picIdentificador);
            this.grpOtros.Controls.Add(this.picComunicacions);
            this.grpOtros.Controls.Add(this.picAjusteH);
            this.grpOtros.Controls.Add(this.lblCurva);
            this.grpOtros.Controls.Add(this.lblSincro);
            this.grpOtros.Controls.Add(this.lblSalidas);
            this.grpOtros.Controls.Add(this.picIcp);
            this.grpOtros.Controls.Add(this.lblComunicaciones);
            this.grpOtros.Controls.Add(this.picProtocol);
            this.grpOtros.Controls.Add(this.lblProtocolo);
            this.grpOtros.Controls.Add(this.lblIdent);
            this.grpOtros.Controls.Add(this.lblEquipo);
            resources.ApplyResources(this.grpOtros, "grpOtros");
            this.grpOtros.Name = "grpOtros";
            this.grpOtros.TabStop = false;
            // 
            // lblCoord
            // 
            resources.ApplyResources(this.lblCoord, "lblCoord");
            this.lblCoord.BackColor = System.Drawing.Color.Transparent;
            this.lblCoord.Name = "lblCoord";
            // 
            // picCoordenadas
            // 
            this.picCoordenadas.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picCoordenadas, "picCoordenadas");
            this.picCoordenadas.Name = "picCoordenadas";
            this.picCoordenadas.TabStop = false;
            // 
            // picTgct
            // 
            this.picTgct.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picTgct, "picTgct");
            this.picTgct.Name = "picTgct";
            this.picTgct.TabStop = false;
            // 
            // lblCalidadCt
            // 
            resources.ApplyResources(this.lblCalidadCt, "lblCalidadCt");
            this.lblCalidadCt.BackColor = System.Drawing.Color.Transparent;
            this.lblCalidadCt.Name = "lblCalidadCt";
            // 
            // picHora
            // 
            this.picHora.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picHora, "picHora");
            this.picHora.Name = "picHora";
            this.picHora.TabStop = false;
            // 
            // lblHora
            // 
            resources.ApplyResources(this.lblHora, "lblHora");
            this.lblHora.BackColor = System.Drawing.Color.Transparent;
            this.lblHora.Name = "lblHora";
            // 
            // picCalidad
            // 
            this.picCalidad.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picCalidad, "picCalidad");
            this.picCalidad.Name = "picCalidad";
            this.picCalidad.TabStop = false;
            // 
            // lblCalidad
            // 
            resources.ApplyResources(this.lblCalidad, "lblCalidad");
            this.lblCalidad.BackColor = System.Drawing.Color.Transparent;
            this.lblCalidad.Name = "lblCalidad";
            // 
            // picCierres
            // 
            this.picCierres.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picCierres, "picCierres");
            this.picCierres.Name = "picCierres";
            this.picCierres.TabStop = false;
            // 
            // lblCierres
            // 
            resources.ApplyResources(this.lblCierres, "lblCierres");
            this.lblCierres.BackColor = System.Drawing.Color.Transparent;
            this.lblCierres.Name = "lblCierres";
            // 
            // picSincro
            // 
            this.picSincro.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picSincro, "picSincro");
            this.picSincro.Name = "picSincro";
            this.picSincro.TabStop = false;
            // 
            // picRelTRansf
            // 
            this.picRelTRansf.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picRelTRansf, "picRelTRansf");
            this.picRelTRansf.Name = "picRelTRansf";
            this.picRelTRansf.TabStop = false;
            // 
            // picEquipo
            // 
            this.picEquipo.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picEquipo, "picEquipo");
            this.picEquipo.Name = "picEquipo";
            this.picEquipo.TabStop = false;
            // 
            // picCurva
            // 
            this.picCurva.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picCurva, "picCurva");
            this.picCurva.Name = "picCurva";
            this.picCurva.TabStop = false;
            // 
            // picSalidas
            // 
            this.picSalidas.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picSalidas, "picSalidas");
            this.picSalidas.Name = "picSalidas";
            this.picSalidas.TabStop = false;
            // 
            // picIdentificador
            // 
            this.picIdentificador.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picIdentificador, "picIdentificador");
            this.picIdentificador.Name = "picIdentificador";
            this.picIdentificador.TabStop = false;
            // 
            // picComunicacions
            // 
            this.picComunicacions.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picComunicacions, "picComunicacions");
            this.picComunicacions.Name = "picComunicacions";
            this.picComunicacions.TabStop = false;
            // 
            // picAjusteH
            // 
            this.picAjusteH.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picAjusteH, "picAjusteH");
            this.picAjusteH.Name = "picAjusteH";
            this.picAjusteH.TabStop = false;
            // 
            // picIcp
            // 
            this.picIcp.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picIcp, "picIcp");
            this.picIcp.Name = "picIcp";
            this.picIcp.TabStop = false;
            // 
            // picProtocol
            // 
            this.picProtocol.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picProtocol, "picProtocol");
            this.picProtocol.Name = "picProtocol";
            this.picProtocol.TabStop = false;
            // 
            // imgResultat
            // 
            this.imgResultat.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgResultat.ImageStream")));
            this.imgResultat.TransparentColor = System.Drawing.Color.Transparent;
            this.imgResultat.Images.SetKeyName(0, "ok.jpg");
            this.imgResultat.Images.SetKeyName(1, "ko1.png");
            this.imgResultat.Images.SetKeyName(2, "emblem-important.png");
            // 
            // FrmRecibir
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ControlBox = false;
            this.Controls.Add(this.grpLabels);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRecibir";
            this.ShowIcon = false;
            this.TopMost = true;
            this.grpLabels.ResumeLayout(false);
            this.grpTarificacion.ResumeLayout(false);
            this.grpTarificacion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTemporades6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTemporades5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTemporades4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTemporades3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCierre6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPotencia6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEspeciales6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFestivos6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTemporades2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCierre5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPotencia5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTemporades1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFestivos1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEspeciales5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFestivos2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFestivos5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEspeciales2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCierre1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCierre4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPotencia2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPotencia4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCierre2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEspeciales1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEspeciales4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFestivos4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFestivos3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPotencia1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEspeciales3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCierre3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPotencia3)).EndInit();
            this.grpOtros.ResumeLayout(false);
            this.grpOtros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCoordenadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTgct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCalidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCierres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSincro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRelTRansf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEquipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCurva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSalidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIdentificador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picComunicacions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAjusteH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProtocol)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblAjuste;
        private System.Windows.Forms.Label lblSincro;
        private System.Windows.Forms.Label lblRelaciones;
        private System.Windows.Forms.Label lblCurva;
        private System.Windows.Forms.Label lblSalidas;
        private System.Windows.Forms.Label lblProtocolo;
        private System.Windows.Forms.Label lblComunicaciones;
        private System.Windows.Forms.Label lblEquipo;
        private System.Windows.Forms.Label lblIdent;
        private System.Windows.Forms.Label lblIcp;
        private System.Windows.Forms.PictureBox picTemporades1;
        private System.Windows.Forms.PictureBox picFestivos1;
        private System.Windows.Forms.PictureBox picEspeciales1;
        private System.Windows.Forms.PictureBox picPotencia1;
        private System.Windows.Forms.PictureBox picCierre1;
        private System.Windows.Forms.PictureBox picRelTRansf;
        private System.Windows.Forms.PictureBox picCurva;
        private System.Windows.Forms.PictureBox picSalidas;
        private System.Windows.Forms.PictureBox picProtocol;
        private System.Windows.Forms.PictureBox picComunicacions;
        private System.Windows.Forms.PictureBox picIdentificador;
        private System.Windows.Forms.PictureBox picIcp;
        private System.Windows.Forms.PictureBox picAjusteH;
        private System.Windows.Forms.PictureBox picSincro;
        private System.Windows.Forms.PictureBox picEquipo;
        private System.Windows.Forms.GroupBox grpLabels;
        private System.Windows.Forms.ImageList imgResultat;
        private System.Windows.Forms.GroupBox grpOtros;
        private System.Windows.Forms.PictureBox picTemporades6;
        private System.Windows.Forms.PictureBox picFestivos6;
        private System.Windows.Forms.PictureBox picEspeciales6;
        private System.Windows.Forms.PictureBox picPotencia6;
        private System.Windows.Forms.PictureBox picCierre6;
        private System.Windows.Forms.PictureBox picTemporades5;
        private System.Windows.Forms.PictureBox picFestivos5;
        private System.Windows.Forms.PictureBox picEspeciales5;
        private System.Windows.Forms.PictureBox picPotencia5;
        private System.Windows.Forms.PictureBox picCierre5;
        private System.Windows.Forms.PictureBox picTemporades4;
        private System.Windows.Forms.PictureBox picFestivos4;
        private System.Windows.Forms.PictureBox picEspeciales4;
        private System.Windows.Forms.PictureBox picPotencia4;
        private System.Windows.Forms.PictureBox picCierre4;
        private System.Windows.Forms.PictureBox picTemporades3;
        private System.Windows.Forms.PictureBox picFestivos3;
        private System.Windows.Forms.PictureBox picEspeciales3;
        private System.Windows.Forms.PictureBox picPotencia3;
        private System.Windows.Forms.PictureBox picCierre3;
        private System.Windows.Forms.PictureBox picTemporades2;
        private System.Windows.Forms.PictureBox picFestivos2;
        private System.Windows.Forms.PictureBox picEspeciales2;
        private System.Windows.Forms.PictureBox picPotencia2;
        private System.Windows.Forms.PictureBox picCierre2;
        private System.Windows.Forms.Label lblCFact;
        private System.Windows.Forms.Label lblPotencia;
        private System.Windows.Forms.Label lblEspeciales;
        private System.Windows.Forms.Label lblFestivos;
        private System.Windows.Forms.Label lblTemporadas;
        private System.Windows.Forms.Label lblContrato1;
        private System.Windows.Forms.GroupBox grpTarificacion;
        private System.Windows.Forms.Label lblLatente3;
        private System.Windows.Forms.Label lblLatente2;
        private System.Windows.Forms.Label lblLatente1;
        private System.Windows.Forms.Label lblContrato3;
        private System.Windows.Forms.Label lblContrato2;
        private System.Windows.Forms.PictureBox picCalidad;
        private System.Windows.Forms.Label lblCalidad;
        private System.Windows.Forms.PictureBox picCierres;
        private System.Windows.Forms.Label lblCierres;
        private System.Windows.Forms.PictureBox picHora;
        private System.Windows.Forms.Label lblHora;
        private System.Windows.Forms.PictureBox picTgct;
        private System.Windows.Forms.Label lblCalidadCt;
        private System.Windows.Forms.Label lblCoord;
        private System.Windows.Forms.PictureBox picCoordenadas;
    }
}
