/*
 * Holds the mutable state of one collecting run, shared by reference with whatever code drives the
 * run. The constructor gives every field a usable default. SetData later swaps in new result and
 * log lists and stamps the time of that change.
 */
using Obsalin;
using System;
using System.Collections.Generic;

namespace Obsalin
{
    public class AppSession
    {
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

        /// <summary>
        /// Every list starts empty rather than null, all counters start at zero, Page and ScrollKe
        /// start at 1, and TargetLimit defaults to 10. LastUpdate is taken in UTC.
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

            ListIds = new List<string>();
            ListIdsStr = new List<string>();

            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;

            LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Assigns the given list references directly without copying, so later changes to those
        /// lists show through Results and Logs. A null argument is stored as null. LastUpdate is
        /// refreshed in UTC.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            Results = results;
            Logs = logs;

            LastUpdate = DateTime.UtcNow;
        }
    }
}
