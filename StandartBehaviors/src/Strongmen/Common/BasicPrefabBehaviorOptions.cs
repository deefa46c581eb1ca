/*
 * Gathers the animation and sound components of every prefab item and of all their descendants
 * during each editor render, for use by the IComponentsList getters. EditorRender first passes the
 * sender to these options and to the internal options. It then rebuilds both lists and lets
 * internal options that implement IPrefabOptionsEditorRender draw. Only after that does it call
 * its own OnEditorRender. Both getters return null before the first render.
 */
using System.Collections.Generic;
using System.Linq;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Scripting;

namespace StandartBehaviors.Strongmen.Common
{
    public class BasicPrefabBehaviorOptions<TPrefabInternalOptions> : PrefabBehaviorOptions<TPrefabInternalOptions>, IPrefabOptionsEditorRender, IComponentsList<BasicAnimation>, IComponentsList<SoundComponent>
        where TPrefabInternalOptions : PrefabInternalOptions, new()
    {
        List<SoundComponent> _sounds;
        List<BasicAnimation> _components;

        /// <summary>
        /// Walks the object tree depth-first and appends the matching components of each node to
        /// the lists, so the lists must already exist before it is called.
        /// </summary>
        void FillComponents(VisualObject vo)
        {
            _components.AddRange(vo.Components.OfType<BasicAnimation>().ToArray());
            _sounds.AddRange(vo.Components.OfType<SoundComponent>().ToArray());
            foreach (var ch in vo.Childs)
            {
                FillComponents(ch);
            }
        }
        
        public void EditorRender(PrefabOptionsEditorRenderArgs e)
        {
            this.Sender = e.Sender;
            if(InternalOptions != null)
                InternalOptions.SetSender(e.Sender);
            // Fresh lists on every render keep components from earlier passes from piling up as
            // duplicates.
            _components = new List<BasicAnimation>();
            _sounds = new List<SoundComponent>();
            foreach (var item in e.Context.PrefabItems)
            {
                FillComponents(item);
            }
            var internalRender = InternalOptions as IPrefabOptionsEditorRender;
            if (internalRender != null)
                internalRender.EditorRender(e);

            OnEditorRender(e);
        }

        /// <summary>
        /// Centres the circle on the prefab context's position rather than on any single item.
        /// </summary>
        public virtual void OnEditorRender(PrefabOptionsEditorRenderArgs e)
        {
            var pos = e.Context.AbsolutePosition;
            var phisics = this as IPhysicalCirleBehaviorOptions;
            if (phisics != null)
                e.Canvas.DrawCircle(Color.Yellow, pos, phisics.FixtureRadius);
        }

        IEnumerable<BasicAnimation> IComponentsList<BasicAnimation>.GetComponents()
        {
            return _components;
        }

        IEnumerable<SoundComponent> IComponentsList<SoundComponent>.GetComponents()
        {
            return _sounds;
        }

        /// <summary>
        /// Left empty, so synchronising options with the prefab context does nothing here.
        /// </summary>
        public override void OnSynchronizeOptions(IPrefabContext context)
        {
        }
    }
}
