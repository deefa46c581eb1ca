/*
 * Enumerates device form factors, with None as the zero default.
 */
namespace RenriNex.Utilities
{
	public enum DeviceType
	{
		None,
		Phone,
		Tablet,
	}
}
