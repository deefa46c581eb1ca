/*
 * Lets the script-graph Emitter's Start and Stop functions be called by name. Both wrappers cast
 * the instance to Emitter, pass p[0] as a ParticlesEmitter and return null, so a call through this
 * handler never yields a value.
 */
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.ScriptGraphFunctions;

namespace RenriNex.SerializerBooster
{
	public class BoosterRenriNexObjectsModelsScriptGraphFunctionsEmitter : BoosterType
	{
	    public BoosterRenriNexObjectsModelsScriptGraphFunctionsEmitter()
        {
            SetType(typeof(Emitter));
            RegisterMethod("Start", Start);
            RegisterMethod("Stop", Stop);
        }

        private object Start(object instance, object[] p)
        {
            (instance as Emitter).Start((ParticlesEmitter)p[0]);
            return null;
        }

        private object Stop(object instance, object[] p)
        {
            (instance as Emitter).Stop((ParticlesEmitter)p[0]);
            return null;
        }
    }
}
