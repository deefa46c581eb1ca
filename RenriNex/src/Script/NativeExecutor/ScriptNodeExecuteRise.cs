/*
 * Raises a named action by running the procedure node registered for ActionName. The procedure is
 * looked up through Riser.FindProcedure and remembered in the node's cache; if none is found, the
 * node just continues to Next. Otherwise the passed parameter nodes are matched to the procedure's
 * parameter names and written into the procedure node. The procedure then runs as a nested step
 * sequence with its own labels and shortcuts before execution moves on.
 */
using System;
using System.Collections.Generic;
using RenriNex.Core;

namespace RenriNex.Script.NativeExecutor
{
    [GenerateBooster]
    public class ScriptNodeExecuteRise : ScriptNodeExecute
    {
        public string ActionName;
        public string[] ParametersNames;
        public ScriptNodeCalculation[] ParametersValues;
        public ScriptNodeExecute Next;
        public ScriptNodeExecuteProcedure Procedure;
        public bool Await;

        public void FindAction()
        {
            Procedure = NativeScript.Instance.Riser.FindProcedure(ActionName);
        }

        public override void PrepareParameters(ScriptContext context)
        {
            // A null ParametersValues means no parameters; otherwise each entry is evaluated once
            // here.
            if (ParametersValues == null)
            {
                return;
            }
            for (int i = 0; i < ParametersValues.Length; i++)
            {
                ParametersValues[i].DoExecute(context);
            }
        }

        public override NextNodeInfo GetStepOwerNode(ScriptContext context)
        {
            return NextNodeInfo.CreateDirect(Next);
        }

        /// <summary>
        /// Joins names as "name; " for error messages; for example, {a, b} gives "a; b; ".
        /// </summary>
        public string FormatParams(string[] parameters)
        {
            string res = string.Empty;
            foreach (string p in parameters)
            {
                res += p + "; ";
            }
            return res;
        }

        protected override IEnumerable<ScriptNodeExecute> Execute(ScriptContext context)
        {
            yield return this;
            ScriptCache cache = context.GetCache(Id);
            // The cached procedure takes priority. FindAction is called only when the cache holds
            // none, and its result is stored back even when null.
            Procedure = cache.Procedure as ScriptNodeExecuteProcedure;
            if (Procedure == null)
            {
                FindAction();
            }
            cache.Procedure = Procedure;
            if (Procedure == null)
            {
                context.SetupNextNode(Next);
            }
            else
            {
                /// processing parameters
                if (Procedure.ParametersNames == null)
                {
                    Procedure.ParametersNames = new string[0];
                }
                if (ParametersNames == null)
                {
                    ParametersNames = new string[0];
                }
                // The procedure's value array is rebuilt on every run, so values from an earlier
                // call never carry over.
                Procedure.ParametersValues = new ScriptNodeCalculation[Procedure.ParametersNames.Length];
                // Matching is by name, not position: the counts must be equal, and every required
                // name must appear among the passed names. For example, required {x, y} with
                // passed {y, x} and values {nodeY, nodeX} gives Procedure.ParametersValues {nodeX,
                // nodeY}. When a name is passed twice, the later one wins.
                if (ParametersNames.Length != Procedure.ParametersNames.Length)
                {
                    throw new ArgumentException($"Parameters count mismatch: Required parameters: {FormatParams(Procedure.ParametersNames)} Passed parameters: {FormatParams(ParametersNames)}");
                }
                for (int i = 0; i < Procedure.ParametersNames.Length; i++)
                {
                    Procedure.ParametersValues[i] = null;
                    bool find = false;
                    for (int j = 0; j < ParametersNames.Length; j++)
                    {
                        if (Procedure.ParametersNames[i] == ParametersNames[j])
                        {
                            Procedure.ParametersValues[i] = ParametersValues[j];
                            find = true;
                        }
                    }
                    if (!find)
                    {
                        throw new ArgumentException($"Required parameter not find in passed parameters: Required parameters: {FormatParams(Procedure.ParametersNames)} Passed parameters: {FormatParams(ParametersNames)}");
                    }
                    if (Procedure.ParametersValues[i] == null)
                    {
                        RenriNex.Utilities.Log.Instance.Error("");
                    }
                }
                // These settings are written onto the procedure node itself; SceneContext.Game
                // makes the nested run switch to that scene context.
                Procedure.Await = Await;
                Procedure.SceneContext = SceneContext.Game;
                // Procedure.GraphSchemaBuild must be non-null here. The caller's labels and
                // shortcuts are swapped for the procedure's and restored after the run.
                Dictionary<string, ScriptNodeLabel> prevLabels = context.Labels;
                Dictionary<string, ScriptNodeCalculation> prevShortcuts = context.Shortcuts;
                context.Labels = new Dictionary<string, ScriptNodeLabel>();
                context.Shortcuts = new Dictionary<string, ScriptNodeCalculation>();
                if (Procedure.GraphSchemaBuild.Labels != null)
                {
                    foreach (KeyValuePair<string, ScriptNodeLabel> label in Procedure.GraphSchemaBuild.Labels)
                    {
                        context.Labels.Add(label.Key, label.Value);
                    }
                }
                if (Procedure.GraphSchemaBuild.Shortcuts != null)
                {
                    foreach (KeyValuePair<string, ScriptNodeCalculation> shortcut in Procedure.GraphSchemaBuild.Shortcuts)
                    {
                        context.Shortcuts.Add(shortcut.Key, shortcut.Value);
                    }
                }
                foreach (ScriptNodeExecute toExec in ScriptMachine.ExecuteScriptNode(Procedure, context))
                {
                    if (toExec == null)
                        break;
                    yield return toExec;
                }
                context.Labels = prevLabels;
                context.Shortcuts = prevShortcuts;
                context.SetupNextNode(Next);
            }
        }
    }
}
