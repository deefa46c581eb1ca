/*
 * Joins one output connector to one input connector and keeps drawing data with it. The id getters
 * return null for a missing end, and the schema's lookups compare these ids.
 */
using RenriNex.Core;
using RenriNex.Mathematics;

namespace RenriNex.Script.NativeExecutor.GraphsModels
{
    [GenerateBooster]
    public class GraphWireModel : GraphIdModel
    {
        public Vector Midpoint;
        public GraphNodeConnectorModel Output;
        public GraphNodeConnectorModel Input;
        public int DrawOrder;
        public GraphWireType Type;

        public string GetOutputId()
        {
            if (Output != null) return Output.Id;
            return null;
        }
        public string GetInputId()
        {
            if (Input != null) return Input.Id;
            return null;
        }

        public override string ToString()
        {
            // Shows a missing end as "null" and otherwise uses the connector's Name.
            return (Output==null?"null":Output.Name) + " -> " + (Input == null ? "null" : Input.Name);
        }
    }
}
