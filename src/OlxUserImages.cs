/*
 * Describes one profile image from the seller JSON, with its url, height and two identifiers, as
 * the element type of OlxUserData.images.
 */
namespace Obsalin
{
  public class OlxUserImages
  {
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string _externalId;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private int _height;
	/// <summary>
	/// Kept as long, like the seller id, so large image ids fit.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private long _id;
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private string _url;
	public string external_id
	{
	  get
	  {
		return this._externalId;
	  }
	  set
	  {
		this._externalId = value;
	  }
	}
	public int height
	{
	  get
	  {
		return this._height;
	  }
	  set
	  {
		this._height = value;
	  }
	}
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
	public string url
	{
	  get
	  {
		return this._url;
	  }
	  set
	  {
		this._url = value;
	  }
	}
  }
}
