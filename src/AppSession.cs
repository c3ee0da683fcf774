/*
 * Holds the mutable state of one collection run in a single object. The constructor fills in every
 * default, and the public properties are then read and changed directly as the run goes on.
 * SetData replaces the collected leads and logs in one call and refreshes the update time.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{
    /// <summary>
    /// Menyimpan data dari hasil perolehan atas project yang sedang diproses
    /// </summary>
    public class AppSession
    {
        #region Properties
        public string Code { get; set; }
        public string Name { get; set; }
        public string LastProcess { get; set; }
        public string SearchKeyword { get; set; }
        public string Category { get; set; }
        public int TargetLimit { get; set; }
        public bool IsDebug { get; set; }
        public bool IsLoadImage { get; set; }
        public int Page { get; set; }
        public int ScrollKe { get; set; }
        public bool IsProcessing { get; set; }
        public bool IsStopScroll { get; set; }
        public AppSettings Cfg { get; set; }
        public List<LeadTarget> Targets { get; set; }
        public List<Lead> Results { get; set; }
        public List<Log> Logs { get; set; }
        public List<string> ListIds { get; set; }
        public List<string> ListIdsStr { get; set; }
        public int JmlInsert { get; set; }
        public int JmlUpdate { get; set; }
        public int JmlIgnored { get; set; }
        public DateTime LastUpdate { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Every list starts empty rather than null, the three counters start at zero, Page and
        /// ScrollKe both start at 1, and TargetLimit defaults to 10.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            LastProcess = "";
            SearchKeyword = "";
            Category = "";
            TargetLimit = 10;
            IsDebug = false;
            IsLoadImage = false;
            Page = 1;
            ScrollKe = 1;
            IsProcessing = false;
            IsStopScroll = false;
            Cfg = cfg;
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();
            ListIds = new List<string> { };
            ListIdsStr = new List<string> { };
            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;
            // The time is taken in UTC, both here and in SetData, so compare LastUpdate only with
            // other UTC times.
            LastUpdate = DateTime.UtcNow;
        }
        #endregion

        #region Methods
        /// <summary>
        /// menyimpan data hasil scrape dan log, serta memperbarui waktu update terakhir
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            // The caller's list references are stored, not copied, so later changes the caller
            // makes to either list show up here; a null argument is stored as given.
            Results = results;
            Logs = logs;
            LastUpdate = DateTime.UtcNow;
        }
        #endregion
    }
}
