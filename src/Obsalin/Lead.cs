/*
 * One collected lead: the seller's id, name and phone, and the URL of the seller's latest ad.
 */
using System.Diagnostics;

#nullable disable
namespace Obsalin
{
  public class Lead
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string id;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string name;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string phone;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string url;

    public string Id
    {
      get => this.id;
      set => this.id = value;
    }

    public string Name
    {
      get => this.name;
      set => this.name = value;
    }

    public string Phone
    {
      get => this.phone;
      set => this.phone = value;
    }

    public string Url
    {
      get => this.url;
      set => this.url = value;
    }
  }
}
