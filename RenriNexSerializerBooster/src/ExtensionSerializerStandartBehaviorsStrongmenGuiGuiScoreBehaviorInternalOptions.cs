/*
 * Creates, clones and streams GuiScoreBehaviorInternalOptions objects, which hold one event link,
 * ten references to scene objects, a string and six Single animation settings. SerializeHeader,
 * Serialize and Deserialize all walk the same eighteen members in the same order, so the stream
 * carries values by position, not by name. Cloning copies the event link through CloneUrl, the
 * object references through CloneRef and the plain values by assignment. All of this happens after
 * the source and clone pair is registered with the clone context.
 */
using System;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Events;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	
	#region ExtensionSerializerStandartBehaviorsStrongmenGuiGuiScoreBehaviorInternalOptions
	/// <summary>
    /// Serializer implementation for StandartBehaviors.Strongmen.Gui.GuiScoreBehaviorInternalOptions class.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenGuiGuiScoreBehaviorInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

		#region IExtensionInstanciator implementation
		
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Gui.GuiScoreBehaviorInternalOptions(); 
		}

		#endregion

        #region IExtensionSerializer implementation
	
		/// <summary>
		/// Lists the eighteen members in the exact order Serialize writes them, each as a member
		/// name with its type name and runtime type. Adding, removing or moving a member means
		/// changing this list, Serialize and Deserialize together.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{	
			e.AddProperty("OnStart", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event));
			e.AddProperty("Button1", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject));
			e.AddProperty("Button2", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject));
			e.AddProperty("Button3", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject));
			e.AddProperty("Star0", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(RenriNex.Objects.Models.Entities.SpriteItem));
			e.AddProperty("Star1", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(RenriNex.Objects.Models.Entities.SpriteItem));
			e.AddProperty("Star2", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(RenriNex.Objects.Models.Entities.SpriteItem));
			e.AddProperty("CoinText", "RenriNex.Objects.Models.Entities.TextItem", typeof(RenriNex.Objects.Models.Entities.TextItem));
			e.AddProperty("LevelName", "RenriNex.Objects.Models.Entities.TextItem", typeof(RenriNex.Objects.Models.Entities.TextItem));
			e.AddProperty("SoundFillScore", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy));
			e.AddProperty("SoundStar", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy));
			e.AddProperty("VariableLevelName", "System.String", typeof(System.String));
			e.AddProperty("CoinsAnimationVelocity", "System.Single", typeof(System.Single));
			e.AddProperty("TimeAnimationVelocity", "System.Single", typeof(System.Single));
			e.AddProperty("LengtAnimationVelocity", "System.Single", typeof(System.Single));
			e.AddProperty("CaloriesAnimationVelocity", "System.Single", typeof(System.Single));
			e.AddProperty("HeartbeatsAnimationVelocity", "System.Single", typeof(System.Single));
			e.AddProperty("StarsAnimationTime", "System.Single", typeof(System.Single));
		}
		
		#region IExtensionCloner implementation
		
		public object Clone(object value, CloneArgs e)
		{
			// A null value gives a null clone without creating anything. Any other value yields a
			// new object that CloneMembers fills.
			if (value == null) return null;

			StandartBehaviors.Strongmen.Gui.GuiScoreBehaviorInternalOptions s = new StandartBehaviors.Strongmen.Gui.GuiScoreBehaviorInternalOptions();
			CloneMembers(value, s, e);
			
			return s;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			
			StandartBehaviors.Strongmen.Gui.GuiScoreBehaviorInternalOptions s = source as StandartBehaviors.Strongmen.Gui.GuiScoreBehaviorInternalOptions;
			StandartBehaviors.Strongmen.Gui.GuiScoreBehaviorInternalOptions t = target as StandartBehaviors.Strongmen.Gui.GuiScoreBehaviorInternalOptions;

			// Both casts use as, so a source or target of any other type makes the method return
			// with the target untouched and nothing registered.
			if (s == null) return;
			if (t == null) return;
	
			// The pairing is recorded with e before any CloneUrl or CloneRef call below, so the
			// context already holds it while the members are being cloned.
			e.RegisterClone(source, t);
			
			// OnStart goes through CloneUrl rather than CloneRef, matching the WriteUrl and
			// ReadUrl calls used for it when streaming.
			t.OnStart = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(s.OnStart);
			// Each of the ten scene-object members passes through CloneRef, and the clone gets
			// whatever CloneRef returns. Whether that is the same object or a copy is decided
			// inside e.
			t.Button1 = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(s.Button1);
			t.Button2 = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(s.Button2);
			t.Button3 = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(s.Button3);
			t.Star0 = e.CloneRef<RenriNex.Objects.Models.Entities.SpriteItem>(s.Star0);
			t.Star1 = e.CloneRef<RenriNex.Objects.Models.Entities.SpriteItem>(s.Star1);
			t.Star2 = e.CloneRef<RenriNex.Objects.Models.Entities.SpriteItem>(s.Star2);
			t.CoinText = e.CloneRef<RenriNex.Objects.Models.Entities.TextItem>(s.CoinText);
			t.LevelName = e.CloneRef<RenriNex.Objects.Models.Entities.TextItem>(s.LevelName);
			t.SoundFillScore = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(s.SoundFillScore);
			t.SoundStar = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(s.SoundStar);
			// Strings are immutable, so the source and clone can share VariableLevelName without a
			// change to one reaching the other. The Single members are value types and are copied
			// outright.
			t.VariableLevelName = s.VariableLevelName;
			t.CoinsAnimationVelocity = s.CoinsAnimationVelocity;
			t.TimeAnimationVelocity = s.TimeAnimationVelocity;
			t.LengtAnimationVelocity = s.LengtAnimationVelocity;
			t.CaloriesAnimationVelocity = s.CaloriesAnimationVelocity;
			t.HeartbeatsAnimationVelocity = s.HeartbeatsAnimationVelocity;
			t.StarsAnimationTime = s.StarsAnimationTime;
			
		}
		
		#endregion


		public void Serialize(object value, SerializeWriter e)
		{
			// The direct cast throws InvalidCastException for any other type, and a null value
			// fails on the first member read below.
			StandartBehaviors.Strongmen.Gui.GuiScoreBehaviorInternalOptions t = (StandartBehaviors.Strongmen.Gui.GuiScoreBehaviorInternalOptions)value;

			// The order of these writes is the stream format: one URL, ten references, one string,
			// then six Singles, eighteen items in all. Deserialize must read them back in that
			// same order. For example, if Star2 were dropped from Deserialize only, CoinText would
			// be read from the bytes written for Star2, and every later member would shift by one.
			e.WriteUrl<RenriNex.Objects.Models.Events.Event>(t.OnStart);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(t.Button1);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(t.Button2);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(t.Button3);
			e.WriteRef<RenriNex.Objects.Models.Entities.SpriteItem>(t.Star0);
			e.WriteRef<RenriNex.Objects.Models.Entities.SpriteItem>(t.Star1);
			e.WriteRef<RenriNex.Objects.Models.Entities.SpriteItem>(t.Star2);
			e.WriteRef<RenriNex.Objects.Models.Entities.TextItem>(t.CoinText);
			e.WriteRef<RenriNex.Objects.Models.Entities.TextItem>(t.LevelName);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(t.SoundFillScore);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(t.SoundStar);
			// VariableLevelName is written through the general Write overload but read back with
			// ReadString. Keep these two calls in step if its type changes.
			e.Write(t.VariableLevelName);
			e.Write(t.CoinsAnimationVelocity);
			e.Write(t.TimeAnimationVelocity);
			e.Write(t.LengtAnimationVelocity);
			e.Write(t.CaloriesAnimationVelocity);
			e.Write(t.HeartbeatsAnimationVelocity);
			e.Write(t.StarsAnimationTime);
		}
		
		public void Deserialize(object value, SerializeReader e)
		{
			// Fills the object passed in instead of creating one. The reads must mirror Serialize
			// one for one, in both order and kind.
			StandartBehaviors.Strongmen.Gui.GuiScoreBehaviorInternalOptions t = (StandartBehaviors.Strongmen.Gui.GuiScoreBehaviorInternalOptions)value;

			t.OnStart = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			t.Button1 = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			t.Button2 = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			t.Button3 = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			t.Star0 = e.ReadRef<RenriNex.Objects.Models.Entities.SpriteItem>();
			t.Star1 = e.ReadRef<RenriNex.Objects.Models.Entities.SpriteItem>();
			t.Star2 = e.ReadRef<RenriNex.Objects.Models.Entities.SpriteItem>();
			t.CoinText = e.ReadRef<RenriNex.Objects.Models.Entities.TextItem>();
			t.LevelName = e.ReadRef<RenriNex.Objects.Models.Entities.TextItem>();
			t.SoundFillScore = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			t.SoundStar = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			t.VariableLevelName = e.ReadString();
			t.CoinsAnimationVelocity = e.Read<System.Single>();
			t.TimeAnimationVelocity = e.Read<System.Single>();
			t.LengtAnimationVelocity = e.Read<System.Single>();
			t.CaloriesAnimationVelocity = e.Read<System.Single>();
			t.HeartbeatsAnimationVelocity = e.Read<System.Single>();
			t.StarsAnimationTime = e.Read<System.Single>();
		}
		
		#endregion
	}
	#endregion
}
