/*
 * Defines a VkException base and one subclass per kind of VK failure; each only forwards its
 * message, so callers can catch VkException to handle them all, or a subclass for one case.
 */
using System;

namespace RenriNex.Social.VkApi
{
	/// <summary>
	/// Derives from Exception, so a general catch such as the one in PostAsync also catches these.
	/// </summary>
	public class VkException : Exception
	{
		public VkException(string message)
			: base(message)
		{
		}
	}

	public class VkUnknownError : VkException
	{
		public VkUnknownError(string message)
			: base(message)
		{
		}
	}

	public class VkApplicationDisabled : VkException
	{
		public VkApplicationDisabled(string message)
			: base(message)
		{
		}
	}

	public class VkUnknownMethodPassed : VkException
	{
		public VkUnknownMethodPassed(string message)
			: base(message)
		{
		}
	}

	/// <summary>
	/// VkService throws this when Login returns false, with messages such as "user cancel".
	/// </summary>
	public class VkAuthorizationFailed : VkException
	{
		public VkAuthorizationFailed(string message)
			: base(message)
		{
		}
	}

	public class VkIncorrectSignature : VkException
	{
		public VkIncorrectSignature(string message)
			: base(message)
		{
		}
	}

	public class VkTooManyRequests : VkException
	{
		public VkTooManyRequests(string message)
			: base(message)
		{
		}
	}

	public class VkPermissionDenied : VkException
	{
		public VkPermissionDenied(string message)
			: base(message)
		{
		}
	}
}
