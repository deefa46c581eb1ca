/*
 * Holds a settable reference to a ScriptFacade.
 */
using RenriNex.Objects.Models.ScriptFunctions;

namespace RenriNex.Objects.Models {
    public interface IScriptFacadeReference {
        ScriptFacade ScriptFacade { get; set; }
    }
}
