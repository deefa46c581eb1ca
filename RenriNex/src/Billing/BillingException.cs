/*
 * Base exception for billing errors, built with or without a message.
 */
using System;

namespace RenriNex.Billing
{
	public class BillingException : Exception
	{
		public BillingException()
		{
		}

		public BillingException(string message)
			: base(message)
		{
		}
	}
}
