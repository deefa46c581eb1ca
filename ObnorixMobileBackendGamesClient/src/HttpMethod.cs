namespace Obnorix.Mobile.Backend.Games.Client
{
	/// <summary>
	/// The Http methods supported by the http service interface methods.
	/// </summary>
	public enum HttpMethod
	{
		/// <summary>
		/// The GET method.
		/// </summary>
		GET,
		/// <summary>
		/// The POST method.
		/// </summary>
		POST,
		/// <summary>
		/// The PUT method.
		/// </summary>
		PUT,
		/// <summary>
		/// The DELETE method.
		/// </summary>
		DELETE
	}

}
