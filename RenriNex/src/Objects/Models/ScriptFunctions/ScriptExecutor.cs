/*
 * Base for script function groups: each one stores the facade it was built with and uses it for
 * lookups.
 */
namespace RenriNex.Objects.Models.ScriptFunctions
{
        public class ScriptExecutor
        {
                protected ScriptFacade ScriptFacade;

                public ScriptExecutor(ScriptFacade scriptFacade)
                {
                        ScriptFacade = scriptFacade;
                }
        }
}
