/*
 * Keeps at most one state object per type and switches between them. AddState registers a state
 * under its static type, hands it this controller and runs its Init; SetState deactivates the
 * current state, looks up the new one, activates it, applies an optional parameter and time
 * offset, clears its normalize flag and then calls OnStateChanged. Update forwards to the current
 * state only while Enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Engine.Serialization.Attributes;

namespace RenriNex.Objects.Behaviors.States
{
    public class StateController : IStateController
    {
        [BranoniaPropertyIgnore]
        public object CurrentState { get; private set; }

        public object[] GetAllStates()
        {
            return _states.Values.ToArray();
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        /// <summary>
        /// Keyed by typeof(T) at the call site, not the runtime type, so
        /// AddState&lt;Base&gt;(derived) is found only as Base.
        /// </summary>
        private readonly Dictionary<Type, object> _states = new Dictionary<Type, object>();
        private bool _enabled = true;

        public T AddState<T>() where T : new()
        {
            var state = new T();
            AddState<T>(state);
            return state;
        }

        public void AddState<T>(T state)
        {
            // Dictionary.Add throws on a duplicate type, so each type can be registered once.
            _states.Add(typeof(T), state);

            // The controller is assigned before Init so Init can already use it.
            var ctrl = state as IStateControllerSource;
            if (ctrl != null)
            {
                ctrl.Controller = this;
            }

            var init = state as IStateInit;
            if (init != null)
            {
                init.Init();
            }
        }

        public virtual void Update()
        {
            if (Enabled == false)
            {
                return;
            }

            var state = CurrentState as IStateUpdate;
            if (state != null)
            {
                state.Update();
            }
        }

        public virtual void OnStateChanged()
        {
        }

        public bool HasState<T>()
        {
            return _states.ContainsKey(typeof(T));
        }

        public bool HasState(Type type)
        {
            return _states.ContainsKey(type);
        }

        public object FindState(Type type)
        {
            if (_states.ContainsKey(type))
            {
                return _states[type];
            }

            return null;
        }

        public T[] FindStates<T>() where T : class
        {
            var result = new List<T>();
            foreach (var pair in _states)
            {
                // Matches by runtime type, so a state is returned for every interface or base it
                // implements, whatever key it was registered under.
                var state = pair.Value as T;
                if (state != null)
                {
                    result.Add(state);
                }
            }

            return result.ToArray();
        }

        public virtual void SetState<T>(float normalizedTime = 0f)
        {
            // Passes object as the parameter type, so only IStateActivated<object> states receive
            // the null parameter.
            SetState<T, object>(null, normalizedTime);
        }

        public virtual void SetState<T, TParams>(TParams p, float normalizedTime = 0f)
        {
            // The old state is deactivated even when T is the current state, so re-setting a state
            // runs deactivate and then activate again.
            var beforeDeactivate = CurrentState as IStateDeactivated;
            if (beforeDeactivate != null)
            {
                beforeDeactivate.StateDeactivated();
            }

            // An unregistered T throws KeyNotFoundException after the old state was already
            // deactivated.
            CurrentState = _states[typeof(T)];

            var activated = CurrentState as IStateActivated;
            if (activated != null)
            {
                activated.StateActivated();
            }

            var activatedParams = CurrentState as IStateActivated<TParams>;
            if (activatedParams != null)
            {
                activatedParams.StateActivated(p);
            }

            // The offset is set after the activation hooks, so StateActivated still sees the
            // previous offset.
            var timeState = CurrentState as IStateTimeOffset;
            if (timeState != null)
            {
                timeState.TimeOffset = normalizedTime;
            }

            var normalizeState = CurrentState as IStateNormalize;
            if (normalizeState != null)
            {
                normalizeState.Normalize = false;
            }

            OnStateChanged();
        }

        /// <summary>
        /// Same sequence as SetState&lt;T, TParams&gt; without a parameter step, for callers
        /// holding a Type.
        /// </summary>
        public virtual void SetState(Type type, float normalizedTime = 0f)
        {
            var beforeDeactivate = CurrentState as IStateDeactivated;
            if (beforeDeactivate != null)
            {
                beforeDeactivate.StateDeactivated();
            }

            CurrentState = _states[type];

            var activated = CurrentState as IStateActivated;
            if (activated != null)
            {
                activated.StateActivated();
            }

            var timeState = CurrentState as IStateTimeOffset;
            if (timeState != null)
            {
                timeState.TimeOffset = normalizedTime;
            }

            var normalizeState = CurrentState as IStateNormalize;
            if (normalizeState != null)
            {
                normalizeState.Normalize = false;
            }

            OnStateChanged();
        }

        /// <summary>
        /// Sets Normalize true instead of a time offset and, unlike SetState, leaves the offset
        /// untouched and does not call OnStateChanged.
        /// </summary>
        public void SetStateNormalize<T>()
        {
            var beforeDeactivate = CurrentState as IStateDeactivated;
            if (beforeDeactivate != null)
            {
                beforeDeactivate.StateDeactivated();
            }

            CurrentState = _states[typeof(T)];

            var activated = CurrentState as IStateActivated;
            if (activated != null)
            {
                activated.StateActivated();
            }

            var normalizeState = CurrentState as IStateNormalize;
            if (normalizeState != null)
            {
                normalizeState.Normalize = true;
            }
        }
    }
}
