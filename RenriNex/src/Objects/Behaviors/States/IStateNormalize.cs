/*
 * Lets a state expose a settable Normalize flag.
 */
using System;

namespace RenriNex.Objects.Behaviors.States {
    public interface IStateNormalize {
        Boolean Normalize { get; set; }
    }
}
