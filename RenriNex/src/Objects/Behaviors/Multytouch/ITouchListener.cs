/*
 * Receives a TouchContainer when a touch starts, on each update and when it finishes.
 */
using RenriNex.Mathematics;

namespace RenriNex.Objects.Behaviors.Multytouch {
    public interface ITouchListener {
        void Start(TouchContainer touch);
        void Update(TouchContainer touch);
        void Finish(TouchContainer touch);
    }
}
