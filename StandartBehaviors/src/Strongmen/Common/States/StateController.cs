/*
 * Holds one state object per type and switches between them, calling whichever optional hooks each
 * state implements. AddState injects the controller and runs Init, SetState runs deactivation,
 * activation and the time offset, and Update forwards to the current state.
 */
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Entities;
using System;
using System.Collections.Generic;
using RenriNex.Engine.Serialization.Attributes;

namespace StandartBehaviors.Strongmen.Common.States
{
    public class StateController : IStateController
    {
        /// <summary>
        /// Keys are the generic argument, not the runtime type: AddState&lt;IFoo&gt;(x) must be
        /// read back with SetState&lt;IFoo&gt;().
        /// </summary>
        private readonly Dictionary<Type, object> _states = new Dictionary<Type, object>();

        [BranoniaPropertyIgnore]
        public object CurrentState { get; private set; }

        public void AddState<T>(T state)
        {
            _states.Add(typeof(T), state);

            var controllerSource = state as IStateControllerSource;
            if (controllerSource != null)
                controllerSource.Controller = this;

            var st = state as IStateInit;

            if (st != null) 
                st.Init();
        }

        public void Update()
        {
            var st = CurrentState as IState_Update;
            if (st != null)
                st.Update();
        }

        public void SetState<T>(float time = 0)
        {
            var deact = CurrentState as IStateDeactivated;
            if (deact != null)
                deact.StateDeactivated();

            // An unknown type throws KeyNotFoundException after the old state was already
            // deactivated, leaving CurrentState unchanged.
            CurrentState = _states[typeof(T)];
            var act = CurrentState as IStateActivated;

            if (act != null)
                act.StateActivated();

            var o = CurrentState as IStateTimeOffset;

            if (o != null)
                o.TimeOffset = time;
        }
    }
}
