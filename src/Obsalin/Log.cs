/*
 * One line of a run's log: when it was written, and what it says.
 */
using System;
using System.Diagnostics;

#nullable disable
namespace Obsalin
{
  public class Log
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime time;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string text;

    public DateTime Time
    {
      get => this.time;
      set => this.time = value;
    }

    public string Text
    {
      get => this.text;
      set => this.text = value;
    }
  }
}
