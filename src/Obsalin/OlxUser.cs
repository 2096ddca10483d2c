/*
 * Wraps a single OlxUserData value behind a lowercase data property, with no further logic.
 */
using System.Diagnostics;

#nullable disable
namespace Obsalin
{
  public class OlxUser
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private OlxUserData userData;

    public OlxUserData data
    {
      get => this.userData;
      set => this.userData = value;
    }
  }
}
