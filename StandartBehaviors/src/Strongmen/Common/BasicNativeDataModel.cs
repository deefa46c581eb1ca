/*
 * Caches the sender's BasicAnimation and SoundComponent lists and, for a Skeleton sender, its bone
 * names each time the editor renders the owning object. These caches are what the IComponentsList
 * and IBonesNames members hand out. The component arrays stay null until EditorRender has run
 * once. OnEditorRender runs after the refresh. Its default body outlines a physics circle in
 * yellow when this model also implements IPhysicalCirleBehaviorOptions.
 */
using System.Collections.Generic;
using System.Linq;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;

namespace StandartBehaviors.Strongmen.Common
{
    public class BasicNativeDataModel : ObjectNativeDataModel, IEditorRender, IComponentsList<BasicAnimation>, IComponentsList<SoundComponent>, IBonesNames
    {
        SoundComponent[] _sounds;
        BasicAnimation[] _components;
        

        public void EditorRender(EditorRenderArgs e)
        {
            _components = e.Sender.Components.OfType<BasicAnimation>().ToArray();
            _sounds = e.Sender.Components.OfType<SoundComponent>().ToArray();
            var sk = e.Sender as Skeleton;
            // A non-skeleton sender leaves the earlier bone names in place.
            if (sk != null)
                _bonesNames = sk.GetBonesNames();
            OnEditorRender(e);
        }

        public virtual void OnEditorRender(EditorRenderArgs e)
        {
            var pos = e.Sender.AbsolutePosition;
            var phisics = this as IPhysicalCirleBehaviorOptions;
            if(phisics!=null)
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

        string[] _bonesNames = new string[0];
        public IEnumerable<string> GetBonesNames()
        {
            return _bonesNames;
        }
    }
}
