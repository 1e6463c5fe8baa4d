/*
 * Typed Crystal Reports class bound to the report layout embedded as the resource
 * E_MelneLor.rptGARROZACastWiseStudent.rpt. ResourceName, NewGenerator and FullResourceName return
 * constants, and their setters discard values. Section1 to Section5 read ReportDefinition.Sections
 * at indexes 0 to 4, so SectionN is the Nth section in that layout's order. These properties
 * therefore rely on the layout having at least five sections.
 */
using System.ComponentModel;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace E_MelneLor
{
    public class rptGARROZACastWiseStudent : ReportClass
    {
    	public rptGARROZACastWiseStudent()
    	{
    	}

    	public override string ResourceName
    	{
    		get
    		{
    			return "rptGARROZACastWiseStudent.rpt";
    		}
    		set
    		{
    			// Cannot set the ResourceName of a typed report
    		}
    	}

    	public override bool NewGenerator
    	{
    		get
    		{
    			return true;
    		}
    		set
    		{
    			// Cannot set the NewGenerator of a typed report
    		}
    	}

    	public override string FullResourceName
    	{
    		get
    		{
    			// Resource names carry the namespace as a prefix, which is why this differs from
    			// ResourceName.
    			return "E_MelneLor.rptGARROZACastWiseStudent.rpt";
    		}
    		set
    		{
    			// Cannot set the FullResourceName of a typed report
    		}
    	}
    	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    	[Browsable(false)]
    	public Section Section1
    	{
    		get
    		{
    			// Index 0; each following Section property adds one to the index.
    			return this.ReportDefinition.Sections[0];
    		}
    	}
    	[Browsable(false)]
    	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    	public Section Section2
    	{
    		get
    		{
    			return this.ReportDefinition.Sections[1];
    		}
    	}
    	[Browsable(false)]
    	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    	public Section Section3
    	{
    		get
    		{
    			return this.ReportDefinition.Sections[2];
    		}
    	}
    	[Browsable(false)]
    	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    	public Section Section4
    	{
    		get
    		{
    			return this.ReportDefinition.Sections[3];
    		}
    	}
    	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    	[Browsable(false)]
    	public Section Section5
    	{
    		get
    		{
    			return this.ReportDefinition.Sections[4];
    		}
    	}
    }
}
