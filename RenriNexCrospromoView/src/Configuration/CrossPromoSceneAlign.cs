/*
 * Horizontal placement choices for a cross-promo scene, including none.
 */
namespace RenriNex.CrospromoView.Configuration;

public enum CrossPromoSceneAlign
{
	None,
	Left,
	Center,
	Right
}
