/*
 * Gives the cross-promo view its touch input from the scene manager's motion queue.
 */
using System.Collections;
using System.Collections.Generic;
using RenriNex.CrospromoView.Core;
using RenriNex.Platform.Input;

namespace RenriNex.Objects.CrossPromo
{
    public class CrossPromoInputProvider : IInputProvider
    {
        private SceneManager _manager;

        public CrossPromoInputProvider(SceneManager manager)
        {
            _manager = manager;
        }
        /// <summary>
        /// Each read returns the queue object held by the manager at that moment. Because the view
        /// and the manager share that queue, touches the view dequeues are gone for other readers.
        /// </summary>
        public Queue<CrossPromoTouch> InputQueue
        {
            get
            {
                return _manager.MotionQueue.InputQueue;
            }
        }
    }
}
