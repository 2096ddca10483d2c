/*
 * Holds one seller's profile as plain settable properties. Each property is backed by a private
 * field that the debugger hides, so only the property shows when an instance is inspected. Every
 * getter and setter is marked to be stepped over, so stepping through code that fills or reads
 * these values never enters them. Nothing is validated or computed: values stay exactly as
 * assigned. An unset instance has null strings, null images and locations, false flags and an id
 * of 0.
 */
using System.Diagnostics;

namespace Obsalin
{
/// <summary>
/// Property names keep their lower-case, underscore spelling. A serializer that binds JSON keys to
/// members by name, as Newtonsoft.Json does, relies on that spelling, so renaming one changes which
/// key it binds to.
/// </summary>
public class OlxUserData
{
    // about
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _about;

    public string about
    {
        [DebuggerStepThrough]
        get
        {
            return this._about;
        }
        [DebuggerStepThrough]
        set
        {
            this._about = value;
        }
    }

    // anonymous
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _anonymous;

    public bool anonymous
    {
        [DebuggerStepThrough]
        get
        {
            return this._anonymous;
        }
        [DebuggerStepThrough]
        set
        {
            this._anonymous = value;
        }
    }

    // has_phone
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _hasPhone;

    public bool has_phone
    {
        [DebuggerStepThrough]
        get
        {
            return this._hasPhone;
        }
        [DebuggerStepThrough]
        set
        {
            this._hasPhone = value;
        }
    }

    // id
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _id;

    /// <summary>
    /// Stored as int, while OlxUserImages keeps its id as long, so a value above 2147483647 fits
    /// there but not here.
    /// </summary>
    public int id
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

    // images
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private OlxUserImages[] _images;

    /// <summary>
    /// The getter hands out the stored array itself, not a copy, so changing an element through it
    /// changes this object. The array may be null or empty, so check it before indexing images[0].
    /// </summary>
    public OlxUserImages[] images
    {
        [DebuggerStepThrough]
        get
        {
            return this._images;
        }
        [DebuggerStepThrough]
        set
        {
            this._images = value;
        }
    }

    // is_banned
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _isBanned;

    public bool is_banned
    {
        [DebuggerStepThrough]
        get
        {
            return this._isBanned;
        }
        [DebuggerStepThrough]
        set
        {
            this._isBanned = value;
        }
    }

    // is_business
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _isBusiness;

    public bool is_business
    {
        [DebuggerStepThrough]
        get
        {
            return this._isBusiness;
        }
        [DebuggerStepThrough]
        set
        {
            this._isBusiness = value;
        }
    }

    // is_phone_visible
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _isPhoneVisible;

    /// <summary>
    /// Kept independent of has_phone and phone: setting one never updates the others, so a profile
    /// can report a visible phone while phone is null.
    /// </summary>
    public bool is_phone_visible
    {
        [DebuggerStepThrough]
        get
        {
            return this._isPhoneVisible;
        }
        [DebuggerStepThrough]
        set
        {
            this._isPhoneVisible = value;
        }
    }

    // lang
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _lang;

    public string lang
    {
        [DebuggerStepThrough]
        get
        {
            return this._lang;
        }
        [DebuggerStepThrough]
        set
        {
            this._lang = value;
        }
    }

    // locations
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private object _locations;

    /// <summary>
    /// Typed as object, so it accepts any value, including null, with no conversion. A reader has
    /// to test the runtime type before casting, since a wrong cast throws InvalidCastException.
    /// </summary>
    public object locations
    {
        [DebuggerStepThrough]
        get
        {
            return this._locations;
        }
        [DebuggerStepThrough]
        set
        {
            this._locations = value;
        }
    }

    // name
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _name;

    public string name
    {
        [DebuggerStepThrough]
        get
        {
            return this._name;
        }
        [DebuggerStepThrough]
        set
        {
            this._name = value;
        }
    }

    // name_provided
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _nameProvided;

    /// <summary>
    /// Separate from name, so this can be false while name holds text, or true while name is null.
    /// </summary>
    public bool name_provided
    {
        [DebuggerStepThrough]
        get
        {
            return this._nameProvided;
        }
        [DebuggerStepThrough]
        set
        {
            this._nameProvided = value;
        }
    }

    // phone
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _phone;

    public string phone
    {
        [DebuggerStepThrough]
        get
        {
            return this._phone;
        }
        [DebuggerStepThrough]
        set
        {
            this._phone = value;
        }
    }

    // showroom_address
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private OlxShowroomAddress _showroomAddress;

    /// <summary>
    /// Null until assigned, so reading showroom_address.city without a check throws
    /// NullReferenceException.
    /// </summary>
    public OlxShowroomAddress showroom_address
    {
        [DebuggerStepThrough]
        get
        {
            return this._showroomAddress;
        }
        [DebuggerStepThrough]
        set
        {
            this._showroomAddress = value;
        }
    }

    // verification_status
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _verificationStatus;

    public string verification_status
    {
        [DebuggerStepThrough]
        get
        {
            return this._verificationStatus;
        }
        [DebuggerStepThrough]
        set
        {
            this._verificationStatus = value;
        }
    }
}

}
