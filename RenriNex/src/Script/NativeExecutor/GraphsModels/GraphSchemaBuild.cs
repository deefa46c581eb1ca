/*
 * Collects the executable script nodes built from a graph schema: one entry point, plus parameter,
 * label, shortcut and entry-point nodes, each keyed by a string.
 */
using System.Collections.Generic;
using RenriNex.Core;

namespace RenriNex.Script.NativeExecutor.GraphsModels
{
    [GenerateBooster]
    public class GraphSchemaBuild
    {
        public string Url;
        public ScriptNodeExecute EntryPoint;
        public Dictionary<string, ScriptNodeCalculation> Parameters;
        public Dictionary<string, ScriptNodeLabel> Labels;
        public Dictionary<string, ScriptNodeCalculation> Shortcuts;
        public Dictionary<string, ScriptNodeExecute> EntryPoints;
    }
}
