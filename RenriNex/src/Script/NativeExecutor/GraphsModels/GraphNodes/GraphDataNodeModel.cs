/*
 * Turns a fixed array of values into a graph node with one output connector per value, and builds
 * each output as a constant script node holding that value. A value is checked when its output is
 * built, not when it is set.
 */
using System;
using RenriNex.Core;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics.Geometry;
using RenriNex.Mathematics;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
using RenriNex.Utilities;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes {
    public abstract class GraphDataNodeModel : GraphNodeModel
    {
        [BranoniaLink]
        public INamed[] Values;
        protected GraphDataNodeModel()
        {
        }

        /// <summary>
        /// Places the node at (-10000, -10000) and clears Inputs, so it only has outputs. With a
        /// null array, no outputs are built here.
        /// </summary>
        protected GraphDataNodeModel(string title, INamed[] values) : base(title, new Vector(-10000, -10000))
        {
            Inputs = null;
            if (values!=null)
            SetValues(values);

        }

        /// <summary>
        /// Replaces both output arrays with new ones sized to the array, so connector i always maps
        /// to values[i]; three values give three output-parameter connectors. A null element gets a
        /// connector named "null", and a null array throws.
        /// </summary>
        public void SetValues(INamed[] values)
        {
            Values = values;
            OutputScriptNodes = new ScriptNode[values.Length];
            Outputs = new GraphNodeConnectorModel[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                var outputValue = values[i];
                var outputName = outputValue == null ? "null" : outputValue.Name;
                Outputs[i] = new GraphNodeConnectorModel()
                {
                    NameSources = new INamed[] {outputValue},
                    LocalName = outputName,
                    Type = GraphNodeConnectorType.OutputParameter
                };
            }

        }

        /// <summary>
        /// The output index from BuildArgs must lie within Values. A value rejected by
        /// Riser.ValidateObject throws GraphNodeArgumetException naming that output.
        /// </summary>
        public override ScriptNode OnCreateScriptNode(BuildArgs e)
        {
            var value = Values[e.OutputInfo.OutputIndex];
            if (!NativeScript.Instance.Riser.ValidateObject(value)) {
                throw new GraphNodeArgumetException(this, e.OutputInfo.Output);
            }
            return new ScriptNodeConstant()
            {
                Value = Values[e.OutputInfo.OutputIndex],

            };
        }
    }
}
