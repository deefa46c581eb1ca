namespace Obnorix.Mobile.Backend.Domain.PublicData
{
	/// <summary>
	/// Represents User
	/// </summary>
	public class UserWrap
	{
		/// <summary>
		/// Gets or sets the login.
		/// </summary>
		/// <value>The login.</value>
		public string Login { get; set; }

		/// <summary>
		/// Gets or sets the email.
		/// </summary>
		/// <value>The email.</value>
		public string Email { get; set; }	

		/// <summary>
		/// Gets or sets a value indicating whether this instance is anonymous.
		/// </summary>
		/// <value><c>true</c> if this instance is anonymous; otherwise, <c>false</c>.</value>
		public bool IsAnonymous { get; set; }	

		/// <summary>
		/// Gets or sets a value indicating whether next user email is verified or no.
		/// </summary>
		/// <value><c>true</c> is email is verified; otherwise, <c>false</c>.</value>
		public bool EmailIsVerified { get; set; }	

		/// <summary>
		/// Defaults to AsDevice, the zero member, when not set.
		/// </summary>
		public LoginType LoginType { get; set; }	
	}
}
