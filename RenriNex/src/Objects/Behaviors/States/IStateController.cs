/*
 * Registers states with AddState and switches among them with SetState<T>, whose optional time
 * argument defaults to zero.
 */
using System;

using RenriNex.Script;

namespace RenriNex.Objects.Behaviors.States {
    public interface IStateController {
        Object CurrentState { get; }
        void AddState<T>(T state);
        void SetState<T>(float time = 0.0f);        
    }
}
