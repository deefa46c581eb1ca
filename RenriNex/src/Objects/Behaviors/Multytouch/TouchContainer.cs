using RenriNex.Mathematics;
using RenriNex.Platform.Input;

namespace RenriNex.Objects.Behaviors.Multytouch {
    /// <summary>
    /// One tracked finger for a touch listener: where it started and the touch it follows.
    /// </summary>
    public class TouchContainer {
        public TouchContainer(Touch touch) {
            Touch = touch;
            StartPosition = touch.PercentPosition;
        }

        public Touch Touch { get; private set; }

        public Vector StartPosition { get; private set; }
    }
}
