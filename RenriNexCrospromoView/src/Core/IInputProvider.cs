using System.Collections.Generic;

namespace RenriNex.CrospromoView.Core;

/// <summary>
/// Exposes a queue of pending touches for the view to consume.
/// </summary>
public interface IInputProvider
{
	Queue<CrossPromoTouch> InputQueue { get; }
}
