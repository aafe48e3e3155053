/*
 * Holds a seller's showroom address as text parts plus coordinates, filled by name from the JSON
 * object under OlxUserData.showroom_address. Every member is a string, and none is parsed or
 * checked here.
 */
namespace Obsalin
{
  public class OlxShowroomAddress
  {
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string _pincode;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string _addressLine1;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string _addressLine2;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string _locality;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string _city;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string _state;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string _latitude;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string _longitude;
	/// <summary>
	/// Only this name is capitalized, so it binds to a lowercase key only if the deserializer
	/// matches names case-insensitively, as Newtonsoft.Json does by default.
	/// </summary>
	public string Pincode
	{
	  get
	  {
		return this._pincode;
	  }
	  set
	  {
		this._pincode = value;
	  }
	}
	public string addressLine1
	{
	  get
	  {
		return this._addressLine1;
	  }
	  set
	  {
		this._addressLine1 = value;
	  }
	}
	public string addressLine2
	{
	  get
	  {
		return this._addressLine2;
	  }
	  set
	  {
		this._addressLine2 = value;
	  }
	}
	public string locality
	{
	  get
	  {
		return this._locality;
	  }
	  set
	  {
		this._locality = value;
	  }
	}
	public string city
	{
	  get
	  {
		return this._city;
	  }
	  set
	  {
		this._city = value;
	  }
	}
	public string state
	{
	  get
	  {
		return this._state;
	  }
	  set
	  {
		this._state = value;
	  }
	}
	/// <summary>
	/// Coordinates are kept as text, so callers must parse them, ideally with the invariant culture
	/// so a dot decimal separator is read correctly. A missing key leaves null.
	/// </summary>
	public string latitude
	{
	  get
	  {
		return this._latitude;
	  }
	  set
	  {
		this._latitude = value;
	  }
	}
	public string longitude
	{
	  get
	  {
		return this._longitude;
	  }
	  set
	  {
		this._longitude = value;
	  }
	}
  }
}
