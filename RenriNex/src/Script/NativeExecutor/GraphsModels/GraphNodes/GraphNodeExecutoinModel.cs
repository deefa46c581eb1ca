/*
 * Abstract base for execution nodes that colours every instance coral in both constructors and
 * carries a Breakpoint flag.
 */
using RenriNex.Core;
using RenriNex.Mathematics;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes
{
    [BranoniaBrowsable(false)]
    public abstract class GraphNodeExecutoinModel : GraphNodeModel
    {
        public bool Breakpoint
        {
            get; 
            set;
        }

        protected GraphNodeExecutoinModel()
        {
            this.Color = Color.Coral;
        }

        protected GraphNodeExecutoinModel(string title, Vector position) : base(title, position)
        {
            this.Color = Color.Coral;
        }
    }
}
