/*
 * Describes an asynchronous execution operation node that is coral-coloured and awaits by default.
 * Its colour style turns green when it has more than one execution output. The Await setter
 * ignores its value, so Await keeps reporting AwaitValue, which both constructors set to true.
 */
using RenriNex.Core;
using RenriNex.Mathematics;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes
{
    [BranoniaBrowsable(false)]
    [GenerateBooster]
    public class GraphNodeExecutoinAsyncOperationModel : GraphNodeSyncExecutoinOperationModel
    {
        [BranoniaBrowsable(false)]
        public override GraphNodeStyle Style
        {
            get
            {
                return base.Style;
            }
        }
        [BranoniaBrowsable(false)]
        public override GraphColorStyle ColorStyle
        {
            get
            {
                // With no execution outputs, or a single one, the base colour style is kept.
                if (this.ExecutionOutputs == null)
                {
                    return base.ColorStyle;
                }
                if (this.ExecutionOutputs.Length > 1)
                {
                    return GraphColorStyle.Green;
                }
                return base.ColorStyle;
            }
        }
        public virtual bool Await
        {
            get
            {
                return this.AwaitValue;
            }
            // Assignments are discarded here, unlike in GraphNodeExecutoinOperationModel, where
            // the setter stores the value.
            set
            {
            }
        }

        public GraphNodeExecutoinAsyncOperationModel()
        {
            this.AwaitValue = true;
            this.Color = Color.Coral;
        }

        public GraphNodeExecutoinAsyncOperationModel(string title) :
            base(title)
        {
            this.AwaitValue = true;
            this.Color = Color.Coral;
        }
    }
}
