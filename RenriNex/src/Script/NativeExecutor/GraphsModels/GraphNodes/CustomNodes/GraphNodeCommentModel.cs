/*
 * Defines a free-text comment node that holds lines of text, is white by default and cannot be
 * turned into a script node.
 */
using System;
using RenriNex.Core;
using RenriNex.Mathematics;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes {

    [BranoniaCategory("Script category")]
    [BranoniaDisplayName("GraphNodeCommentModel")]
    [BranoniaBrowsable(true)]
    [GenerateBooster]
    [BranoniaDescription("GraphNodeCommentModel description")]
    public class GraphNodeCommentModel : GraphNodeModel {
        /// <summary>
        /// Inner text
        /// </summary>
        public string[] Text {
            // Text reads and writes InnerText directly, so both refer to the same array.
            get => InnerText;
            set => InnerText = value;
        }

        /// <inheritdoc />
        public GraphNodeCommentModel() : base("", Vector.Empty) {
            Color = Color.White;
         }

        /// <inheritdoc />
        /// <summary>
        /// Occurs when model created as script node
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public override ScriptNode OnCreateScriptNode(BuildArgs e) {
            // Any attempt to build a script node from a comment throws NotSupportedException, so
            // builds must not reach comment nodes.
            throw new NotSupportedException();
        }
    }
}
