using RenriNex.CrospromoView.Core;

namespace RenriNex.CrospromoView;

/// <summary>
/// A screen state with activation and deactivation hooks, per-frame updates, and touch updates and
/// hit tests.
/// </summary>
public interface ICrossPromoState
{
	void Activated(CrossPromoUpdateArgs e);
	void Deactivated(CrossPromoUpdateArgs e);
	void Update(CrossPromoUpdateArgs e);
	void UpdateTouch(CrossPromoUpdateArgs e, CrossPromoTouch touch);
	bool HandleTouch(CrossPromoTouch touch);
}
