/*
 * A value moved by an inertia mover, with snapping applied to a given value.
 */
using System;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.PageView {
    public interface IInertiaMoverClient {
        Single MoverClientValue { get; set; }
        Single MoverClientSnap(Single value);
    }
}
