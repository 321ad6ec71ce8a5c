/*
 * Binds the CrystalReport1.rpt resource to a typed report class and exposes its five sections to
 * code, hidden from the designer's property grid.
 */
using System.ComponentModel;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;


namespace BrivaDor
{
	public class CrystalReport1 : ReportClass 
	{
		public CrystalReport1() {}
  
		public override string ResourceName
		{
			// The setter discards assignments, so the class always loads this one layout.
			get { return "CrystalReport1.rpt"; }
			set { /* do nothing */ }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
			// Each section property reads a fixed index from 0 to 4 in ReportDefinition.Sections,
			// so reordering the sections in the .rpt changes which section each property returns.
			get { return ReportDefinition.Sections[0]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get { return ReportDefinition.Sections[1]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section DetailSection2
		{
			get { return ReportDefinition.Sections[2]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get { return ReportDefinition.Sections[3]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get { return ReportDefinition.Sections[4]; }
		}
	}
}
