/*
 * Wraps an embedded Crystal Reports definition as a typed report class, with fixed resource names
 * and indexed section accessors. A companion component creates new instances of that report for a
 * report cache and reports fixed caching settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace E_MelneLor
{
    // Code for report.

    public class rptDefaulterTransRouteWise : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        /// <summary>
        /// Nothing is set here: the base report class loads the layout from the resource named
        /// below.
        /// </summary>
        public rptDefaulterTransRouteWise()
        {
        }
        
        /// <summary>
        /// The setter ignores any value, so the resource name cannot be changed.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rptDefaulterTransRouteWise.rpt";
            }
            set
            {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Always reports true, and assignments are ignored.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // Do nothing
            }
        }
        
        /// <summary>
        /// This is the name used to find the embedded .rpt file: the project namespace followed by
        /// the file name.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "E_MelneLor.rptDefaulterTransRouteWise.rpt";
            }
            set
            {
                // Do nothing
            }
        }
        
        /// <summary>
        /// Section1 to Section5 return the report definition's sections at indexes 0 to 4. For
        /// example, Section3 returns Sections[2]. Each accessor needs the report to have at least
        /// that many sections.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
    }

    /// <summary>
    /// Lets a report cache build and reuse instances of the report above.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrptDefaulterTransRouteWise : Component, ICachedReport
    {
        public CachedrptDefaulterTransRouteWise()
        {
        }

        /// <summary>
        /// Always reports the report as cacheable, and assignments are ignored.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Always false, so database logon information is not shared, and assignments are ignored.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Always the library's default timeout, and assignments are ignored.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Builds a new report on every call and passes on this component's Site.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            rptDefaulterTransRouteWise rptH = new rptDefaulterTransRouteWise();
            rptH.Site = this.Site;
            return rptH;
        }

        /// <summary>
        /// Returns null, so no customized cache key is supplied for any request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }


}
