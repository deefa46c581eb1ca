/*
 * Script command that evaluates ScriptText through Program and runs either the true or the false
 * branch; it can also rewrite itself as graph nodes. CreateNode wires every predecessor's
 * execution output into a new if node and feeds its condition from a calculation node built from
 * ScriptText. It builds the branches from the if node's outputs 0 and 1 and returns the branches'
 * end points so the next command can attach to them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
using RenriNex.Utilities;

namespace RenriNex.Script
{
    [GenerateBooster]
    public class IfScriptCommand : ScriptCommand
    {
        /// <summary>
        /// With ScriptText "x &gt; 3" the name reads "if (x &gt; 3)".
        /// </summary>
        public override string Name { get { return "if (" + ScriptText + ")"; } }

        public ScriptCommands IfTrue = new ScriptCommands("then");
        public ScriptCommands IfFalse = new ScriptCommands("else");

        public override NodeInfo[] CreateNode(NodeInfo[] froms, GraphSchemaModel model)
        {
            var nodeIf = new GraphNodeIfModel(Vector.Empty);

            foreach (var from in froms)
            {
                var wire = new GraphWireModel()
                {
                    Type = GraphWireType.Execution,
                    Input = nodeIf.ExecutionInputs[0],
                    Output = from.Node.ExecutionOutputs[from.OutputIndex],
                };
                model.Wires.Add(wire);
            }

            
            var calcJS = new GraphNodeCalcJSModel(Vector.Empty)
            {
                ScriptText = ScriptText
            };

            var conditionWire = new GraphWireModel()
            {
                Type = GraphWireType.Calculation,
                Input = nodeIf.Inputs[0],
                Output = calcJS.Outputs[0],
            };

            // Output 0 of the if node leads into the true branch and output 1 into the false
            // branch.
            var ifTrue = IfTrue.CreateNode(new[] { new NodeInfo(nodeIf, 0) }, model);
            var ifFalse = IfFalse.CreateNode(new[] { new NodeInfo(nodeIf, 1) }, model);

            model.AddNode(nodeIf);
            model.AddNode(calcJS);
            model.Wires.Add(conditionWire);

            if (ifTrue == null)
            {
                return ifFalse;
            }

            if (ifFalse == null)
            {
                return ifTrue;
            }

            // When both branches return end points, the next command links from all of them; one
            // end in each branch gives it two.
            return ifTrue.Concat(ifFalse).ToArray();
        }

        public override IEnumerable Execute(BranoniaScript scriptEngine, ScriptMachine machine)
        {
            if (!Enabled)
            {
                return new object[0];
            }

            object result = null;
            try
            {
                // Script errors are logged and leave result null, so neither branch runs.
                result = scriptEngine.Run(Program);
            }
            catch (Exception ex)
            {
                Log.Instance.Exception(ex);
            }

            // Only a JavaScript boolean selects a branch: Run returns numbers as float, so a
            // condition evaluating to 1 runs nothing.
            if (result is bool)
            {
                if ((bool)result)
                {
                    if (IfTrue != null)
                    {
                        return this.IfTrue.Execute(scriptEngine, machine);
                    }
                }
                else
                {
                    if (IfFalse != null)
                    {
                        return this.IfFalse.Execute(scriptEngine, machine);
                    }
                }
            }

            return new object[0];
        }

        public override ScriptCommand[] GetChilds()
        {
            // Both branch lists are reported as children, in true-then-false order.
            return new ScriptCommand[] { IfTrue, IfFalse };
        }
    }
}
