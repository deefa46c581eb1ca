using System;

namespace Obnorix.Mobile.Backend.Domain
{
	/// <summary>
	/// Login Type
	/// </summary>
	public enum LoginType
	{
		/// <summary>
		/// AsDevice is zero and is the value of any unset LoginType.
		/// </summary>
		AsDevice,
		AsUser,
		AsExtOAuthUser,
		AsConvertedFromExtOAuthUser
	}
}
