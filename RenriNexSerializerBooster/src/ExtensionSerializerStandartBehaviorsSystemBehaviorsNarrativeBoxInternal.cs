/*
 * Converts NarrativeBoxInternal for the static serializer: the header declares six properties,
 * CloneMembers copies them into a new instance, and Serialize and Deserialize move them through
 * the writer and reader. The four object members go through the Ref calls, while Height and
 * AnimationDuration are plain floats. Deserialize reads values one after another with no names, so
 * it must take them in exactly the order Serialize wrote them. Adding, removing or reordering a
 * member means changing the header, CloneMembers, Serialize and Deserialize together.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Resources;
using RenriNex.Resources.Entities;
using StandartBehaviors.SystemBehaviors;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsSystemBehaviorsNarrativeBoxInternal : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
        	return new NarrativeBoxInternal();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
        	// Each entry gives the property name, its full type name as a string and the matching
        	// Type, in the same order Serialize writes the values.
        	e.AddProperty("TextBackground", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
        	e.AddProperty("ShowHideButton", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
        	e.AddProperty("Text", "RenriNex.Objects.Models.Entities.TextItem", typeof(RenriNex.Objects.Models.Entities.TextItem), null);
        	e.AddProperty("Label", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
        	e.AddProperty("Height", "System.Single", typeof(System.Single), null);
        	e.AddProperty("AnimationDuration", "System.Single", typeof(System.Single), null);
        }

		public object Clone(object value, CloneArgs e)
		{
		if (null==value) 
			return null;
		// A null value has already returned null above, so this builds a new instance for
		// CloneMembers to fill.
		NarrativeBoxInternal target = new NarrativeBoxInternal();
		CloneMembers(value, target, e);
		return target;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
		NarrativeBoxInternal src = source as NarrativeBoxInternal;
		NarrativeBoxInternal tgt = target as NarrativeBoxInternal;
		// If either argument is not a NarrativeBoxInternal, the method returns without registering
		// or copying anything.
		if (null==src) return;
		if (null==tgt) return;
		e.RegisterClone(source, tgt);
		// The pair was registered just above, so the source already maps to tgt before these
		// nested CloneRef calls run.
		tgt.TextBackground = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(src.TextBackground);
		tgt.ShowHideButton = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(src.ShowHideButton);
		tgt.Text = e.CloneRef<RenriNex.Objects.Models.Entities.TextItem>(src.Text);
		tgt.Label = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(src.Label);
		// Floats are value types, so plain assignment gives the clone its own copy.
		tgt.Height = src.Height;
		tgt.AnimationDuration = src.AnimationDuration;
		}

        public void Serialize(object value, SerializeWriter e)
        {
            // The direct cast throws InvalidCastException for any other type, and a null value
            // fails at the first member access.
            NarrativeBoxInternal obj = (NarrativeBoxInternal)value;
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(obj.TextBackground);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(obj.ShowHideButton);
            e.WriteRef<RenriNex.Objects.Models.Entities.TextItem>(obj.Text);
            e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(obj.Label);
            e.Write(obj.Height);
            e.Write(obj.AnimationDuration);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            NarrativeBoxInternal obj = (NarrativeBoxInternal)value;
            obj.TextBackground = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
            obj.ShowHideButton = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
            obj.Text = e.ReadRef<RenriNex.Objects.Models.Entities.TextItem>();
            obj.Label = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();
            obj.Height = e.Read<System.Single>();
            obj.AnimationDuration = e.Read<System.Single>();
        }
    }
}
