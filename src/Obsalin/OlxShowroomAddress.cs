/*
 * Holds a showroom address as plain text properties, with the debugger hiding the backing fields
 * and stepping over every accessor. No value is parsed or checked, so each may be null, empty or
 * any text, and a new instance has all eight set to null.
 */
using System.Diagnostics;

namespace Obsalin
{
public class OlxShowroomAddress
{
    // Pincode
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _pincode;

    /// <summary>
    /// Spelled with a capital P, unlike the other properties, so a mapper that matches names
    /// case-sensitively treats it as a different key from pincode.
    /// </summary>
    public string Pincode
    {
        [DebuggerStepThrough]
        get
        {
            return this._pincode;
        }
        [DebuggerStepThrough]
        set
        {
            this._pincode = value;
        }
    }

    // addressLine1
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _addressLine1;

    public string addressLine1
    {
        [DebuggerStepThrough]
        get
        {
            return this._addressLine1;
        }
        [DebuggerStepThrough]
        set
        {
            this._addressLine1 = value;
        }
    }

    // addressLine2
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _addressLine2;

    public string addressLine2
    {
        [DebuggerStepThrough]
        get
        {
            return this._addressLine2;
        }
        [DebuggerStepThrough]
        set
        {
            this._addressLine2 = value;
        }
    }

    // locality
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _locality;

    public string locality
    {
        [DebuggerStepThrough]
        get
        {
            return this._locality;
        }
        [DebuggerStepThrough]
        set
        {
            this._locality = value;
        }
    }

    // city
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _city;

    public string city
    {
        [DebuggerStepThrough]
        get
        {
            return this._city;
        }
        [DebuggerStepThrough]
        set
        {
            this._city = value;
        }
    }

    // state
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _state;

    public string state
    {
        [DebuggerStepThrough]
        get
        {
            return this._state;
        }
        [DebuggerStepThrough]
        set
        {
            this._state = value;
        }
    }

    // latitude
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _latitude;

    /// <summary>
    /// Coordinates are kept as text exactly as assigned. Code that needs numbers has to parse them,
    /// and parsing with CultureInfo.InvariantCulture keeps a decimal point from being misread under
    /// a locale that uses a comma.
    /// </summary>
    public string latitude
    {
        [DebuggerStepThrough]
        get
        {
            return this._latitude;
        }
        [DebuggerStepThrough]
        set
        {
            this._latitude = value;
        }
    }

    // longitude
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _longitude;

    /// <summary>
    /// Same text form as latitude. The pair is not checked to be present together, so one can be
    /// set while the other stays null.
    /// </summary>
    public string longitude
    {
        [DebuggerStepThrough]
        get
        {
            return this._longitude;
        }
        [DebuggerStepThrough]
        set
        {
            this._longitude = value;
        }
    }
}

}
