/*
 * Describes one profile image as four plain properties with debugger-hidden backing fields and
 * accessors the debugger steps over. Nothing is checked, so url may be null or empty and height
 * stays 0 until set.
 */
using System.Diagnostics;

namespace Obsalin
{
public class OlxUserImages
{
    // external_id
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _externalId;

    public string external_id
    {
        [DebuggerStepThrough]
        get
        {
            return this._externalId;
        }
        [DebuggerStepThrough]
        set
        {
            this._externalId = value;
        }
    }

    // height
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _height;

    public int height
    {
        [DebuggerStepThrough]
        get
        {
            return this._height;
        }
        [DebuggerStepThrough]
        set
        {
            this._height = value;
        }
    }

    // id
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private long _id;

    /// <summary>
    /// A long, unlike OlxUserData.id, so image ids beyond the int range are kept without overflow.
    /// </summary>
    public long id
    {
        [DebuggerStepThrough]
        get
        {
            return this._id;
        }
        [DebuggerStepThrough]
        set
        {
            this._id = value;
        }
    }

    // url
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _url;

    public string url
    {
        [DebuggerStepThrough]
        get
        {
            return this._url;
        }
        [DebuggerStepThrough]
        set
        {
            this._url = value;
        }
    }
}

}
