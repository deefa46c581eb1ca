/*
 * Console-driven object contract: positions, entering and leaving game mode, action indices and a
 * moving flag.
 */
using System;
using RenriNex.Mathematics;

namespace Ivan.Controls
{
    public interface IConsoleDriven
    {
        Vector[] GetPositions();
        void EnterGameMode();
        void ExitGameMode();
        Int32 ActionButtonPressed();
        Int32 GetActionIndex();
        Boolean IsMoving { get; }
    }
}
