using System;

namespace RenriNex.NativePhysics {
    /// <summary>
    /// A standalone shape made by IPhysicalFactory; it holds a native object, so dispose it when
    /// done.
    /// </summary>
    public interface IPhysicalShape : IDisposable {
    }
}
