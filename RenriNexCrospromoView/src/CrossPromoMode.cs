/*
 * Which screen the cross-promo view shows: none, start, cross-promo or parental.
 */
namespace RenriNex.CrospromoView;

public enum CrossPromoMode
{
	None,
	StartScene,
	CrossPromoScene,
	Parental
}
