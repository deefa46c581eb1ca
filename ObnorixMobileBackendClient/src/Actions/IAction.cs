/*
 * Minimal action contract exposing only its read-only ActionExecutionStatus.
 */
namespace Obnorix.Mobile.Backend.Client.Actions
{
	public interface IAction
	{
		ActionExecutionStatus ExecutionStatus { get; }
	}
}
