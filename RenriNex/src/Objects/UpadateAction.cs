using System;
using RenriNex.Script;

namespace RenriNex.Objects
{
  /// <summary>
  /// Действие вместе с состоянием его выполнения.
  /// </summary>
  internal class UpadateAction
  {
    /// <summary>
    /// Действие.
    /// </summary>
    public Action Action;

    /// <summary>
    /// Текущее состояние.
    /// </summary>
    public ScriptCommandState State;
  }
}
