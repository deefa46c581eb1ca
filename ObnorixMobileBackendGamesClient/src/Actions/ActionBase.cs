/*
 * Status values each client action exposes while it runs, ending as either Failed or Completed.
 */
namespace Obnorix.Mobile.Backend.Games.Client.Actions
{
    public enum ActionExecutionStatus
    {
        NotStarted,
        Executing,
        Failed,
        Completed
    }
    public interface IAction
    {
        ActionExecutionStatus ExecutionStatus { get; }
    }
}
