/*
 * Contract for a controller holding states keyed by type, plus optional hooks a state object can
 * implement. StateController checks for the non-generic controller source, init, activation,
 * deactivation, time offset and update hooks.
 */
namespace StandartBehaviors.Strongmen.Common.States
{
    public interface IStateController
    {
        object CurrentState { get; }

        void AddState<T>(T state);
        void SetState<T>(float time = 0);
    }

    public interface IStateInit
    {
        void Init();
    }

    public interface IStateControllerSource
    {
        IStateController Controller { get; set; }
    }

    public interface IStateControllerSource<TController> where TController : IStateController
    {
        TController Controller { get; set; }
    }

    public interface IStateActivated
    {
        void StateActivated();
    }

    public interface IStateDeactivated
    {
        void StateDeactivated();
    }

    public interface IStateTimeOffset
    {
        float TimeOffset { get; set; }
    }

    public interface IState_Update
    {
        void Update();
    }
}
