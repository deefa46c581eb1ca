/*
 * Script-graph access to scene variables held in a name-keyed dictionary on a scene. Reads create
 * missing entries on demand: a missing name or a null entry is replaced by a fresh SceneVariable,
 * so reading an unknown name adds it and returns its default Value. Writes create the entry with
 * the value or update the existing one. The scene-context methods send None to the current scene
 * through the facade and Next or Previous to the scene returned by _facade.GetScene.
 */
using RenriNex.Core;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.ScriptFunctions;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.Objects.Models.ScriptGraphFunctions
{
    [BranoniaDisplayName("Variables category")]
    [GenerateReflection]
    public class LocalVariables
    {
        /// <summary>
        /// Supplies the current scene and resolves other scenes by context.
        /// </summary>
        private readonly ScriptFacade _facade;

        public LocalVariables(ScriptFacade facade)
        {
            _facade = facade;
        }


        [BranoniaBrowsable(false)]
        public SceneVariable Variable([BranoniaBrowsable(true)]
        [BranoniaTypeEditor("Variable")] string name)
        {
            // A name whose entry is missing or null both end up with a new SceneVariable, so the
            // lookup below always finds an entry.
            if (!_facade.Scene.Variables.ContainsKey(name))
            {
                _facade.Scene.Variables.Add(name, new SceneVariable {Name = name});
            }
            if (_facade.Scene.Variables[name] == null)
            {
                _facade.Scene.Variables[name] = new SceneVariable {Name = name};
            }
            return _facade.Scene.Variables[name];
        }

        /// <summary>
        /// A null variable is ignored rather than treated as an error.
        /// </summary>
        [BranoniaBrowsable(false)]
        public void SetVariable(SceneVariable variable, object value)
        {
            if (variable != null)
            {
                variable.Value = value;
            }
        }

        [BranoniaDisplayName("LocalVariables.Get")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("LocalVariables.Get description")]
        public object Get([BranoniaBrowsable(true)]
        [BranoniaTypeEditor("Variable")] string name)
        {
            // Reading a name that does not exist still adds an entry for it to the scene, so it
            // persists after the call.
            if (!_facade.Scene.Variables.ContainsKey(name))
            {
                _facade.Scene.Variables.Add(name, new SceneVariable {Name = name});
            }
            if (_facade.Scene.Variables[name] == null)
            {
                _facade.Scene.Variables[name] = new SceneVariable {Name = name};
            }
            return _facade.Scene.Variables[name].Value;
        }

        [BranoniaDescription("LocalVariables.Set description")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("LocalVariables.Set")]
        public void Set([BranoniaBrowsable(true)]
        [BranoniaTypeEditor("Variable")] string name, [BranoniaBrowsable(true)] object value)
        {
            // New or null entries are created already holding the value, so no second assignment
            // is needed.
            if (!_facade.Scene.Variables.ContainsKey(name))
            {
                _facade.Scene.Variables.Add(name, new SceneVariable {Name = name, Value = value});
                return;
            }
            var variable = _facade.Scene.Variables[name];
            if (variable == null)
            {
                _facade.Scene.Variables[name] = new SceneVariable() {Name = name, Value = value};
                return;
            }
            variable.Value = value;
        }

        /// <summary>
        /// Same rules as Set, but for any given scene.
        /// </summary>
        private static void SetSceneVariableInternal(BasicScene scene, string name, object value)
        {
            if (!scene.Variables.ContainsKey(name))
            {
                scene.Variables.Add(name, new SceneVariable {Name = name, Value = value});
                return;
            }
            var variable = scene.Variables[name];
            if (variable == null)
            {
                scene.Variables[name] = new SceneVariable() {Name = name, Value = value};
                return;
            }
            variable.Value = value;
        }

        /// <summary>
        /// Same lazy creation as Get, applied to the given scene.
        /// </summary>
        private static object GetSceneVariableInternal(BasicScene scene, string name)
        {
            if (!scene.Variables.ContainsKey(name))
            {
                scene.Variables.Add(name, new SceneVariable {Name = name});
            }
            if (scene.Variables[name] == null)
            {
                scene.Variables[name] = new SceneVariable {Name = name};
            }
            return scene.Variables[name].Value;
        }

        [BranoniaDisplayName("SetSceneVariable")]
        [BranoniaDescription("SetSceneVariable description")]
        [BranoniaBrowsable(true)]
        public void SetSceneVariable([BranoniaBrowsable(true)] SceneContext context,
           [BranoniaBrowsable(true)]
            [BranoniaTypeEditor("Variable")] string name, [BranoniaBrowsable(true)] object value)
        {
            // Any context other than the three handled cases does nothing.
            switch (context)
            {
                case SceneContext.None:
                    Set(name, value);
                    break;
                case SceneContext.Next:
                    SetSceneVariableInternal(_facade.GetScene(context), name, value);
                    break;
                case SceneContext.Previous:
                    SetSceneVariableInternal(_facade.GetScene(context), name, value);
                    break;
            }
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("GetSceneVariable")]
        [BranoniaDescription("GetSceneVariable description")]
        public object GetSceneVariable([BranoniaBrowsable(true)] SceneContext context, [BranoniaBrowsable(true)]
        [BranoniaTypeEditor("Variable")] string name)
        {
            switch (context)
            {
                case SceneContext.None:
                    return Get(name);
                case SceneContext.Next:
                    return GetSceneVariableInternal(_facade.GetScene(context), name);
                case SceneContext.Previous:
                    return GetSceneVariableInternal(_facade.GetScene(context), name);
            }

            // Reached only for context values other than None, Next and Previous.
            return null;
        }
    }
}
