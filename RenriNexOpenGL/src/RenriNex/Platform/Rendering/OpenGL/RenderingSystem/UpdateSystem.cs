/*
 * Defers actions until the next Update call. AddAction wraps each action with a state flagged as
 * executing, queues it, and returns that state so callers can poll it. Update runs the queued
 * actions in FIFO order and clears each flag once its action returns.
 */
using System;
using System.Collections.Generic;
using RenriNex.Script;

namespace RenriNex.Platform.Rendering.OpenGL.RenderingSystem
{
  public class UpdateSystem
  {
    private readonly Queue<UpdateActionContainer> _actions = new Queue<UpdateActionContainer>();

    public ScriptCommandState AddAction(IUpdateAction action)
    {
      var actionContainer=new UpdateActionContainer {Action = action,State = new ScriptCommandState {IsExecuting = true}};
      _actions.Enqueue(actionContainer);
      return actionContainer.State;
    }
    public ScriptCommandState AddAction<T>(T args, Action<T> action)
    {
      return AddAction(new UpdateAction<T>(args, action));
    }

    public virtual void Update()
    {
      // Count is rechecked on every pass, so actions queued while Update runs are executed in the
      // same call. If an action throws, its flag stays true and later actions remain queued.
      while (_actions.Count>0)
      {
        var container = _actions.Dequeue();
        container.Action.Execute();
        container.State.IsExecuting = false;
      }
    }
  }

  internal class UpdateActionContainer
  {
    public IUpdateAction Action;
    public ScriptCommandState State;
  }

  public class UpdateAction<T> : IUpdateAction
  {
    private readonly T _param;
    private readonly Action<T> _action;
    public UpdateAction(T param, Action<T> action)
    {
      _param = param;
      _action = action;
    }
    public void Execute()
    {
      _action.Invoke(_param);
    }
  }
}
