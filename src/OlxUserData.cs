/*
 * Holds one seller profile as plain get/set properties whose lowercase, underscore names match the
 * keys of the marketplace's JSON, so a deserializer can fill it by name. Nested data goes into an
 * array of OlxUserImages and one OlxShowroomAddress. No member checks or converts a value, and no
 * call order is needed.
 */
namespace Obsalin
{
  public class OlxUserData
  {
	/// <summary>
	/// Each backing field is hidden from the debugger, so watch windows list only the public
	/// properties and no value appears twice.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string _about;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private bool _anonymous;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private bool _hasPhone;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private long _id;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private OlxUserImages[] _images;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private bool _isBanned;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private bool _isBusiness;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private bool _isPhoneVisible;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string _lang;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private object _locations;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string _name;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private bool _nameProvided;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string _phone;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private OlxShowroomAddress _showroomAddress;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string _verificationStatus;
	public string about
	{
	  get
	  {
		return this._about;
	  }
	  set
	  {
		this._about = value;
	  }
	}
	public bool anonymous
	{
	  get
	  {
		return this._anonymous;
	  }
	  set
	  {
		this._anonymous = value;
	  }
	}
	/// <summary>
	/// Missing boolean keys leave the default false here and in the other flags, so false can mean
	/// either absent or explicitly false.
	/// </summary>
	public bool has_phone
	{
	  get
	  {
		return this._hasPhone;
	  }
	  set
	  {
		this._hasPhone = value;
	  }
	}
	/// <summary>
	/// A long, like the image ids, so a seller id above Int32.MaxValue is read.
	/// </summary>
	public long id
	{
	  get
	  {
		return this._id;
	  }
	  set
	  {
		this._id = value;
	  }
	}
	/// <summary>
	/// Stays null when the key is missing or null, while an empty JSON array gives a zero-length
	/// array, so check for null before looping.
	/// </summary>
	public OlxUserImages[] images
	{
	  get
	  {
		return this._images;
	  }
	  set
	  {
		this._images = value;
	  }
	}
	public bool is_banned
	{
	  get
	  {
		return this._isBanned;
	  }
	  set
	  {
		this._isBanned = value;
	  }
	}
	public bool is_business
	{
	  get
	  {
		return this._isBusiness;
	  }
	  set
	  {
		this._isBusiness = value;
	  }
	}
	public bool is_phone_visible
	{
	  get
	  {
		return this._isPhoneVisible;
	  }
	  set
	  {
		this._isPhoneVisible = value;
	  }
	}
	public string lang
	{
	  get
	  {
		return this._lang;
	  }
	  set
	  {
		this._lang = value;
	  }
	}
	/// <summary>
	/// Typed as object, so whatever the JSON holds here is kept without a fixed shape. Callers must
	/// inspect its runtime type, and it is null when the key is absent.
	/// </summary>
	public object locations
	{
	  get
	  {
		return this._locations;
	  }
	  set
	  {
		this._locations = value;
	  }
	}
	public string name
	{
	  get
	  {
		return this._name;
	  }
	  set
	  {
		this._name = value;
	  }
	}
	public bool name_provided
	{
	  get
	  {
		return this._nameProvided;
	  }
	  set
	  {
		this._nameProvided = value;
	  }
	}
	public string phone
	{
	  get
	  {
		return this._phone;
	  }
	  set
	  {
		this._phone = value;
	  }
	}
	/// <summary>
	/// Null unless the JSON holds an address object, so check it before reading its fields.
	/// </summary>
	public OlxShowroomAddress showroom_address
	{
	  get
	  {
		return this._showroomAddress;
	  }
	  set
	  {
		this._showroomAddress = value;
	  }
	}
	public string verification_status
	{
	  get
	  {
		return this._verificationStatus;
	  }
	  set
	  {
		this._verificationStatus = value;
	  }
	}
  }
}
