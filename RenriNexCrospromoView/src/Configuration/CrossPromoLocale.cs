/*
 * Languages the cross-promo view can show: Russian or English.
 */
namespace RenriNex.CrospromoView.Configuration;

public enum CrossPromoLocale
{
	Ru,
	En
}
