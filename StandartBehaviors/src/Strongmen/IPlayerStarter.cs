/*
 * Declares two parameterless calls, StartPunch and StartThreat, for implementers to provide.
 */
namespace StandartBehaviors.Strongmen
{
	public interface IPlayerStarter
	{
        void StartPunch();
	    void StartThreat();
	}
}
