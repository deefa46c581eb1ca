/*
 * Supports the engine's static serialization for two linked types:
 * TorneVio.CameraScroll.CameraScrollShared and the AnimatorOptions entries held in its Animators
 * array. The first class writes its two bound modes as integers, its start and stop events through
 * the Url calls, then three strings, three floats and finally the array through the RefArray
 * calls. The second class writes two strings and a string array. Each Clone creates a fresh
 * instance and passes it to CloneMembers, which registers the pair before copying.
 */
using System;
using System.Linq;


namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerTorneVioCameraScrollCameraScrollShared : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate() { return new global::TorneVio.CameraScroll.CameraScrollShared(); }
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e){
			// Both bound modes are announced by their enum type, although Serialize stores them as
			// Int32.
			e.AddProperty("CameraLeftBoundMode", "TorneVio.CameraScroll.CameraBoundsMode", typeof(global::TorneVio.CameraScroll.CameraBoundsMode), (object)null);
			e.AddProperty("CameraRightBoundsMode", "TorneVio.CameraScroll.CameraBoundsMode", typeof(global::TorneVio.CameraScroll.CameraBoundsMode), (object)null);
			e.AddProperty("OnStart", "RenriNex.Objects.Models.Events.Event", typeof(global::RenriNex.Objects.Models.Events.Event), (object)null);
			e.AddProperty("OnStop", "RenriNex.Objects.Models.Events.Event", typeof(global::RenriNex.Objects.Models.Events.Event), (object)null);
			// The three string properties carry non-null values here, as do OffsetX at 250f,
			// Duration at 1f and ButtonsAnimationDuration at 0.3f. The rest carry null.
			e.AddProperty("GuiButtonsVisibilityScript", "System.String", typeof(System.String), (object)"GUI_Button.showHide");
			e.AddProperty("GuiButtonLeftPath", "System.String", typeof(System.String), (object)"DefaultLayer\u0008uttonLeft");
			e.AddProperty("GuiButtonRightPath", "System.String", typeof(System.String), (object)"DefaultLayer\u0008uttonRight");
			e.AddProperty("OffsetX", "System.Single", typeof(System.Single), (object)250f);
			e.AddProperty("Duration", "System.Single", typeof(System.Single), (object)1f);
			e.AddProperty("ButtonsAnimationDuration", "System.Single", typeof(System.Single), (object)0.3f);
			e.AddProperty("Animators", "TorneVio.CameraScroll.AnimatorOptions[]", typeof(global::TorneVio.CameraScroll.AnimatorOptions[]), (object)null);
		}
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			if(value == null) return null;
			global::TorneVio.CameraScroll.CameraScrollShared result = new global::TorneVio.CameraScroll.CameraScrollShared();
			this.CloneMembers(value, result, e);
			return result;
		}
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			global::TorneVio.CameraScroll.CameraScrollShared a = source as global::TorneVio.CameraScroll.CameraScrollShared;
			global::TorneVio.CameraScroll.CameraScrollShared b = target as global::TorneVio.CameraScroll.CameraScrollShared;

            if (a == null)
                return;
            if (b == null)
                return;

			// Recorded before the CloneUrl and CloneRefArray calls below, so the pair is known
			// while the nested Events and AnimatorOptions elements are copied.
			e.RegisterClone(source, b);

			b.CameraLeftBoundMode = a.CameraLeftBoundMode;
			b.CameraRightBoundsMode = a.CameraRightBoundsMode;
			b.OnStart = e.CloneUrl<global::RenriNex.Objects.Models.Events.Event>(a.OnStart);
			b.OnStop = e.CloneUrl<global::RenriNex.Objects.Models.Events.Event>(a.OnStop);
			b.GuiButtonsVisibilityScript = a.GuiButtonsVisibilityScript;
			b.GuiButtonLeftPath = a.GuiButtonLeftPath;
			b.GuiButtonRightPath = a.GuiButtonRightPath;
			b.OffsetX = a.OffsetX;
			b.Duration = a.Duration;
			b.ButtonsAnimationDuration = a.ButtonsAnimationDuration;
			// Animators goes through CloneRefArray rather than plain assignment. Its element type
			// is AnimatorOptions, the type whose members the second class in this file copies.
			b.Animators = e.CloneRefArray<global::TorneVio.CameraScroll.AnimatorOptions>(a.Animators);
		}
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e){
			global::TorneVio.CameraScroll.CameraScrollShared a = (global::TorneVio.CameraScroll.CameraScrollShared)value;
			// Enums are stored as their Int32 value, so changing the numeric values of
			// CameraBoundsMode members changes how already saved data is read back.
			e.Write((int)a.CameraLeftBoundMode);
			e.Write((int)a.CameraRightBoundsMode);
			e.WriteUrl<global::RenriNex.Objects.Models.Events.Event>(a.OnStart);
			e.WriteUrl<global::RenriNex.Objects.Models.Events.Event>(a.OnStop);
			e.Write(a.GuiButtonsVisibilityScript);
			e.Write(a.GuiButtonLeftPath);
			e.Write(a.GuiButtonRightPath);
			e.Write(a.OffsetX);
			e.Write(a.Duration);
			e.Write(a.ButtonsAnimationDuration);
			// Written last with WriteRefArray, and Deserialize reads it with ReadRefArray1.
			e.WriteRefArray<global::TorneVio.CameraScroll.AnimatorOptions>(a.Animators);
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
			global::TorneVio.CameraScroll.CameraScrollShared a = (global::TorneVio.CameraScroll.CameraScrollShared)value;
			// The Int32-to-enum cast accepts any stored number without an error, including one
			// with no named CameraBoundsMode member.
			a.CameraLeftBoundMode = (global::TorneVio.CameraScroll.CameraBoundsMode)e.Read<System.Int32>();
			a.CameraRightBoundsMode = (global::TorneVio.CameraScroll.CameraBoundsMode)e.Read<System.Int32>();
			a.OnStart = e.ReadUrl<global::RenriNex.Objects.Models.Events.Event>();
			a.OnStop = e.ReadUrl<global::RenriNex.Objects.Models.Events.Event>();
			a.GuiButtonsVisibilityScript = e.ReadString();
			a.GuiButtonLeftPath = e.ReadString();
			a.GuiButtonRightPath = e.ReadString();
			a.OffsetX = e.Read<System.Single>();
			a.Duration = e.Read<System.Single>();
			a.ButtonsAnimationDuration = e.Read<System.Single>();
			a.Animators = e.ReadRefArray1<global::TorneVio.CameraScroll.AnimatorOptions>();
		}
	}

	/// <summary>
	/// Handles one AnimatorOptions entry: an object path, a SoundConponent string and a string
	/// array of Animations.
	/// </summary>
	public class ExtensionSerializerTorneVioCameraScrollAnimatorOptions : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate() { return new global::TorneVio.CameraScroll.AnimatorOptions(); }
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e){
			e.AddProperty("ObjectPath", "System.String", typeof(System.String), (object)null);
			e.AddProperty("SoundConponent", "System.String", typeof(System.String), (object)null);
			// Animations is declared with typeof(string[]) and stored with the string-array calls,
			// not the reference-array calls used for Animators.
			e.AddProperty("Animations", "System.String[]", typeof(string[]), (object)null);
		}
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			if(value == null) return null;
			global::TorneVio.CameraScroll.AnimatorOptions result = new global::TorneVio.CameraScroll.AnimatorOptions();
			this.CloneMembers(value, result, e);
			return result;
		}
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			global::TorneVio.CameraScroll.AnimatorOptions a = source as global::TorneVio.CameraScroll.AnimatorOptions;
			global::TorneVio.CameraScroll.AnimatorOptions b = target as global::TorneVio.CameraScroll.AnimatorOptions;

            // A source or target of the wrong type leaves the target untouched and unregistered.
            if (a == null)
                return;
            if (b == null)
                return;

			e.RegisterClone(source, b);

			b.ObjectPath = a.ObjectPath;
			b.SoundConponent = a.SoundConponent;
			// The string array goes through CloneStringArray on the clone context instead of
			// assignment.
			b.Animations = e.CloneStringArray(a.Animations);
		}
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e){
			// A null value throws NullReferenceException at the first member read, and another
			// type throws InvalidCastException.
			global::TorneVio.CameraScroll.AnimatorOptions a = (global::TorneVio.CameraScroll.AnimatorOptions)value;
			e.Write(a.ObjectPath);
			e.Write(a.SoundConponent);
			// WriteStringArray here pairs with ReadStringArray1 in Deserialize, and the two
			// strings before it must be read first with ReadString.
			e.WriteStringArray(a.Animations);
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
			global::TorneVio.CameraScroll.AnimatorOptions a = (global::TorneVio.CameraScroll.AnimatorOptions)value;
			a.ObjectPath = e.ReadString();
			a.SoundConponent = e.ReadString();
			a.Animations = e.ReadStringArray1();
		}
	}
}
