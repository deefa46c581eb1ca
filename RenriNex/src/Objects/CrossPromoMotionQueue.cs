/*
 * Buffers touch inputs in arrival order and keeps only the latest 100.
 */
using System.Collections.Generic;
using RenriNex.CrospromoView.Core;

namespace RenriNex.Objects
{
  public class CrossPromoMotionQueue
  {
    private Queue<CrossPromoTouch> _inputQueue = new Queue<CrossPromoTouch>();


    public Queue<CrossPromoTouch> InputQueue
    {
      get { return _inputQueue; }
    }

    public void Push(CrossPromoTouch touch)
    {
      InputQueue.Enqueue(touch);
      // Pushing a 101st touch drops the oldest one, so Count stays at 100.
      while (InputQueue.Count > 100)
        InputQueue.Dequeue();
    }
  }
}
