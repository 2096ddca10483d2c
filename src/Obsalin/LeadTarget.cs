/*
 * One ad found on a list page, whose seller is still to be read: the ad's id and URL and the seller's id.
 */
using System.Diagnostics;

#nullable disable
namespace Obsalin
{
  public class LeadTarget
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string id;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string url;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string userId;

    public string Id
    {
      get => this.id;
      set => this.id = value;
    }

    public string Url
    {
      get => this.url;
      set => this.url = value;
    }

    public string UserId
    {
      get => this.userId;
      set => this.userId = value;
    }
  }
}
