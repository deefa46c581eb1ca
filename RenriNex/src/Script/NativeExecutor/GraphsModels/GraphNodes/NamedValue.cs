/*
 * Names a float by its value to three decimals, for example 2.5 gives "2.500", and gives each
 * instance a fresh GUID Id.
 */
using RenriNex.Core;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes {
    [GenerateBooster]
    public class NamedValue : INamed {
        public float Value;

        public string Name {
            get { return string.Format("{0:0.000}", Value); }
        }

        public string Id = System.Guid.NewGuid().ToString();
    }
}
