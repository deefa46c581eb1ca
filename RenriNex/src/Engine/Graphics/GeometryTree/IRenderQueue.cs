/*
 * Queue that accepts actions with a z value and runs a typed callback for each item.
 */
using System;

namespace RenriNex.Engine.Graphics.GeometryTree
{
    public interface IRenderQueue
    {
        void AddForeachAction(float z, Action action);
        void ForeachArgs<TArgs>(Action<IRenderListItem, TArgs> action, TArgs e);
    }
}
