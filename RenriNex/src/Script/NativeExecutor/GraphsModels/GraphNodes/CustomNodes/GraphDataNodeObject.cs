/*
 * A single-slot graph node that shows one named object on its only output. Alongside it are three
 * small services, each pairing a fixed name (sender, parameters or receiver) with a freely
 * settable Value. The context nodes pass these services to their base constructor as their values.
 */
using RenriNex.Core;
using RenriNex.Mathematics;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes {
    [System.Obsolete("Don't use this node")]
    [BranoniaCategory("Entity category")]
    [BranoniaDisplayName("Object")]
    [BranoniaDescription("Object description")]
    [BranoniaBrowsable(false)]
    [GenerateBooster]
    public class GraphDataNodeObject : GraphDataNodeModel {
        /// <summary>
        /// The getter tolerates a null or zero-length Values array by returning null. The setter
        /// still needs at least one slot and a non-null value, whose Name becomes the output label.
        /// </summary>
        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomObject")]
        [BranoniaLink]
        public INamed Object {
            get {
                if (Values == null) {
                    return null;
                }
                if (Values.Length == 0) {
                    return null;
                }
                return Values[0];
            }
            set {
                if (Values == null) {
                    return;
                }
                Values[0] = value;
                Outputs[0].LocalName = value.Name;
                Outputs[0].NameSources = new INamed[] { value };
            }
        }

        /// <summary>
        /// One empty slot is reserved, so the Object setter has somewhere to write.
        /// </summary>
        public GraphDataNodeObject()
            : base("", new INamed[1]) {
            Color = Color.LightSkyBlue;
        }

        public GraphDataNodeObject(string title, INamed instance)
            : base(title, new[] { instance }) {
            Color = Color.LightSkyBlue;
        }
    }

    /// <summary>
    /// Name is a constant. Value has no checks, so any holder can replace it.
    /// </summary>
    [GenerateBooster]
    public class GraphDataContextSenderService : INamed, IValue {
        public string Name {
            get { return "sender"; }
        }

        public object Value { get; set; }
    }

    [GenerateBooster]
    public class GraphDataParametersService : INamed, IValue {
        public string Name {
            get { return "parameters"; }
        }

        public object Value { get; set; }
    }

    /// <summary>
    /// The drag context node uses this service in place of the parameters service.
    /// </summary>
    [GenerateBooster]
    public class GraphDataContextReceiverService : INamed, IValue {
        public string Name {
            get { return "receiver"; }
        }

        public object Value { get; set; }
    }
}
