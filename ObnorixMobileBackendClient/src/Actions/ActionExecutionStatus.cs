/*
 * Four lifecycle values an IAction reports: NotStarted, Executing, Failed and Completed.
 */
namespace Obnorix.Mobile.Backend.Client.Actions
{
	public enum ActionExecutionStatus { NotStarted, Executing, Failed, Completed }
}
