/*
 * Holds the mutable state of one run as plain get and set properties with no checks of their own:
 * the settings object, search inputs, paging position, run flags, the collected leads and logs,
 * two id lists and three counters. The constructor gives every member a starting value, so the
 * lists are never null at first and the position counters start at 1. Callers then read and write
 * the properties directly. SetData swaps in the result and log lists together and stamps
 * LastUpdate, while every other member keeps its value.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

#nullable disable
namespace Obsalin
{
  public class AppSession
  {
    /// <summary>
    /// Every backing field carries DebuggerBrowsable Never, so the debugger shows only the public
    /// property and not the same value twice.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string code;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string name;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string lastProcess;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string searchKeyword;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string category;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int targetLimit;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool isDebug;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool isLoadImage;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int page;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int scrollKe;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool isProcessing;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool isStopScroll;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private AppSettings cfg;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private List<LeadTarget> targets;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private List<Lead> results;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private List<Log> logs;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private List<string> listIds;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private List<string> listIdsStr;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int jmlInsert;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int jmlUpdate;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int jmlIgnored;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime lastUpdate;

    public string Code
    {
      get => this.code;
      set => this.code = value;
    }

    public string Name
    {
      get => this.name;
      set => this.name = value;
    }

    public string LastProcess
    {
      get => this.lastProcess;
      set => this.lastProcess = value;
    }

    public string SearchKeyword
    {
      get => this.searchKeyword;
      set => this.searchKeyword = value;
    }

    public string Category
    {
      get => this.category;
      set => this.category = value;
    }

    public int TargetLimit
    {
      get => this.targetLimit;
      set => this.targetLimit = value;
    }

    public bool IsDebug
    {
      get => this.isDebug;
      set => this.isDebug = value;
    }

    public bool IsLoadImage
    {
      get => this.isLoadImage;
      set => this.isLoadImage = value;
    }

    public int Page
    {
      get => this.page;
      set => this.page = value;
    }

    public int ScrollKe
    {
      get => this.scrollKe;
      set => this.scrollKe = value;
    }

    public bool IsProcessing
    {
      get => this.isProcessing;
      set => this.isProcessing = value;
    }

    public bool IsStopScroll
    {
      get => this.isStopScroll;
      set => this.isStopScroll = value;
    }

    public AppSettings Cfg
    {
      get => this.cfg;
      set => this.cfg = value;
    }

    public List<LeadTarget> Targets
    {
      get => this.targets;
      set => this.targets = value;
    }

    public List<Lead> Results
    {
      get => this.results;
      set => this.results = value;
    }

    public List<Log> Logs
    {
      get => this.logs;
      set => this.logs = value;
    }

    public List<string> ListIds
    {
      get => this.listIds;
      set => this.listIds = value;
    }

    public List<string> ListIdsStr
    {
      get => this.listIdsStr;
      set => this.listIdsStr = value;
    }

    public int JmlInsert
    {
      get => this.jmlInsert;
      set => this.jmlInsert = value;
    }

    public int JmlUpdate
    {
      get => this.jmlUpdate;
      set => this.jmlUpdate = value;
    }

    public int JmlIgnored
    {
      get => this.jmlIgnored;
      set => this.jmlIgnored = value;
    }

    public DateTime LastUpdate
    {
      get => this.lastUpdate;
      set => this.lastUpdate = value;
    }

    /// <summary>
    /// The arguments are stored as given with no null checks. Under nullable disable, a null code,
    /// name or cfg is kept as it is.
    /// </summary>
    public AppSession(string code, string name, AppSettings cfg)
    {
      this.Code = code;
      this.Name = name;
      // The string inputs start as empty strings rather than null, so callers can compare or
      // concatenate them without null checks.
      this.LastProcess = "";
      this.SearchKeyword = "";
      this.Category = "";
      // TargetLimit defaults to 10 until a caller overrides it. Page and ScrollKe both start at 1,
      // not 0, so code that treats them as zero-based would be off by one.
      this.TargetLimit = 10;
      this.IsDebug = false;
      this.IsLoadImage = false;
      this.Page = 1;
      this.ScrollKe = 1;
      this.IsProcessing = false;
      this.IsStopScroll = false;
      this.Cfg = cfg;
      // Every list starts empty rather than null, so callers can Add to it or take its Count at
      // once.
      this.Targets = new List<LeadTarget>();
      this.Results = new List<Lead>();
      this.Logs = new List<Log>();
      this.ListIds = new List<string>();
      this.ListIdsStr = new List<string>();
      this.JmlInsert = 0;
      this.JmlUpdate = 0;
      this.JmlIgnored = 0;
      // LastUpdate is recorded in UTC. Compare it with DateTime.UtcNow; comparing it with local
      // time shifts the result by the machine's offset.
      this.LastUpdate = DateTime.UtcNow;
    }

    /// <summary>
    /// Stores the given list references, not copies. Later changes the caller makes to those lists
    /// show up in Results and Logs, and null arguments are stored as null. Targets, the id lists
    /// and the three counters are left untouched, so totals from earlier work still hold.
    /// </summary>
    public void SetData(List<Lead> results, List<Log> logs)
    {
      this.Results = results;
      this.Logs = logs;
      // The timestamp is taken after both lists are assigned, so it marks when the replacement
      // happened.
      this.LastUpdate = DateTime.UtcNow;
    }
  }
}
