/*
 * Phases of a touch: none, press, drag and release.
 */
namespace RenriNex.CrospromoView.Core;

public enum CrossPromoTouchState
{
	None,
	Down,
	Move,
	Up
}
