/*
 * Two calculation nodes for named shortcuts. ScriptNodeCreateShortcut evaluates the node wired to
 * Shortcut and caches the value under its Id. ScriptNodeShortcut looks a name up in
 * context.Shortcuts and evaluates the node registered there. The procedure and rise nodes fill
 * that dictionary from a graph build's Shortcuts, installing a fresh dictionary per call and
 * restoring the caller's afterwards, so a name resolves only inside the graph that declared it.
 */
using System;
using RenriNex.Core;

namespace RenriNex.Script.NativeExecutor
{
    [GenerateBooster]
    public class ScriptNodeCreateShortcut : ScriptNodeCalculation
    {
        public ScriptNodeCalculation Shortcut;

        protected override object Execute(ScriptContext context)
        {
            ScriptCache cache = context.GetCache(Id);
            // A missing Shortcut input gives a null result. That null is still cached, so
            // GetLastResult returns null rather than an earlier value.
            object cachedResult = Shortcut?.DoExecute(context);
            cache.Result = cachedResult;
            return cachedResult;
        }

        public override object GetLastResult(ScriptContext context)
        {
            return context.GetCache(Id).Result;
        }

        public override void FillDebugInfo(ScriptContext context)
        {
            if (NodeId == null)
            {
                return;
            }
            NativeScript.Instance.Debugger.SetInputConnectorDebugValue(context, this, 0, Shortcut?.GetLastResult(context));
        }
    }
    
    [GenerateBooster]
    public class ScriptNodeShortcut : ScriptNodeCalculation
    {
        public string ShortcutName;
        public ScriptNodeCalculation ShortcutNameSource;

        protected override object Execute(ScriptContext context)
        {
            ScriptCache cache = context.GetCache(Id);
            if (ShortcutNameSource != null)
            {
                // When a name source is wired, its value replaces ShortcutName on the node itself
                // and stays there for later runs. A null value leaves ShortcutName null, and the
                // next check throws.
                string newShortcutName = ShortcutNameSource.DoExecute(context)?.ToString();
                ShortcutName = newShortcutName;
            }
            if (ShortcutName == null)
            {
                throw new ArgumentException("unable find shortcut: null");
            }
            if (!context.Shortcuts.ContainsKey(ShortcutName))
            {
                throw new ArgumentException($"unable find shortcut: {ShortcutName}");
            }

            // The assignment expression stores the shortcut's value in the cache and returns it in
            // one step.
            return cache.Result = context.Shortcuts[ShortcutName].DoExecute(context);
        }

        public override object GetLastResult(ScriptContext context)
        {
            return context.GetCache(Id).Result;
        }

        public override void FillDebugInfo(ScriptContext context)
        {
            if (NodeId == null)
            {
                return;
            }
            ScriptCache cache = context.GetCache(Id);
            NativeScript.Instance.Debugger.SetInputConnectorDebugValue(context, this, 0, ShortcutName);
            NativeScript.Instance.Debugger.SetOutputConnectorDebugValue(context, this, 0, cache.Result);
        }
    }
}
