/*
 * Lays out and labels the parameter-sheet report in Utils.report.CrystalReport11 by changing the
 * position, size and text of its design objects, each looked up by name in
 * ReportDefinition.ReportObjects. Each object is wrapped in a Field. Its alignToLeft and
 * alignToTop calls line it up against a box or against a neighbour that was handled earlier, so
 * reference objects come before the objects lined up on them. Fixed twip offsets then set titles
 * inside their boxes, build a grid of profile cells, lift the power-control group and place the
 * rows of the outputs table. Utils helpers handle the contract sections and the name/nameC object
 * pairs. Localized strings from Resources_Language replace the label texts, and Utils.endThread is
 * set as the final step.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

namespace BrivaDor
{
	public partial class FrmPrincipal : Form
	{
         
        /// <summary>
        /// Works only through shared static state: it takes no arguments, edits the objects of
        /// Utils.report.CrystalReport11 and finishes by setting Utils.endThread, so the report must
        /// already be loaded when it runs. Several objects, such as ControlPotenciaText and
        /// ConfigTarifariaText, are moved by a fixed amount relative to their current Top with no
        /// alignment first, so a second run on the same report instance moves them again. Every
        /// object that gets a Text below must be a TextObject, since the as cast yields null for
        /// any other type and the assignment then throws a NullReferenceException.
        /// </summary>
        public static void orderingFields()
        {
            //boxs
            //caja DATOS GENERALES
            Field box_DATOS_GENERALES = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Box6"]);

            //columna 1
            Field FechaFabricacionText_field = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["FechaFabricacionText"]);
            // dateManufacture is the value beside FechaFabricacionText. No call in this method
            // moves it, so its Top is the row line that dateProtocolVer, firmwareVer, CiaElec,
            // Customer, Identifier and Tarif are aligned to further down.
            Field dateManufacture_field      = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["dateManufacture"]);
            Field FechaProtocoloText_field   = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["FechaProtocoloText"]);
            Field dateProtocolVer_field      = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["dateProtocolVer"]);
            //columna 2
            Field VerFirmwareText_field = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["VerFirmwareText"]);
            Field firmwareVer_field     = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["firmwareVer"]);
            Field CiaText_field         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["CiaText"]);
            Field CiaElec_field         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["CiaElec"]);
            //columna 3
            Field ClienteText_field        = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ClienteText"]);
            Field Customer_field           = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Customer"]);
            Field IdentificadorProgText_field = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["IdentificadorProgText"]);
            Field Identifier_field         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Identifier"]);
            //columna 4
            Field ZonaTarifariaText_field       = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ZonaTarifariaText"]);
            Field Tarif_field                   = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Tarif"]);

            // TensionText and tension start the second row of the same box. tension, like
            // dateManufacture, is never moved here and is the Top anchor for every second-row
            // value, while TensionText is the Top anchor for every second-row label.
            Field TensionText_field             = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["TensionText"]); 
            Field tension_field                 = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["tension"]); 
            Field CorrienteText_field           = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["CorrienteText"]);
            Field corriente_field               = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["corriente"]);
            Field FrecuenciaText_field          = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["FrecuenciaText"]);
            Field frecuencia_field              = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["frecuencia"]);
            Field AlimAuxiliarText_field        = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["AlimAuxiliarText"]);
            Field alimAuxiliar_field            = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["alimAuxiliar"]);
            Field CuadrantesText_field          = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["CuadrantesText"]);
            Field cuadrantes_field              = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["cuadrantes"]);
            Field ClaseActReaText_field         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ClaseActReaText"]);
            Field clase_field                   = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["clase"]);
            Field IdiomaText_field              = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["IdiomaText"]);
            Field idioma_field                = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["idioma"]);
            //verticales
            FechaFabricacionText_field.alignToLeft(box_DATOS_GENERALES);
            // The 40 is added to the Left that alignToLeft produced against box_DATOS_GENERALES,
            // so the first label sits 40 twips in from the box edge. The indent has to follow the
            // alignment call, not come before it.
            FechaFabricacionText_field.field.Left = FechaFabricacionText_field.field.Left + 40; 
            
            // The other six first-row labels take only their Top from FechaFabricacionText. This
            // puts them on its row while each keeps its designed Left, and those designed Lefts
            // become the column positions that the second-row labels and all the values use below.
            FechaProtocoloText_field.alignToTop(FechaFabricacionText_field);

            VerFirmwareText_field.alignToTop(FechaFabricacionText_field);

            CiaText_field.alignToTop(FechaFabricacionText_field);

            ClienteText_field.alignToTop(FechaFabricacionText_field);

            IdentificadorProgText_field.alignToTop(FechaFabricacionText_field);

            ZonaTarifariaText_field.alignToTop(FechaFabricacionText_field);

            // The second row starts the same way as the first: TensionText is aligned to the box's
            // Left and indented by the same 40, so both rows begin at the same inset. Its designed
            // Top is kept and becomes the line for the labels that follow.
            TensionText_field.alignToLeft(box_DATOS_GENERALES);             
            TensionText_field.field.Left = TensionText_field.field.Left + 40;

            // Each second-row label takes its Left from the first-row label in the same column and
            // its Top from TensionText. For example, CorrienteText ends up under
            // FechaProtocoloText and level with TensionText.
            CorrienteText_field.alignToLeft(FechaProtocoloText_field);              
            CorrienteText_field.alignToTop(TensionText_field);

            FrecuenciaText_field.alignToLeft(VerFirmwareText_field);              
            FrecuenciaText_field.alignToTop(TensionText_field);

            AlimAuxiliarText_field.alignToLeft(CiaText_field);              
            AlimAuxiliarText_field.alignToTop(TensionText_field);

            CuadrantesText_field.alignToLeft(ClienteText_field);              
            CuadrantesText_field.alignToTop(TensionText_field);

            ClaseActReaText_field.alignToLeft(IdentificadorProgText_field);              
            ClaseActReaText_field.alignToTop(TensionText_field);

            IdiomaText_field.alignToLeft(ZonaTarifariaText_field);              
            IdiomaText_field.alignToTop(TensionText_field);

            // Values are placed in a separate pass. Each takes its column Left from a first-row
            // label and its Top from dateManufacture for row one or from tension for row two. So a
            // value's row depends only on those two anchors, and its column only on the labels.
            dateProtocolVer_field.alignToLeft(FechaProtocoloText_field);
            dateProtocolVer_field.alignToTop(dateManufacture_field);

            // corriente takes its Left from FechaProtocoloText, the same reference CorrienteText
            // was aligned to above, rather than from CorrienteText itself. Both second-row objects
            // of that column therefore follow FechaProtocoloText.
            corriente_field.alignToLeft(FechaProtocoloText_field);              
            corriente_field.alignToTop(tension_field);

            firmwareVer_field.alignToLeft(VerFirmwareText_field);              
            firmwareVer_field.alignToTop(dateManufacture_field);

            frecuencia_field.alignToLeft(VerFirmwareText_field);              
            frecuencia_field.alignToTop(tension_field);

            CiaElec_field.alignToLeft(CiaText_field);              
            CiaElec_field.alignToTop(dateManufacture_field);

            // alimAuxiliar, cuadrantes and clase take their Left from their own second-row label
            // instead of the first-row one. This comes to the same column because those labels
            // were aligned to the first-row labels earlier, so that earlier alignment has to stay
            // above these lines.
            alimAuxiliar_field.alignToLeft(AlimAuxiliarText_field);              
            alimAuxiliar_field.alignToTop(tension_field);

            Customer_field.alignToLeft(ClienteText_field);              
            Customer_field.alignToTop(dateManufacture_field);

            cuadrantes_field.alignToLeft(CuadrantesText_field);              
            cuadrantes_field.alignToTop(tension_field);

            Identifier_field.alignToLeft(IdentificadorProgText_field);              
            Identifier_field.alignToTop(dateManufacture_field);

            clase_field.alignToLeft(ClaseActReaText_field);              
            clase_field.alignToTop(tension_field);

            Tarif_field.alignToLeft(ZonaTarifariaText_field);              
            Tarif_field.alignToTop(dateManufacture_field);

            // idioma uses ZonaTarifariaText for its Left, the same reference IdiomaText used, so
            // the last column of row two lines up with Tarif above it.
            idioma_field.alignToLeft(ZonaTarifariaText_field);              
            idioma_field.alignToTop(tension_field);

                     
            //caja PROTOCOLO DE COMUNICACIONES LOCAL
            Field Box1                                  = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Box1"]);


            //columna 1
            Field ProtocoloText_field              = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ProtocoloText"]);
            // In this box, ProtocoloText is the title. The other objects form two rows of two
            // label/value pairs: DireccionEnlaceText, Protocol_value1, DireccionPuntoText and
            // Protocol_value2 on the first row, and ClaveLecturaText, Protocol_value3,
            // ClaveEscrituraText and Protocol_value4 on the second.
            Field DireccionEnlaceText_field        = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["DireccionEnlaceText"]);
            Field Protocol_value1_field               = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Protocol_value1"]);
            //columna 2
            Field ClaveLecturaText_field           = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ClaveLecturaText"]);
            Field Protocol_value3_field            = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Protocol_value3"]);
            Field DireccionPuntoText_field         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["DireccionPuntoText"]);
            Field Protocol_value2_field            = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Protocol_value2"]);
            //columna 3
            Field ClaveEscrituraText_field         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ClaveEscrituraText"]);
            Field Protocol_value4_field            = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Protocol_value4"]);
            //verticales
            ProtocoloText_field.alignToTop(Box1);
            // The title is placed relative to Box1 on both axes. Its Top is aligned to the box and
            // moved down 40, then its Left is aligned and moved right 40, so it sits 40 twips in
            // from the box's top-left corner. Each offset comes right after its own alignment
            // call.
            ProtocoloText_field.field.Top = ProtocoloText_field.field.Top + 40;
            ProtocoloText_field.alignToLeft(Box1);
            ProtocoloText_field.field.Left = ProtocoloText_field.field.Left + 40;           
            
            // The two label rows get only the Left inset. Their Tops stay as designed, so the
            // vertical spacing inside the box still comes from the report design.
            DireccionEnlaceText_field.alignToLeft(Box1);             
            DireccionEnlaceText_field.field.Left = DireccionEnlaceText_field.field.Left + 40;

            ClaveLecturaText_field.alignToLeft(Box1);             
            ClaveLecturaText_field.field.Left = ClaveLecturaText_field.field.Left + 40;

            // DireccionPuntoText joins the first row through its Top only and keeps its designed
            // Left, which then sets the second pair column. ClaveEscrituraText below takes that
            // Left, so the second column lines up across both rows.
            DireccionPuntoText_field.alignToTop(DireccionEnlaceText_field);

            ClaveEscrituraText_field.alignToTop(ClaveLecturaText_field);
            ClaveEscrituraText_field.alignToLeft(DireccionPuntoText_field);

            // Protocol_value1 and Protocol_value2 take only their row's Top and keep their
            // designed Lefts. The second-row values take their Lefts from these two, so these two
            // objects fix the value columns.
            Protocol_value1_field.alignToTop(DireccionEnlaceText_field);

            Protocol_value3_field.alignToTop(ClaveLecturaText_field);
            // Protocol_value3 takes Protocol_value1's Left and ClaveLecturaText's Top, which puts
            // it under value1 on the second row. Protocol_value4 does the same under
            // Protocol_value2, using ClaveEscrituraText's Top.
            Protocol_value3_field.alignToLeft(Protocol_value1_field);

            Protocol_value2_field.alignToTop(DireccionPuntoText_field);

            Protocol_value4_field.alignToTop(ClaveEscrituraText_field);
            Protocol_value4_field.alignToLeft(Protocol_value2_field);




            //caja CONFIGURACION COMUNICACIONES
            Field Box3                         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Box3"]);

            
            //columna 1
            Field ConfigComunicacionesText_field   = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ConfigComunicacionesText"]);
            // This box is a three-row grid inside Box3 under the title ConfigComunicacionesText.
            // The rows start with TipoLocalText, TCanalR1Text and TCanalR2Text, and the remaining
            // labels and values are arranged in columns across them.
            Field TipoLocalText_field              = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["TipoLocalText"]);
            Field PortOptical_field                = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["PortOptical"]);
            Field ParamLocalText_field             = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ParamLocalText"]);
            Field PortOptical_param_field          = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["PortOptical_param"]);
            Field ModemText_field                  = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ModemText"]);
            Field TCanalR1Text_field               = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["TCanalR1Text"]);
            Field Port1_field                      = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Port1"]);
            Field PCanalR1Text_field               = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["PCanalR1Text"]);
            Field Port1_param_field                = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Port1_param"]);
            Field EnvioCModemText_field            = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["EnvioCModemText"]);
            Field modeSend_field                   = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["modeSend"]);
            Field TCanalR2Text_field               = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["TCanalR2Text"]);
            Field Port2_field                      = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Port2"]);
            Field PCanalR2Text_field               = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["PCanalR2Text"]);
            Field Port2_param_field                = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Port2_param"]);
            Field CadInitText_field                = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["CadInitText"]);
            Field string_field                     = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["string"]);
            //verticales
            ConfigComunicacionesText_field.alignToTop(Box3);
            // The title gets the same corner placement as the protocol title: Top and then Left
            // are aligned to Box3, each followed by its own 40-twip inset.
            ConfigComunicacionesText_field.field.Top = ConfigComunicacionesText_field.field.Top + 40;
            ConfigComunicacionesText_field.alignToLeft(Box3);
            ConfigComunicacionesText_field.field.Left = ConfigComunicacionesText_field.field.Left + 40;

            // TipoLocalText is aligned to the title only after the title's inset has been applied,
            // so its row start matches the indented title.
            TipoLocalText_field.alignToLeft(ConfigComunicacionesText_field);

            // The first row is formed by Top alone. PortOptical, ParamLocalText, PortOptical_param
            // and ModemText keep their designed Lefts, and those Lefts become the column positions
            // reused by the two channel rows below.
            PortOptical_field.alignToTop(TipoLocalText_field);

            ParamLocalText_field.alignToTop(TipoLocalText_field);

            PortOptical_param_field.alignToTop(TipoLocalText_field);

            ModemText_field.alignToTop(TipoLocalText_field);

            // TCanalR1Text, and later TCanalR2Text, share TipoLocalText's Left but keep their own
            // designed Tops, so the distance between rows is whatever the design holds.
            TCanalR1Text_field.alignToLeft(TipoLocalText_field);             

            // Row two takes its column Lefts from row one: Port1 from PortOptical, PCanalR1Text
            // from ParamLocalText and Port1_param from PortOptical_param, with the row Top from
            // TCanalR1Text. EnvioCModemText and modeSend take only the Top and keep their designed
            // Lefts, which then set the last two columns for row three.
            Port1_field.alignToLeft(PortOptical_field);
            Port1_field.alignToTop(TCanalR1Text_field);

            PCanalR1Text_field.alignToTop(TCanalR1Text_field);
            PCanalR1Text_field.alignToLeft(ParamLocalText_field);

            Port1_param_field.alignToTop(TCanalR1Text_field);
            Port1_param_field.alignToLeft(PortOptical_param_field);

            EnvioCModemText_field.alignToTop(TCanalR1Text_field);

            modeSend_field.alignToTop(TCanalR1Text_field);

            // Row three mostly lines up with row two rather than row one. PCanalR2Text uses
            // PCanalR1Text, Port2_param uses Port1_param, CadInitText uses EnvioCModemText and
            // string uses modeSend, while Port2 goes back to PortOptical. Those row-two objects
            // must therefore be placed first, as they are above.
            TCanalR2Text_field.alignToLeft(TipoLocalText_field);             

            Port2_field.alignToLeft(PortOptical_field);
            Port2_field.alignToTop(TCanalR2Text_field);

            PCanalR2Text_field.alignToTop(TCanalR2Text_field);
            PCanalR2Text_field.alignToLeft(PCanalR1Text_field);

            Port2_param_field.alignToLeft(Port1_param_field);
            Port2_param_field.alignToTop(TCanalR2Text_field);

            CadInitText_field.alignToTop(TCanalR2Text_field);
            CadInitText_field.alignToLeft(EnvioCModemText_field);

            string_field.alignToTop(TCanalR2Text_field);
            string_field.alignToLeft(modeSend_field);
            


            //caja PARAMETRIZACION
            Field Box4                             = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Box4"]);
            
            //columna 1
            Field ParametrizacionText_field        = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ParametrizacionText"]);
            // This box only places its title and two label rows. RelTransformacionText and
            // ModoCHorarioText get the Box4 inset and keep their designed Tops.
            Field RelTransformacionText_field      = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["RelTransformacionText"]);
            Field ModoCHorarioText_field           = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ModoCHorarioText"]);
            
            //verticales
            ParametrizacionText_field.alignToTop(Box4);
            // The title gets the same corner placement in Box4 as in Box1 and Box3: Top and Left
            // aligned to the box, each followed by a 40-twip inset.
            ParametrizacionText_field.field.Top = ParametrizacionText_field.field.Top + 40;
            ParametrizacionText_field.alignToLeft(Box4);
            ParametrizacionText_field.field.Left = ParametrizacionText_field.field.Left + 40;
            
            // Both labels use Box4 as their left edge plus 40, the same column as the title after
            // its inset.
            RelTransformacionText_field.alignToLeft(Box4);             
            RelTransformacionText_field.field.Left = RelTransformacionText_field.field.Left + 40;

            ModoCHorarioText_field.alignToLeft(Box4);             
            ModoCHorarioText_field.field.Left = ModoCHorarioText_field.field.Left + 40;

            
            //caja GENERAL
            Field CierresRegistrosText_field           = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["CierresRegistrosText"]);
            // This group has no box object of its own here. Its first label is lined up against
            // Box4 below, and every other object is positioned from that label or from objects of
            // this group.
            Field CierreManualText_field               = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["CierreManualText"]);
            Field pushButton_field                     = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["pushButton"]);
            Field TiempoMinimoText_field               = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["TiempoMinimoText"]);
            Field time_field                           = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["time"]);
            Field PeriodoCurva1Text_field              = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["PeriodoCurva1Text"]);
            Field curve1_field                         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["curve1"]);
            Field PeriodoCurva2Text_field              = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["PeriodoCurva2Text"]);
            Field curve2_field                         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["curve2"]);
            
            //verticales
            CierresRegistrosText_field.alignToLeft(Box4);
            // CierresRegistrosText gets Box4's Left plus 40, the same inset as the PARAMETRIZACION
            // labels, so both groups start in one column.
            CierresRegistrosText_field.field.Left = CierresRegistrosText_field.field.Left + 40;

            // The group has two rows, which start with CierreManualText and PeriodoCurva1Text;
            // both take CierresRegistrosText's Left. pushButton, TiempoMinimoText and time join
            // the first row by Top only. Their designed Lefts are then used by curve1,
            // PeriodoCurva2Text and curve2 on the second row.
            CierreManualText_field.alignToLeft(CierresRegistrosText_field);

            pushButton_field.alignToTop(CierreManualText_field);

            TiempoMinimoText_field.alignToTop(CierreManualText_field);

            time_field.alignToTop(CierreManualText_field);

            PeriodoCurva1Text_field.alignToLeft(CierresRegistrosText_field);

            curve1_field.alignToLeft(pushButton_field);
            curve1_field.alignToTop(PeriodoCurva1Text_field);

            PeriodoCurva2Text_field.alignToLeft(TiempoMinimoText_field);
            PeriodoCurva2Text_field.alignToTop(PeriodoCurva1Text_field);

            curve2_field.alignToLeft(time_field);
            curve2_field.alignToTop(PeriodoCurva1Text_field);

            
            //caja PARAMETROS CONTRATADOS
            Field CalidadServicioText_field            = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["CalidadServicioText"]);
            // This group follows the same pattern. CalidadServicioText is the header,
            // TensionNominalText starts row one and UmbralSeparacionText starts row two. Each
            // second-row object takes its Left from the object above it in row one.
            Field TensionNominalText_field             = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["TensionNominalText"]);
            Field tNominal_field                       = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["tNominal"]);
            Field ConsignaSuperiorText_field           = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ConsignaSuperiorText"]);
            Field cHigher_field                        = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["cHigher"]);
            Field DuracionMinFaltaText_field           = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["DuracionMinFaltaText"]);
            Field dMinLackT_field                      = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["dMinLackT"]);
            Field UmbralSeparacionText_field           = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["UmbralSeparacionText"]);
            Field threshold_field                      = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["threshold"]);
            Field ConsignaInferiorText_field           = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ConsignaInferiorText"]);
            Field cLower_field                         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["cLower"]);
            Field DuracionMinFueraText_field           = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["DuracionMinFueraText"]);
            Field dMinOutT_field                       = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["dMinOutT"]);

            //verticales
            CalidadServicioText_field.alignToLeft(Box4);
            // The header is lined up on Box4 plus 40 again, which keeps it in the same column as
            // the PARAMETRIZACION and GENERAL labels.
            CalidadServicioText_field.field.Left = CalidadServicioText_field.field.Left + 40;

            TensionNominalText_field.alignToLeft(CalidadServicioText_field);

            // tNominal, ConsignaSuperiorText, cHigher, DuracionMinFaltaText and dMinLackT take
            // only TensionNominalText's Top. Their designed Lefts are the five columns reused by
            // row two.
            tNominal_field.alignToTop(TensionNominalText_field);

            ConsignaSuperiorText_field.alignToTop(TensionNominalText_field);

            cHigher_field.alignToTop(TensionNominalText_field);

            DuracionMinFaltaText_field.alignToTop(TensionNominalText_field);

            dMinLackT_field.alignToTop(TensionNominalText_field);

            // Row two puts threshold under tNominal, ConsignaInferiorText under
            // ConsignaSuperiorText, cLower under cHigher, DuracionMinFueraText under
            // DuracionMinFaltaText and dMinOutT under dMinLackT, all on UmbralSeparacionText's
            // Top.
            UmbralSeparacionText_field.alignToLeft(CalidadServicioText_field);

            threshold_field.alignToLeft(tNominal_field);
            threshold_field.alignToTop(UmbralSeparacionText_field);

            ConsignaInferiorText_field.alignToLeft(ConsignaSuperiorText_field);
            ConsignaInferiorText_field.alignToTop(UmbralSeparacionText_field);

            cLower_field.alignToLeft(cHigher_field);
            cLower_field.alignToTop(UmbralSeparacionText_field);

            DuracionMinFueraText_field.alignToLeft(DuracionMinFaltaText_field);
            DuracionMinFueraText_field.alignToTop(UmbralSeparacionText_field);

            dMinOutT_field.alignToLeft(dMinLackT_field);
            dMinOutT_field.alignToTop(UmbralSeparacionText_field);


            
            //caja OTROS DATOS
            Field OtrosText_field                      = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["OtrosText"]);
            // This group repeats the same layout. OtrosText is the header on Box4 plus 40, and
            // CteLecturaText and LedActivaText start the two rows. Five first-row objects sit in
            // their designed columns, and five second-row objects take those columns.
            Field CteLecturaText_field                 = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["CteLecturaText"]);
            Field cteLectura_field                     = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["cteLectura"]);
            Field ResolucionEnergiasText_field         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ResolucionEnergiasText"]);
            Field resEnergia_field                     = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["resEnergia"]);
            Field ResolucionPotenciasText_field        = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ResolucionPotenciasText"]);
            Field resPotencia_field                    = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["resPotencia"]);
            Field LedActivaText_field                  = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["LedActivaText"]);
            Field ledActiva_field                      = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ledActiva"]);
            Field LedReactivaText_field                = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["LedReactivaText"]);
            Field ledReactiva_field                    = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ledReactiva"]);
            Field SincronizacionText_field             = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["SincronizacionText"]);
            Field Syncronization_field                 = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Syncronization"]);
            
            //verticales
            OtrosText_field.alignToLeft(Box4);
            // This is the fourth group to use Box4 plus 40 as its left edge, so all four start in
            // one column.
            OtrosText_field.field.Left = OtrosText_field.field.Left + 40;

            CteLecturaText_field.alignToLeft(OtrosText_field);
            
            // cteLectura, ResolucionEnergiasText, resEnergia, ResolucionPotenciasText and
            // resPotencia join row one by Top only, and their designed Lefts set the columns.
            cteLectura_field.alignToTop(CteLecturaText_field);

            ResolucionEnergiasText_field.alignToTop(CteLecturaText_field);

            resEnergia_field.alignToTop(CteLecturaText_field);

            ResolucionPotenciasText_field.alignToTop(CteLecturaText_field);

            resPotencia_field.alignToTop(CteLecturaText_field);

            // LedActivaText takes CteLecturaText's Left. The following five objects take the
            // row-one columns and LedActivaText's Top: ledActiva under cteLectura, LedReactivaText
            // under ResolucionEnergiasText, ledReactiva under resEnergia, SincronizacionText under
            // ResolucionPotenciasText and Syncronization under resPotencia.
            LedActivaText_field.alignToLeft(CteLecturaText_field);

            ledActiva_field.alignToLeft(cteLectura_field);
            ledActiva_field.alignToTop(LedActivaText_field);

            LedReactivaText_field.alignToLeft(ResolucionEnergiasText_field);
            LedReactivaText_field.alignToTop(LedActivaText_field);

            ledReactiva_field.alignToLeft(resEnergia_field);
            ledReactiva_field.alignToTop(LedActivaText_field);

            SincronizacionText_field.alignToLeft(ResolucionPotenciasText_field);
            SincronizacionText_field.alignToTop(LedActivaText_field);

            Syncronization_field.alignToLeft(resPotencia_field);
            Syncronization_field.alignToTop(LedActivaText_field);            




            
            //periodoIntegracion
            string numero;
            // Three strings build the cell names profile{numero}_{numero1}_{numero2}. numero
            // selects the profile set, numero1 the row and numero2 the column. They are strings
            // because the object names are built by concatenation, and they are compared and
            // stepped as strings below.
            string numero1;
            string numero2;   
            Field perfilTitle_field = null;
            Field perfil_DiaCompleto_field = null;
            
            // numero stays "1" for the whole grid, so only the objects profileTitle1_1,
            // profileHour1_0 and profile1_* are touched here.
            numero        = "1";
            
            // top is used as every cell's Height (131 twips, raised by 30 later), and height as
            // the usual cell Width (255 twips). Each cell's step to the right is height + 30 =
            // 285.
            int top       = 131;
            int height = 255;


            // Only profileTitle1_1 is read, and only its Top is used.
            perfilTitle_field        = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["profileTitle" + numero + "_1"]);
            
            // The first row of cells starts 15 twips above the title. With a title Top of 2000,
            // top_title is 1985. The cast to int drops any fractional part.
            int top_title = (int) (perfilTitle_field.field.Top) - 15;
            
            numero1         = "1";
            // The outer loop stops when numero1 compares equal to "11". The rows covered are
            // therefore "1" and each value Utils.IncStringValue produces before that string.
            for (; numero1.CompareTo("11") != 0; numero1 = Utils.IncStringValue(numero1))
            {
                // Every row re-reads profileHour1_0, whose name is built from numero alone, so all
                // rows start from the same base Left.
                perfil_DiaCompleto_field = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["profileHour" + numero + "_0" ]);

                // left is an int copy of profileHour1_0's Left. The inner loop advances this copy,
                // and the hour object itself is never moved.
                int left = (int)(perfil_DiaCompleto_field.field.Left);
                
                numero2 = "0";
            
                
                // The inner loop runs numero2 from "0" until it compares equal to "24". The cells
                // "0" and "23" get special widths, so the two ends of a row differ from the middle
                // cells.
                for (; numero2.CompareTo("24") != 0; numero2 = Utils.IncStringValue(numero2 ))
                {

                    // Cells are looked up by name, for example profile1_3_0 for row "3" and column
                    // "0".
                    Field perfil_field = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["profile" + numero + "_" + numero1 + "_" + numero2 ]);
                    // The first column is widened to the left. It starts 30 twips before the base
                    // Left and is 285 wide, so it ends at base + 255, and the next cell begins 30
                    // twips later. With base 1000, cell "0" spans 970 to 1255 and cell "1" starts
                    // at 1285.
                    if (numero2.CompareTo("0") == 0)
                    {
                        perfil_field.field.Left = left - 30;
                        perfil_field.field.Width = height + 30;
                    }
                    else
                    {
                        // The other columns start at the running left and are 255 wide, leaving a
                        // 30-twip gap before the next one. Column "23" is 30 narrower at 225. With
                        // base 1000, column "23" starts at 1000 + 23 × 285 = 7555 and ends at
                        // 7780.
                        perfil_field.field.Left = left;
                        if(numero2.CompareTo("23") == 0)
                            perfil_field.field.Width = height - 30;
                        else
                            perfil_field.field.Width = height;
                    }

                    // All cells in a row share top_title as their Top and top as their Height, so
                    // a row's placement does not depend on the cells' designed positions.
                    perfil_field.field.Top = top_title;
                    perfil_field.field.Height = top;

                    // The step is height + 30 for every column, including column "0", so that
                    // column's extra width to the left does not change where column "1" starts.
                    left = left + height + 30;                
                }
                 // The next row begins top + 40 below the current one, which is 171 twips for rows
                 // of Height 131. With a first Top of 1985, the second row starts at 2156 and the
                 // third at 2327.
                 top_title = top_title + top + 40;
                // top grows by 30 only after row "9" has been placed and the row position already
                // advanced. Row "9" therefore keeps Height 131, and only the rows after it get
                // Height 161 and a step of 201.
                if (numero1.CompareTo("9") == 0)
                    top += 30;
            
            }
            
            // This is the first Utils.ConsContractForm call, with "1" and 1050; the same 1050 is
            // added to ConfigTarifariaText's Top just below. The calls for "2" and "3" come near
            // the end, after the outputs table.
            Utils.ConsContractForm(Utils.report.CrystalReport11.ReportDefinition.ReportObjects, "1", 1050);

            Field ConfigTarifariaText_field        = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ConfigTarifariaText"]);
            // ConfigTarifariaText is moved down a fixed 1050 twips from its current Top, with no
            // alignment call before it.
            ConfigTarifariaText_field.field.Top = ConfigTarifariaText_field.field.Top + 1050;

            // The power-control group starts here. ControlPotenciaText is used only as a Left
            // reference and in the upward shift below; it gets no alignment of its own.
            Field ControlPotenciaText_field        = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ControlPotenciaText"]);

            Field ControlElemCorteText_field         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ControlElemCorteText"]);
            Field controlCirBreaker_field      = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["controlCirBreaker"]);

            Field ElementoCorteText_field             = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ElementoCorteText"]);
            Field circuitbreaker_field         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["circuitbreaker"]);
            Field RetardoICPText_field               = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["RetardoICPText"]);
            Field delay_field     = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["delay"]);

            Field EstadoCorrienteText_field          = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["EstadoCorrienteText"]);
            Field edCurrentExc_field             = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["edCurrentExc"]);
            Field CorrienteExcepcionText_field        = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["CorrienteExcepcionText"]);
            Field currentExc_field   = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["currentExc"]);
            Field SistemaReposicionText_field      = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["SistemaReposicionText"]);
            Field sysRepAuto_field               = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["sysRepAuto"]);
            
            Field ICPText_field                    = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ICPText"]);
            Field icp_field                        = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["icp"]);

            Field PotenciasCorteText_field         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["PotenciasCorteText"]);

            Field P1Text_field                     = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["P1Text"]);
            Field breakPower1_field                = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["breakPower1"]);
            Field Kw1Text_field                    = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Kw1Text"]);

            Field P2Text_field                     = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["P2Text"]);
            Field breakPower2_field                = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["breakPower2"]);
            Field Kw2Text_field                    = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Kw2Text"]);

            Field P3Text_field                     = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["P3Text"]);
            Field breakPower3_field                = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["breakPower3"]);
            Field Kw3Text_field                    = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Kw3Text"]);

            Field P4Text_field                     = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["P4Text"]);
            Field breakPower4_field                = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["breakPower4"]);
            Field Kw4Text_field                    = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Kw4Text"]);

            Field P5Text_field                     = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["P5Text"]);
            Field breakPower5_field                = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["breakPower5"]);
            Field Kw5Text_field                    = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Kw5Text"]);

            Field P6Text_field                     = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["P6Text"]);
            Field breakPower6_field                = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["breakPower6"]);
            Field Kw6Text_field                    = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Kw6Text"]);
            
            //verticales
            ControlElemCorteText_field.alignToLeft(ControlPotenciaText_field);
            // The power-control group has three rows. ControlElemCorteText starts row one under
            // ControlPotenciaText, and controlCirBreaker, ElementoCorteText, circuitbreaker,
            // RetardoICPText and delay join that row by Top only, keeping their designed Lefts as
            // columns.
            controlCirBreaker_field.alignToTop(ControlElemCorteText_field);
            ElementoCorteText_field.alignToTop(ControlElemCorteText_field);
            circuitbreaker_field.alignToTop(ControlElemCorteText_field);
            RetardoICPText_field.alignToTop(ControlElemCorteText_field);
            delay_field.alignToTop(ControlElemCorteText_field);
            // EstadoCorrienteText starts row two under ControlElemCorteText. edCurrentExc,
            // CorrienteExcepcionText, SistemaReposicionText and sysRepAuto take the row-one
            // columns. currentExc takes only the row Top and keeps its designed Left.
            EstadoCorrienteText_field.alignToLeft(ControlElemCorteText_field);
            edCurrentExc_field.alignToLeft(controlCirBreaker_field);
            edCurrentExc_field.alignToTop(EstadoCorrienteText_field);
            CorrienteExcepcionText_field.alignToLeft(ElementoCorteText_field);
            CorrienteExcepcionText_field.alignToTop(EstadoCorrienteText_field);
            currentExc_field.alignToTop(EstadoCorrienteText_field);
            SistemaReposicionText_field.alignToLeft(RetardoICPText_field);
            SistemaReposicionText_field.alignToTop(EstadoCorrienteText_field);
            sysRepAuto_field.alignToLeft(delay_field);
            sysRepAuto_field.alignToTop(EstadoCorrienteText_field);
            // ICPText starts row three under EstadoCorrienteText. icp, PotenciasCorteText and each
            // P, breakPower and Kw triple for 1 to 6 join that row by Top only and keep their
            // designed Lefts.
            ICPText_field.alignToLeft(EstadoCorrienteText_field);
            icp_field.alignToTop(ICPText_field);
            PotenciasCorteText_field.alignToTop(ICPText_field);
            P1Text_field.alignToTop(ICPText_field);
            breakPower1_field.alignToTop(ICPText_field);
            Kw1Text_field.alignToTop(ICPText_field);
            P2Text_field.alignToTop(ICPText_field);
            breakPower2_field.alignToTop(ICPText_field);
            Kw2Text_field.alignToTop(ICPText_field);
            P3Text_field.alignToTop(ICPText_field);
            breakPower3_field.alignToTop(ICPText_field);
            Kw3Text_field.alignToTop(ICPText_field);
            P4Text_field.alignToTop(ICPText_field);
            breakPower4_field.alignToTop(ICPText_field);
            Kw4Text_field.alignToTop(ICPText_field);
            P5Text_field.alignToTop(ICPText_field);
            breakPower5_field.alignToTop(ICPText_field);
            Kw5Text_field.alignToTop(ICPText_field);
            P6Text_field.alignToTop(ICPText_field);
            breakPower6_field.alignToTop(ICPText_field);
            Kw6Text_field.alignToTop(ICPText_field);

            //verticales    
            ControlPotenciaText_field.field.Top = ControlPotenciaText_field.field.Top - 13475;
            // The whole power-control group, including ControlPotenciaText, is then lifted by
            // 13475 twips. Each subtraction uses the object's Top as it stands after the alignment
            // calls above, so an object at Top 14000 ends at 525. The shared rows set above
            // remain, apart from the two objects lifted by a different amount.
            ControlElemCorteText_field.field.Top = ControlElemCorteText_field.field.Top - 13475;
            controlCirBreaker_field.field.Top = controlCirBreaker_field.field.Top - 13475;
            ElementoCorteText_field.field.Top = ElementoCorteText_field.field.Top - 13475;
            circuitbreaker_field.field.Top = circuitbreaker_field.field.Top - 13475;
            RetardoICPText_field.field.Top = RetardoICPText_field.field.Top - 13475;
            delay_field.field.Top = delay_field.field.Top - 13475;
            EstadoCorrienteText_field.field.Top = EstadoCorrienteText_field.field.Top - 13475;
            edCurrentExc_field.field.Top = edCurrentExc_field.field.Top - 13475;
            CorrienteExcepcionText_field.field.Top = CorrienteExcepcionText_field.field.Top - 13475;
            currentExc_field.field.Top = currentExc_field.field.Top - 13475;
            SistemaReposicionText_field.field.Top = SistemaReposicionText_field.field.Top - 13475;
            // sysRepAuto is lifted by 13495, 20 more than the rest of its row, so it ends 20 twips
            // above EstadoCorrienteText. The same happens to Kw6Text against the other objects on
            // the ICPText row.
            sysRepAuto_field.field.Top = sysRepAuto_field.field.Top - 13495;
            ICPText_field.field.Top = ICPText_field.field.Top - 13475;
            icp_field.field.Top = icp_field.field.Top - 13475;
            PotenciasCorteText_field.field.Top = PotenciasCorteText_field.field.Top - 13475;
            P1Text_field.field.Top = P1Text_field.field.Top - 13475;
            breakPower1_field.field.Top = breakPower1_field.field.Top - 13475;
            Kw1Text_field.field.Top = Kw1Text_field.field.Top - 13475;
            P2Text_field.field.Top = P2Text_field.field.Top - 13475;
            breakPower2_field.field.Top = breakPower2_field.field.Top - 13475;
            Kw2Text_field.field.Top = Kw2Text_field.field.Top - 13475;
            P3Text_field.field.Top = P3Text_field.field.Top - 13475;
            breakPower3_field.field.Top = breakPower3_field.field.Top - 13475;
            Kw3Text_field.field.Top = Kw3Text_field.field.Top - 13475;
            P4Text_field.field.Top = P4Text_field.field.Top - 13475;
            breakPower4_field.field.Top = breakPower4_field.field.Top - 13475;
            Kw4Text_field.field.Top = Kw4Text_field.field.Top - 13475;
            P5Text_field.field.Top = P5Text_field.field.Top - 13475;
            breakPower5_field.field.Top = breakPower5_field.field.Top - 13475;
            Kw5Text_field.field.Top = Kw5Text_field.field.Top - 13475;
            P6Text_field.field.Top = P6Text_field.field.Top - 13475;
            breakPower6_field.field.Top = breakPower6_field.field.Top - 13475;
            Kw6Text_field.field.Top = Kw6Text_field.field.Top - 13495;

            // In the outputs table, SalidasText is the title and Esquina is aligned to it.
            // ActivadoText, TipoxText, FuncionText and ConfiguracionText head the four value
            // columns. Salida1Text to Salida9Text label nine rows, and each row has its own
            // stateOutputN, typeOutputN, functionOutputN and configOutputN.
            Field Esquina_field                  = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Esquina"]);
            Field SalidasText_field              = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["SalidasText"]);
            Field ActivadoText_field         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ActivadoText"]);
            Field TipoxText_field        = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["TipoxText"]);
            Field FuncionText_field               = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["FuncionText"]);
            Field ConfiguracionText_field          = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ConfiguracionText"]);

            Field Salida1Text_field         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Salida1Text"]);
            Field stateOutput1_field        = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["stateOutput1"]);
            Field typeOutput1_field         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["typeOutput1"]);
            Field functionOutput1_field     = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["functionOutput1"]);
            Field configOutput1_field       = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["configOutput1"]);

            Field Salida2Text_field         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Salida2Text"]);
            Field stateOutput2_field        = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["stateOutput2"]);
            Field typeOutput2_field         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["typeOutput2"]);
            Field functionOutput2_field     = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["functionOutput2"]);
            Field configOutput2_field       = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["configOutput2"]);

            Field Salida3Text_field         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Salida3Text"]);
            Field stateOutput3_field        = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["stateOutput3"]);
            Field typeOutput3_field         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["typeOutput3"]);
            Field functionOutput3_field     = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["functionOutput3"]);
            Field configOutput3_field       = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["configOutput3"]);

            Field Salida4Text_field         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Salida4Text"]);
            Field stateOutput4_field        = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["stateOutput4"]);
            Field typeOutput4_field         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["typeOutput4"]);
            Field functionOutput4_field     = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["functionOutput4"]);
            Field configOutput4_field       = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["configOutput4"]);

            Field Salida5Text_field         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Salida5Text"]);
            Field stateOutput5_field        = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["stateOutput5"]);
            Field typeOutput5_field         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["typeOutput5"]);
            Field functionOutput5_field     = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["functionOutput5"]);
            Field configOutput5_field       = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["configOutput5"]);

            Field Salida6Text_field         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Salida6Text"]);
            Field stateOutput6_field        = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["stateOutput6"]);
            Field typeOutput6_field         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["typeOutput6"]);
            Field functionOutput6_field     = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["functionOutput6"]);
            Field configOutput6_field       = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["configOutput6"]);

            Field Salida7Text_field         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Salida7Text"]);
            Field stateOutput7_field        = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["stateOutput7"]);
            Field typeOutput7_field         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["typeOutput7"]);
            Field functionOutput7_field     = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["functionOutput7"]);
            Field configOutput7_field       = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["configOutput7"]);

            Field Salida8Text_field         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Salida8Text"]);
            Field stateOutput8_field        = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["stateOutput8"]);
            Field typeOutput8_field         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["typeOutput8"]);
            Field functionOutput8_field     = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["functionOutput8"]);
            Field configOutput8_field       = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["configOutput8"]);

            Field Salida9Text_field         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Salida9Text"]);
            Field stateOutput9_field        = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["stateOutput9"]);
            Field typeOutput9_field         = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["typeOutput9"]);
            Field functionOutput9_field     = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["functionOutput9"]);
            Field configOutput9_field       = new Field(Utils.report.CrystalReport11.ReportDefinition.ReportObjects["configOutput9"]);

            // SalidasText gets an absolute Left of 97 twips rather than one relative to another
            // object. Esquina and Salida1Text are aligned to it, and each later row label to
            // Salida1Text, so changing this number moves the whole label column.
            SalidasText_field.field.Left = 97;
            Esquina_field.alignToLeft(SalidasText_field);
            Salida1Text_field.alignToLeft(SalidasText_field);
            // TipoxText, FuncionText and ConfiguracionText join ActivadoText's Top and keep their
            // designed Lefts, which become the column positions for the type, function and
            // configuration values.
            TipoxText_field.alignToTop(ActivadoText_field);
            FuncionText_field.alignToTop(ActivadoText_field);
            ConfiguracionText_field.alignToTop(ActivadoText_field);

            // Every output row follows one pattern. Values take their column Left from a header
            // and their Top from the row label, then are raised 40 twips; the state value is also
            // moved 20 twips left of the ActivadoText column. With Salida1Text at Top 9000 and
            // ActivadoText at Left 3000, stateOutput1 ends at Left 2980, Top 8960.
            stateOutput1_field.alignToLeft(ActivadoText_field);
            stateOutput1_field.alignToTop(Salida1Text_field);
            stateOutput1_field.field.Left = stateOutput1_field.field.Left - 20;
            stateOutput1_field.field.Top = stateOutput1_field.field.Top - 40;
            typeOutput1_field.alignToLeft(TipoxText_field);
            typeOutput1_field.alignToTop(Salida1Text_field);
            typeOutput1_field.field.Top = typeOutput1_field.field.Top - 40;
            functionOutput1_field.alignToLeft(FuncionText_field);
            functionOutput1_field.alignToTop(Salida1Text_field);
            functionOutput1_field.field.Top = functionOutput1_field.field.Top - 40;
            configOutput1_field.alignToLeft(ConfiguracionText_field);
            configOutput1_field.alignToTop(Salida1Text_field);
            configOutput1_field.field.Top = configOutput1_field.field.Top - 40;

            // Row labels from Salida2Text on take Salida1Text's Left but keep their designed Tops,
            // so row spacing comes from the report design. Rows two to nine repeat row one's
            // offsets exactly.
            Salida2Text_field.alignToLeft(Salida1Text_field);

            stateOutput2_field.alignToLeft(ActivadoText_field);
            stateOutput2_field.alignToTop(Salida2Text_field);
            stateOutput2_field.field.Left = stateOutput2_field.field.Left - 20;
            stateOutput2_field.field.Top = stateOutput2_field.field.Top - 40;
            typeOutput2_field.alignToLeft(TipoxText_field);
            typeOutput2_field.alignToTop(Salida2Text_field);
            typeOutput2_field.field.Top = typeOutput2_field.field.Top - 40;
            functionOutput2_field.alignToLeft(FuncionText_field);
            functionOutput2_field.alignToTop(Salida2Text_field);
            functionOutput2_field.field.Top = functionOutput2_field.field.Top - 40;
            configOutput2_field.alignToLeft(ConfiguracionText_field);
            configOutput2_field.alignToTop(Salida2Text_field);
            configOutput2_field.field.Top = configOutput2_field.field.Top - 40; 

            Salida3Text_field.alignToLeft(Salida1Text_field);

            stateOutput3_field.alignToLeft(ActivadoText_field);
            stateOutput3_field.alignToTop(Salida3Text_field);
            stateOutput3_field.field.Left = stateOutput3_field.field.Left - 20;
            stateOutput3_field.field.Top = stateOutput3_field.field.Top - 40;
            typeOutput3_field.alignToLeft(TipoxText_field);
            typeOutput3_field.alignToTop(Salida3Text_field);
            typeOutput3_field.field.Top = typeOutput3_field.field.Top - 40;
            functionOutput3_field.alignToLeft(FuncionText_field);
            functionOutput3_field.alignToTop(Salida3Text_field);
            functionOutput3_field.field.Top = functionOutput3_field.field.Top - 40;
            configOutput3_field.alignToLeft(ConfiguracionText_field);
            configOutput3_field.alignToTop(Salida3Text_field);
            configOutput3_field.field.Top = configOutput3_field.field.Top - 40; 

            Salida4Text_field.alignToLeft(Salida1Text_field);

            stateOutput4_field.alignToLeft(ActivadoText_field);
            stateOutput4_field.alignToTop(Salida4Text_field);
            stateOutput4_field.field.Left = stateOutput4_field.field.Left - 20;
            stateOutput4_field.field.Top = stateOutput4_field.field.Top - 40;
            typeOutput4_field.alignToLeft(TipoxText_field);
            typeOutput4_field.alignToTop(Salida4Text_field);
            typeOutput4_field.field.Top = typeOutput4_field.field.Top - 40;
            functionOutput4_field.alignToLeft(FuncionText_field);
            functionOutput4_field.alignToTop(Salida4Text_field);
            functionOutput4_field.field.Top = functionOutput4_field.field.Top - 40;
            configOutput4_field.alignToLeft(ConfiguracionText_field);
            configOutput4_field.alignToTop(Salida4Text_field);
            configOutput4_field.field.Top = configOutput4_field.field.Top - 40; 

            Salida5Text_field.alignToLeft(Salida1Text_field);

            stateOutput5_field.alignToLeft(ActivadoText_field);
            stateOutput5_field.alignToTop(Salida5Text_field);
            stateOutput5_field.field.Left = stateOutput5_field.field.Left - 20;
            stateOutput5_field.field.Top = stateOutput5_field.field.Top - 40;
            typeOutput5_field.alignToLeft(TipoxText_field);
            typeOutput5_field.alignToTop(Salida5Text_field);
            typeOutput5_field.field.Top = typeOutput5_field.field.Top - 40;
            functionOutput5_field.alignToLeft(FuncionText_field);
            functionOutput5_field.alignToTop(Salida5Text_field);
            functionOutput5_field.field.Top = functionOutput5_field.field.Top - 40;
            configOutput5_field.alignToLeft(ConfiguracionText_field);
            configOutput5_field.alignToTop(Salida5Text_field);
            configOutput5_field.field.Top = configOutput5_field.field.Top - 40; 

            Salida6Text_field.alignToLeft(Salida1Text_field);

            stateOutput6_field.alignToLeft(ActivadoText_field);
            stateOutput6_field.alignToTop(Salida6Text_field);
            stateOutput6_field.field.Left = stateOutput6_field.field.Left - 20;
            stateOutput6_field.field.Top = stateOutput6_field.field.Top - 40;
            typeOutput6_field.alignToLeft(TipoxText_field);
            typeOutput6_field.alignToTop(Salida6Text_field);
            typeOutput6_field.field.Top = typeOutput6_field.field.Top - 40;
            functionOutput6_field.alignToLeft(FuncionText_field);
            functionOutput6_field.alignToTop(Salida6Text_field);
            functionOutput6_field.field.Top = functionOutput6_field.field.Top - 40;
            configOutput6_field.alignToLeft(ConfiguracionText_field);
            configOutput6_field.alignToTop(Salida6Text_field);
            configOutput6_field.field.Top = configOutput6_field.field.Top - 40;

            Salida7Text_field.alignToLeft(Salida1Text_field);

            stateOutput7_field.alignToLeft(ActivadoText_field);
            stateOutput7_field.alignToTop(Salida7Text_field);
            stateOutput7_field.field.Left = stateOutput7_field.field.Left - 20;
            stateOutput7_field.field.Top = stateOutput7_field.field.Top - 40;
            typeOutput7_field.alignToLeft(TipoxText_field);
            typeOutput7_field.alignToTop(Salida7Text_field);
            typeOutput7_field.field.Top = typeOutput7_field.field.Top - 40;
            functionOutput7_field.alignToLeft(FuncionText_field);
            functionOutput7_field.alignToTop(Salida7Text_field);
            functionOutput7_field.field.Top = functionOutput7_field.field.Top - 40;
            configOutput7_field.alignToLeft(ConfiguracionText_field);
            configOutput7_field.alignToTop(Salida7Text_field);
            configOutput7_field.field.Top = configOutput7_field.field.Top - 40; 

            Salida8Text_field.alignToLeft(Salida1Text_field);

            stateOutput8_field.alignToLeft(ActivadoText_field);
            stateOutput8_field.alignToTop(Salida8Text_field);
            stateOutput8_field.field.Left = stateOutput8_field.field.Left - 20;
            stateOutput8_field.field.Top = stateOutput8_field.field.Top - 40;
            typeOutput8_field.alignToLeft(TipoxText_field);
            typeOutput8_field.alignToTop(Salida8Text_field);
            typeOutput8_field.field.Top = typeOutput8_field.field.Top - 40;
            functionOutput8_field.alignToLeft(FuncionText_field);
            functionOutput8_field.alignToTop(Salida8Text_field);
            functionOutput8_field.field.Top = functionOutput8_field.field.Top - 40;
            configOutput8_field.alignToLeft(ConfiguracionText_field);
            configOutput8_field.alignToTop(Salida8Text_field);
            configOutput8_field.field.Top = configOutput8_field.field.Top - 40; 

            Salida9Text_field.alignToLeft(Salida1Text_field);

            stateOutput9_field.alignToLeft(ActivadoText_field);
            stateOutput9_field.alignToTop(Salida9Text_field);
            stateOutput9_field.field.Left = stateOutput9_field.field.Left - 20;
            stateOutput9_field.field.Top = stateOutput9_field.field.Top - 40;
            typeOutput9_field.alignToLeft(TipoxText_field);
            typeOutput9_field.alignToTop(Salida9Text_field);
            typeOutput9_field.field.Top = typeOutput9_field.field.Top - 40;
            functionOutput9_field.alignToLeft(FuncionText_field);
            functionOutput9_field.alignToTop(Salida9Text_field);
            functionOutput9_field.field.Top = functionOutput9_field.field.Top - 40;
            configOutput9_field.alignToLeft(ConfiguracionText_field);
            configOutput9_field.alignToTop(Salida9Text_field);
            configOutput9_field.field.Top = configOutput9_field.field.Top - 40; 

            // Setting these locals to null drops the method's references to the Field wrappers. It
            // does not undo anything on the report objects, whose new positions stay in
            // ReportObjects. Wrappers that are not cleared here, such as those of the outputs
            // table, go out of scope when the method returns.
            box_DATOS_GENERALES = null;
            FechaFabricacionText_field = null;
            dateManufacture_field = null;
            FechaProtocoloText_field = null;
            dateProtocolVer_field = null;
            VerFirmwareText_field = null;
            firmwareVer_field = null;
            CiaText_field = null;
            CiaElec_field = null;
            ClienteText_field = null;
            Customer_field = null;
            IdentificadorProgText_field = null;
            Identifier_field = null;
            ZonaTarifariaText_field = null;
            Tarif_field = null;
            TensionText_field = null;
            tension_field = null;
            CorrienteText_field = null;
            corriente_field = null;
            FrecuenciaText_field = null;
            frecuencia_field = null;
            AlimAuxiliarText_field = null;
            alimAuxiliar_field = null;
            CuadrantesText_field = null;
            cuadrantes_field = null;
            ClaseActReaText_field = null;
            clase_field = null;
            IdiomaText_field = null;
            idioma_field = null;
            Box1 = null;
            ProtocoloText_field = null;
            DireccionEnlaceText_field = null;
            Protocol_value1_field = null;
            ClaveLecturaText_field = null;
            Protocol_value3_field = null;
            DireccionPuntoText_field = null;
            Protocol_value2_field = null;
            ClaveEscrituraText_field = null;
            Protocol_value4_field = null;
            Box3 = null;
            ConfigComunicacionesText_field = null;
            TipoLocalText_field = null;
            PortOptical_field = null;
            ParamLocalText_field = null;
            PortOptical_param_field = null;
            ModemText_field = null;
            TCanalR1Text_field = null;
            Port1_field = null;
            PCanalR1Text_field = null;
            Port1_param_field = null;
            EnvioCModemText_field = null;
            modeSend_field = null;
            TCanalR2Text_field = null;
            Port2_field = null;
            PCanalR2Text_field = null;
            Port2_param_field = null;
            CadInitText_field = null;
            string_field = null;
            Box4 = null;
            ParametrizacionText_field = null;
            RelTransformacionText_field = null;
            ModoCHorarioText_field = null;
            CierresRegistrosText_field = null;
            CierreManualText_field = null;
            pushButton_field = null;
            TiempoMinimoText_field = null;
            time_field = null;
            PeriodoCurva1Text_field = null;
            curve1_field = null;
            PeriodoCurva2Text_field = null;
            curve2_field = null;
            CalidadServicioText_field = null;
            TensionNominalText_field = null;
            tNominal_field = null;
            ConsignaSuperiorText_field = null;
            cHigher_field = null;
            DuracionMinFaltaText_field = null;
            dMinLackT_field = null;
            UmbralSeparacionText_field = null;
            threshold_field = null;
            ConsignaInferiorText_field = null;
            cLower_field = null;
            DuracionMinFueraText_field = null;
            dMinOutT_field = null;
            OtrosText_field = null;
            CteLecturaText_field = null;
            cteLectura_field = null;
            ResolucionEnergiasText_field = null;
            resEnergia_field = null;
            ResolucionPotenciasText_field = null;
            resPotencia_field = null;
            LedActivaText_field = null;
            ledActiva_field = null;
            LedReactivaText_field = null;
            ledReactiva_field = null;
            SincronizacionText_field = null;
            Syncronization_field = null;
            ControlPotenciaText_field = null;
            ControlElemCorteText_field = null;
            controlCirBreaker_field = null;
            ElementoCorteText_field = null;
            circuitbreaker_field = null;
            RetardoICPText_field = null;
            delay_field = null;
            EstadoCorrienteText_field = null;
            edCurrentExc_field = null;
            CorrienteExcepcionText_field = null;
            currentExc_field = null;
            SistemaReposicionText_field = null;
            sysRepAuto_field = null;
            ICPText_field = null;
            icp_field = null;
            PotenciasCorteText_field = null;
            P1Text_field = null;
            breakPower1_field = null;
            Kw1Text_field = null;
            P2Text_field = null;
            breakPower2_field = null;
            Kw2Text_field = null;
            P3Text_field = null;
            breakPower3_field = null;
            Kw3Text_field = null;
            P4Text_field = null;
            breakPower4_field = null;
            Kw4Text_field = null;
            P5Text_field = null;
            breakPower5_field = null;
            Kw5Text_field = null;
            P6Text_field = null;
            breakPower6_field = null;
            Kw6Text_field = null;

            // The remaining ConsContractForm calls, for "2" with 8452 and "3" with 12220, come
            // after every position change above, so they see the layout as edited so far.
            Utils.ConsContractForm(Utils.report.CrystalReport11.ReportDefinition.ReportObjects, "2", 8452);
            Utils.ConsContractForm(Utils.report.CrystalReport11.ReportDefinition.ReportObjects, "3", 12220);


            // Each centrar call passes an object name and the same name with C appended. The calls
            // run before the text assignments below, so the text those objects hold when centrar
            // runs is not yet the localized text. For DefinicionPerfiles, Perfiles_ and
            // DiasFestivos, those later assignments put the resource string into the C object and
            // an empty string into the unsuffixed one.
            Utils.centrar(Utils.report.CrystalReport11.ReportDefinition.ReportObjects, "dateManufacture", "dateManufactureC");
            Utils.centrar(Utils.report.CrystalReport11.ReportDefinition.ReportObjects, "dateProtocolVer", "dateProtocolVerC");
            Utils.centrar(Utils.report.CrystalReport11.ReportDefinition.ReportObjects, "firmwareVer", "firmwareVerC");
            Utils.centrar(Utils.report.CrystalReport11.ReportDefinition.ReportObjects, "CiaElec", "CiaElecC");
            Utils.centrar(Utils.report.CrystalReport11.ReportDefinition.ReportObjects, "Customer", "CustomerC");
            Utils.centrar(Utils.report.CrystalReport11.ReportDefinition.ReportObjects, "Identifier", "IdentifierC");
            Utils.centrar(Utils.report.CrystalReport11.ReportDefinition.ReportObjects, "Tarif", "TarifC");
            Utils.centrar(Utils.report.CrystalReport11.ReportDefinition.ReportObjects, "tension", "tensionC");
            Utils.centrar(Utils.report.CrystalReport11.ReportDefinition.ReportObjects, "corriente", "corrienteC");
            Utils.centrar(Utils.report.CrystalReport11.ReportDefinition.ReportObjects, "frecuencia", "frecuenciaC");
            Utils.centrar(Utils.report.CrystalReport11.ReportDefinition.ReportObjects, "alimAuxiliar", "alimAuxiliarC");
            Utils.centrar(Utils.report.CrystalReport11.ReportDefinition.ReportObjects, "cuadrantes", "cuadrantesC");
            Utils.centrar(Utils.report.CrystalReport11.ReportDefinition.ReportObjects, "clase", "claseC");
            Utils.centrar(Utils.report.CrystalReport11.ReportDefinition.ReportObjects, "idioma", "idiomaC");
            Utils.centrar(Utils.report.CrystalReport11.ReportDefinition.ReportObjects, "DefinicionPerfiles1Text", "DefinicionPerfiles1TextC");
            Utils.centrar(Utils.report.CrystalReport11.ReportDefinition.ReportObjects, "DefinicionPerfiles2Text", "DefinicionPerfiles2TextC");
            Utils.centrar(Utils.report.CrystalReport11.ReportDefinition.ReportObjects, "DefinicionPerfiles3Text", "DefinicionPerfiles3TextC");
            Utils.centrar(Utils.report.CrystalReport11.ReportDefinition.ReportObjects, "Perfiles1_Text", "Perfiles1_TextC");
            Utils.centrar(Utils.report.CrystalReport11.ReportDefinition.ReportObjects, "Perfiles2_Text", "Perfiles2_TextC");
            Utils.centrar(Utils.report.CrystalReport11.ReportDefinition.ReportObjects, "Perfiles3_Text", "Perfiles3_TextC");
            Utils.centrar(Utils.report.CrystalReport11.ReportDefinition.ReportObjects, "DiasFestivos1Text", "DiasFestivos1TextC");
            Utils.centrar(Utils.report.CrystalReport11.ReportDefinition.ReportObjects, "DiasFestivos2Text", "DiasFestivos2TextC");
            Utils.centrar(Utils.report.CrystalReport11.ReportDefinition.ReportObjects, "DiasFestivos3Text", "DiasFestivos3TextC");

            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ActivadoText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_ACTIVADA;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["AlimAuxiliarText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_ALIM_AUXILIAR;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["CadInitText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_CAD_INIT;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["CalidadServicioText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_CALIDAD_SERVICIO;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["CiaText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_CIA;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["CierreAutomatico1Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_CIERRE_AUTOMATICO;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["CierreAutomatico2Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_CIERRE_AUTOMATICO;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["CierreAutomatico3Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_CIERRE_AUTOMATICO;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["CierreAutomaticoDia1Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_CIERRE_AUTOMATICO_DIA;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["CierreAutomaticoDia2Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_CIERRE_AUTOMATICO_DIA;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["CierreAutomaticoDia3Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_CIERRE_AUTOMATICO_DIA;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["CierreManualText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_CIERRE_MANUAL;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["CierresRegistrosText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_CIERRES_REGISTROS;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ClaseActReaText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_CLASE_ACT_REA;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ClaveEscrituraText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_CLAVE_ESCRITURA;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ClaveLecturaText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_CLAVE_LECTURA;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ClienteText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_CLIENTE;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ConfigComunicacionesText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_CONFIG_COMUNICACIONES;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ConfigTarifariaText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_CONFIG_TARIFARIA;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ConfiguracionText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_CONFIGURACION;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ConsignaInferiorText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_CONSIGNA_INFERIOR;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ConsignaSuperiorText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_CONSIGNA_SUPERIOR;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Contrato1Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_CONTRATO1;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Contrato2Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_CONTRATO2;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Contrato3Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_CONTRATO3;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ControlElemCorteText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_CONTROL_ELEM_CORTE;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ControlPotenciaText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_CONTROL_POTENCIA;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["CorrienteText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_CORRIENTE;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["CorrienteExcepcionText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_CORRIENTE_EXCEPCION;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["CteLecturaText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_CTE_LECTURA;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["CuadrantesText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_CUADRANTES;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["DefTemporadas1Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_DEF_TEMPORADAS;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["DefTemporadas2Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_DEF_TEMPORADAS;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["DefTemporadas3Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_DEF_TEMPORADAS;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["DefinicionPerfiles1TextC"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_DEFINICION_PERFILES;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["DefinicionPerfiles2TextC"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_DEFINICION_PERFILES;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["DefinicionPerfiles3TextC"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_DEFINICION_PERFILES;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["DefinicionPerfiles1Text"] as TextObject).Text = "";
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["DefinicionPerfiles2Text"] as TextObject).Text = "";
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["DefinicionPerfiles3Text"] as TextObject).Text = "";
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["DiasFestivos1TextC"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_DIAS_FESTIVOS;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["DiasFestivos2TextC"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_DIAS_FESTIVOS;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["DiasFestivos3TextC"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_DIAS_FESTIVOS;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["DiasFestivos1Text"] as TextObject).Text = "";
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["DiasFestivos2Text"] as TextObject).Text = "";
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["DiasFestivos3Text"] as TextObject).Text = "";
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["DireccionEnlaceText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_DIRECCION_ENLACE;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["DireccionPuntoText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_DIRECCION_PUNTO;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["DuracionMinFaltaText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_DURACION_MIN_FALTA;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["DuracionMinFueraText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_DURACION_MIN_FUERA;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ElementoCorteText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_ELEMENTO_CORTE;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["EnvioCModemText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_ENVIO_C_MODEM;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["EstadoCorrienteText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_ESTADO_CORRIENTE;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["FechaFabricacionText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_FECHA_FABRICACION;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["FechaImpresionText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_FECHA_IMPRESION;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["FechaImpresionText1"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_FECHA_IMPRESION;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["FechaInicio1Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_FECHA_INICIO;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["FechaInicio2Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_FECHA_INICIO;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["FechaInicio3Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_FECHA_INICIO;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["FechaProtocoloText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_FECHA_PROTOCOLO;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Fes1Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_FES;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Fes2Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_FES;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Fes3Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_FES;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["FrecuenciaText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_FRECUENCIA;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["FuncionText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_FUNCION;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["HojaParamText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_HOJA_PARAM;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Hora1Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_HORA;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Hora2Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_HORA;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Hora3Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_HORA;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ICPText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_ICP;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["IdentificadorProgText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_IDENTIFICADOR_PROG;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["IdiomaText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_IDIOMA;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["InviernoVeranoText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_INVIERNO_VERANO;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Lab1Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_LAB;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Lab2Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_LAB;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Lab3Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_LAB;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["LedActivaText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_LED_ACTIVA;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["LedReactivaText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_LED_REACTIVA;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ModelText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_MODEL;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ModelText1"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_MODEL;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ModemText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_MODEM;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ModoCHorarioText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_MODO_C_HORARIO;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ModoCambioText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_MODO_CAMBIO;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["OtrosText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_OTROS;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["PCanalR1Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_P_CANAL_R1;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["PCanalR2Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_P_CANAL_R2;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ParamLocalText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_PARAM_LOCAL;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ParametrizacionText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_PARAMETRIZACION;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Perfiles1Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_PERFILES;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Perfiles2Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_PERFILES;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Perfiles3Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_PERFILES;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Perfiles1_TextC"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_PERFILES;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Perfiles2_TextC"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_PERFILES;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Perfiles3_TextC"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_PERFILES;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Perfiles1_Text"] as TextObject).Text = "";
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Perfiles2_Text"] as TextObject).Text = "";
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Perfiles3_Text"] as TextObject).Text = "";
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["PeriodoCurva1Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_PERIODO_CURVA1;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["PeriodoCurva2Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_PERIODO_CURVA2;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["PotenciasContratadas1Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_POTENCIAS_CONTRATADAS;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["PotenciasContratadas2Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_POTENCIAS_CONTRATADAS;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["PotenciasContratadas3Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_POTENCIAS_CONTRATADAS;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["PotenciasCorteText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_POTENCIAS_CORTE;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ProtocoloText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_PROTOCOLO;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["RelCorrienteText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_REL_CORRIENTE;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["RelTensionText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_REL_TENSION;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["RelTransformacionText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_REL_TRANSFORMACION;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ResolucionEnergiasText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_RESOLUCION_ENERGIAS;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ResolucionPotenciasText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_RESOLUCION_POTENCIAS;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["RetardoICPText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_RETARDO_ICP;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Salida1Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_SALIDA1;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Salida2Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_SALIDA2;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Salida3Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_SALIDA3;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Salida4Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_SALIDA4;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["SalidasText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_SALIDAS;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["SerialText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_SERIAL;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["SerialText1"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_SERIAL;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["SincronizacionText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_SINCRONIZACION;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["SistemaReposicionText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_SISTEMA_REPOSICION;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["TCanalR1Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_T_CANAL_R1;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["TCanalR2Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_T_CANAL_R2;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Temporada1Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_TEMPORADA;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Temporada2Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_TEMPORADA;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Temporada3Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_TEMPORADA;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["TensionText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_TENSION;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["TensionNominalText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_TENSION_NOMINAL;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["TiempoMinimoText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_TIEMPO_MINIMO;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Tipo1Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_TIPO;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Tipo2Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_TIPO;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["Tipo3Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_TIPO;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["TipoLocalText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_TIPO_LOCAL;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["TipoTemporada1Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_TIPO_TEMPORADA;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["TipoTemporada2Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_TIPO_TEMPORADA;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["TipoTemporada3Text"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_TIPO_TEMPORADA;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["TipoxText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_TIPOx;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["UmbralSeparacionText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_UMBRAL_SEPARACION;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["VerFirmwareText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_VER_FIRMWARE;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["VeranoInviernoText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_VERANO_INVIERNO;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ZonaHorariaText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_ZONA_HORARIA;
            (Utils.report.CrystalReport11.ReportDefinition.ReportObjects["ZonaTarifariaText"] as TextObject).Text = BrivaDor.Resources.Resources_Language.IDS_ZONA_TARIFARIA;

            // The lines above replace label texts with strings from Resources_Language, fetching
            // each object by name and casting it with as TextObject. An object of another type
            // yields null and the .Text assignment then throws. Some strings fill several numbered
            // copies, such as IDS_FES for Fes1Text to Fes3Text. Utils.endThread is set as the last
            // statement, so it becomes true only after every position, size and text change has
            // run.
            Utils.endThread = true;
        }

    }
}
