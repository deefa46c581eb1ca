/*
 * A two-slot graph node that holds an object in Values[0] and one of its components in Values[1],
 * each shown on its own output. Setting either property stores the value and relabels the matching
 * output from that value's name. The node is also an IComponentsContainer: Components passes
 * through whatever the held object exposes.
 */
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Mathematics;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes {
    [BranoniaDisplayName("Component")]
    [BranoniaBrowsable(false)]
    [BranoniaDescription("Component description")]
    [GenerateBooster]
    [System.Obsolete("Don't use this node")]
    [BranoniaCategory("Component category")]
    public class GraphDataNodeComponent : GraphDataNodeModel, IComponentsContainer {
        /// <summary>
        /// Backed by Values[0]. The getter indexes it directly, while the setter does nothing at
        /// all while Values is null.
        /// </summary>
        [BranoniaTypeConverter("CustomObject")]
        [BranoniaLink]
        [BranoniaTypeEditor("CustomObject")]
        public INamed Object {
            get {
                return Values[0];
            }
            set {
                if (Values == null) {
                    return;
                }
                Values[0] = value;
                // The value must be non-null, since its name is read for the output label.
                Outputs[0].LocalName = value.Name;
                Outputs[0].NameSources = new INamed[] { value };
            }
        }

        /// <summary>
        /// Mirrors Object, but uses slot 1 and output 1. Here too a null value fails when its Name
        /// is read for the label.
        /// </summary>
        [BranoniaLink]
        [BranoniaTypeConverter("Component")]
        public INamed Component {
            get {
                return Values[1];
            }
            set {
                if (Values == null) {
                    return;
                }
                Values[1] = value;
                Outputs[1].LocalName = value.Name;
                Outputs[1].NameSources = new INamed[] { value };
            }
        }

        /// <summary>
        /// Reserves two empty slots, so both property setters have a place to write before anything
        /// is assigned.
        /// </summary>
        public GraphDataNodeComponent()
            : base("", new INamed[2]) {
            Color = Color.LightSkyBlue;
        }

        /// <summary>
        /// The pair is stored in order: instance first, then component.
        /// </summary>
        public GraphDataNodeComponent(string title, INamed instance, INamed component)
            : base(title, new[] { instance, component }) {
            Color = Color.LightSkyBlue;
        }

        [BranoniaBrowsable(false)]
        public IEnumerable<INamed> Components {
            get {
                // Yields an empty list when the object holds no components.
                return (Object as IComponentsContainer)?.Components ?? new INamed[0];
            }
        }
    }
}
