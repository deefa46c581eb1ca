/*
 * Supplies the positions handed to a camera controller, plus a flag for whether the target is
 * moving.
 */
using System;

using RenriNex.Mathematics;

namespace RenriNex.Objects.Behaviors.CameraController {
    public interface ICameraTarget {
        Vector[] GetPositions();
        Boolean IsMoving { get; }
    }
}
