/*
 * Wraps engine work as script commands whose Execute is an enumeration. Each yielded value hands
 * control back to whoever steps through the command, and the end of the enumeration means the
 * command is finished. The native wrappers either run a delegate once or poll an async state.
 * RenderObjectCommand loads and renders a scene's layers object by object, and WaitCommand polls a
 * given state until it stops executing.
 */
using System.Collections;
using RenriNex.Engine.Graphics;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Script;

namespace RenriNex.Objects
{
    public class NativeAsyncCommand : ScriptCommand
    {
        private readonly AsyncCommand _action;

        public NativeAsyncCommand(AsyncCommand action)
        {
            _action = action;
        }

        public override IEnumerable Execute(BranoniaScript scriptEngine, ScriptMachine machine)
        {
            // The action starts once, on first enumeration. The command then yields 0 per step
            // until the returned state stops reporting IsExecuting.
            var state = _action();

            while (state.IsExecuting)
            {
                yield return 0;
            }
        }
    }

    public class NativeCommand : ScriptCommand
    {
        private readonly System.Action _action;

        public NativeCommand(System.Action action)
        {
            _action = action;
        }

        private int DoAction()
        {
            _action();
            return 0;
        }

        public override IEnumerable Execute(BranoniaScript scriptEngine, ScriptMachine machine)
        {
            // Makes a single pass: the delegate runs when the first value is requested, and the
            // command ends on the next step.
            for (int i = 0; i < 1; i++)
            {
                yield return DoAction();
            }
        }
    }

    public class RenderObjectCommand : ScriptCommand
    {
        public SceneManager SceneManager;

        public RenderObjectCommand(SceneManager sceneManager)
        {
            SceneManager = sceneManager;
        }

        public int RenderObject(VisualObject objectModel)
        {
            SceneManager.ObjectLoad(objectModel);
            SceneManager.Render(objectModel);


            // Children are copied with ToArray so that changes to the child list during loading do
            // not disturb the loop. Rendering is depth-first, with each parent before its
            // children.
            foreach (VisualObject visualObject in objectModel.Childs.ToArray())
            {
                RenderObject(visualObject);
            }

            return 0;
        }

        public IEnumerable RenderLayer(Layer layer)
        {
            // Nested layers are rendered before the layer's own objects. Each top-level object
            // takes one step, and its whole subtree is rendered in that step.
            foreach (Layer childLayer in layer.Layers.ToArray())
            {
                foreach (var i in RenderLayer(childLayer)) yield return i;
            }
            foreach (VisualObject visualObject in layer.Objects.ToArray())
            {
                yield return RenderObject(visualObject);
            }
        }

        public override IEnumerable Execute(BranoniaScript scriptEngine, ScriptMachine machine)
        {
            if (SceneManager.Scene != null)
            {
                foreach (var layer in SceneManager.Scene.Layers)
                {
                    foreach (var i in RenderLayer(layer)) yield return i;
                }
            }
        }
    }

    public class WaitCommand : ScriptCommand
    {
        private readonly ScriptCommandState _state;

        public WaitCommand(ScriptCommandState state)
        {
            _state = state;
        }

        public override IEnumerable Execute(BranoniaScript scriptEngine, ScriptMachine machine)
        {
            while (_state.IsExecuting)
            {
                yield return 0;
            }
        }
    }

}
