/*
 * Describes an execution operation node whose Await property reads and writes AwaitValue. Both
 * constructors default it to true and colour the node coral, and callers may later switch awaiting
 * off through the setter.
 */
using RenriNex.Core;
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes
{
    [BranoniaBrowsable(false)]
    [GenerateBooster]
    public class GraphNodeExecutoinOperationModel : GraphNodeSyncExecutoinOperationModel
    {
        public virtual bool Await
        {
            get
            {
                return this.AwaitValue;
            }
            set
            {
                this.AwaitValue = value;
            }
        }

        public GraphNodeExecutoinOperationModel()
        {
            this.AwaitValue = true;
            this.Color = Color.Coral;
        }

        public GraphNodeExecutoinOperationModel(string title) :
            base(title)
        {
            this.AwaitValue = true;
            this.Color = Color.Coral;
        }
    }
}
