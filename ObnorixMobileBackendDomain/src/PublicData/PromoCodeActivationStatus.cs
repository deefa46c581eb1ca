namespace Obnorix.Mobile.Backend.Domain.PublicData
{
	/// <summary>
	/// Denotes status of code activation
	/// </summary>
	public enum PromoCodeActivationStatus
	{
		/// <summary>
		/// Activation completed succesfully.
		/// </summary>
		Succeded = 1,

		/// <summary>
		/// Numbering starts at Succeded = 1, so an unset status of 0 is none of these.
		/// </summary>
		CodeExpired,

		Wrong,

		GenericError,

		PromoActionExpired
	}
}
