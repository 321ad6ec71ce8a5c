// Stand-in for CrystalDecisions.Shared and CrystalDecisions.ReportSource (Crystal Reports, which no
// package registry serves): the types BrivaDor's CachedCrystalReport1 names.
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Shared
{
    /// <summary>The request a cached report is asked for.</summary>
    public class RequestContext
    {
    }

    /// <summary>Export settings; BrivaDor names the type only for its toolbox bitmap.</summary>
    public class ExportOptions
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    /// <summary>A factory a viewer asks for report instances it may cache.</summary>
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}
