/*
 * Editor-side option types that gather a scene object's BasicAnimation and SoundComponent
 * components, and bone names when the object is a Skeleton, so property editors can list them
 * through IComponentsList and IBonesNames. Each EditorRender call refreshes these caches from the
 * sender and then calls the virtual OnEditorRender, which draws a yellow circle of the fixture
 * radius when the options also implement IPhysicalCirleBehaviorOptions. The prefab variant gathers
 * components from every prefab item and all their descendants. It also passes the sender and the
 * render call on to its internal options.
 */
using System.Collections.Generic;
using System.Linq;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;

namespace RenriNex.Objects.Behaviors
{
    public class BasicBehaviorOptions : BehaviorOptions, IEditorRender, IComponentsList<BasicAnimation>, IComponentsList<SoundComponent>, IBonesNames
    {
        SoundComponent[] _sounds;
        BasicAnimation[] _components;
        string[] _bonesNames = new string[0];
        
        public void EditorRender(EditorRenderArgs e)
        {
            // Each render replaces the cached arrays with fresh ones, so the lists follow
            // components added or removed on the sender.
            _components = e.Sender.Components.OfType<BasicAnimation>().ToArray();
            _sounds = e.Sender.Components.OfType<SoundComponent>().ToArray();
            var skeleton = e.Sender as Skeleton;
            if (skeleton != null)
            {
                // Bone names are replaced only for a Skeleton sender. Otherwise the previous
                // array, or the initial empty one, is kept.
                _bonesNames = skeleton.GetBonesNames();
            }

            // The hook runs after the caches are refreshed, so overrides see the current component
            // lists.
            OnEditorRender(e);
        }

        public virtual void OnEditorRender(EditorRenderArgs e)
        {
            var p = e.Sender.AbsolutePosition;

            // The circle is drawn only when a subclass also implements
            // IPhysicalCirleBehaviorOptions. Its radius comes from that interface and its centre
            // is the sender's absolute position.
            var c = this as IPhysicalCirleBehaviorOptions;
            if (c != null)
                e.Canvas.DrawCircle(Color.Yellow, p, c.FixtureRadius);
        }

        IEnumerable<BasicAnimation> IComponentsList<BasicAnimation>.GetComponents()
        {
            return _components;
        }

        IEnumerable<SoundComponent> IComponentsList<SoundComponent>.GetComponents()
        {
            return _sounds;
        }

        public IEnumerable<string> GetBonesNames()
        {
            return _bonesNames;
        }
    }


    public class BasicNativeDataModel : ObjectNativeDataModel, IEditorRender, IComponentsList<BasicAnimation>, IComponentsList<SoundComponent>, IBonesNames
    {
        SoundComponent[] _sounds;
        BasicAnimation[] _components;
        string[] _bonesNames = new string[0];

        public void EditorRender(EditorRenderArgs e)
        {
            _components = e.Sender.Components.OfType<BasicAnimation>().ToArray();
            _sounds = e.Sender.Components.OfType<SoundComponent>().ToArray();
            var skeleton = e.Sender as Skeleton;
            if (skeleton != null)
            {
                _bonesNames = skeleton.GetBonesNames();
            }

            OnEditorRender(e);
        }

        public virtual void OnEditorRender(EditorRenderArgs e)
        {
            var p = e.Sender.AbsolutePosition;

            var c = this as IPhysicalCirleBehaviorOptions;
            if (c != null)
                e.Canvas.DrawCircle(Color.Yellow, p, c.FixtureRadius);
        }
        /// <summary>
        /// Returns an empty array rather than the unset field when EditorRender has not yet run.
        /// </summary>
        IEnumerable<BasicAnimation> IComponentsList<BasicAnimation>.GetComponents()
        {
            if (_components == null)
                return new BasicAnimation[0];
            return _components;
        }

        IEnumerable<SoundComponent> IComponentsList<SoundComponent>.GetComponents()
        {
            if (_sounds == null)
                return new SoundComponent[0];
            return _sounds;
        }

        public IEnumerable<string> GetBonesNames()
        {
            return _bonesNames;
        }
    }

    public class BasicPrefabBehaviorOptions<TPrefabInternalOptions> : PrefabBehaviorOptions<TPrefabInternalOptions>, IPrefabOptionsEditorRender, IComponentsList<BasicAnimation>, IComponentsList<SoundComponent>
        where TPrefabInternalOptions : PrefabInternalOptions, new()
    {
        List<SoundComponent> _sounds;
        List<BasicAnimation> _components;
        
        /// <summary>
        /// Walks the object tree depth first, appending this object's components before those of
        /// its children, so nested items contribute too.
        /// </summary>
        void FillComponents(VisualObject vo)
        {
            
            _components.AddRange(vo.Components.OfType<BasicAnimation>().ToArray());
            _sounds.AddRange(vo.Components.OfType<SoundComponent>().ToArray());
            foreach (var child in vo.Childs)
            {
                FillComponents(child);
            }
        }

        public void EditorRender(PrefabOptionsEditorRenderArgs e)
        {
            // The sender is stored, and given to the internal options when present, before
            // components are gathered.
            Sender = e.Sender;
            if(InternalOptions != null)
                InternalOptions.SetSender(e.Sender);
            // The lists are recreated on each render so entries from earlier calls don't build up.
            _components = new List<BasicAnimation>();
            _sounds = new List<SoundComponent>();
            foreach (var  component in e.Context.PrefabItems)
            {
                FillComponents((VisualObject)component);
            }

            // Internal options that handle editor rendering themselves get the same arguments
            // before this object's own OnEditorRender hook runs.
            var t = InternalOptions as IPrefabOptionsEditorRender;
            t?.EditorRender(e);

            OnEditorRender(e);
        }

        public virtual void OnEditorRender(PrefabOptionsEditorRenderArgs e)
        {
            var p = e.Context.AbsolutePosition;

            var c = this as IPhysicalCirleBehaviorOptions;
            if (c != null)
                e.Canvas.DrawCircle(Color.Yellow, p, c.FixtureRadius);
        }

        IEnumerable<BasicAnimation> IComponentsList<BasicAnimation>.GetComponents()
        {
            return _components;
        }

        IEnumerable<SoundComponent> IComponentsList<SoundComponent>.GetComponents()
        {
            return _sounds;
        }
        public override void OnSynchronizeOptions(Models.Scripting.IPrefabContext context)
        {
            
        }
    }


}
