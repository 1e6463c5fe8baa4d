/*
 * Wraps the typed report class rptGARROZACastWiseStudent as a designer component that implements
 * the Crystal Reports ICachedReport contract, so a report viewer or cache can ask it for report
 * instances. The three cache settings are fixed: each getter returns a constant and each setter
 * discards the value assigned to it. CreateReport builds a new report on every call and hands it
 * this component's Site.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Drawing.Design;
using System.Drawing;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace E_MelneLor
{
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrptGARROZACastWiseStudent : Component, ICachedReport
    {
    	public CachedrptGARROZACastWiseStudent()
    	{
    	}
    	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    	[Browsable(false)]
    	public virtual bool IsCacheable
    	{
    		get
    		{
    			return true;
    		}
    		set
    		{
    		}
    	}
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
    		}
    	}
    	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    	[Browsable(false)]
    	public virtual TimeSpan CacheTimeOut
    	{
    		get
    		{
    			return CachedReportConstants.DEFAULT_TIMEOUT;
    		}
    		set
    		{
    		}
    	}

    	public virtual ReportDocument CreateReport()
    	{
    		// A new instance on each call; the component keeps no reference to it.
    		rptGARROZACastWiseStudent rptDoc = new rptGARROZACastWiseStudent();
    		rptDoc.Site = Site;
    		return rptDoc;
    	}

    	public virtual string GetCustomizedCacheKey(RequestContext request)
    	{
    		// Always null, so no part of the cache key comes from the request.
    		string key = null;
    		return key;
    	}
    }
}
