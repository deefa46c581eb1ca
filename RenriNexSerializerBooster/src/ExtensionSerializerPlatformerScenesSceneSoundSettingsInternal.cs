/*
 * Connects Platformer.Scenes.SceneSoundSettingsInternal to the static serialization engine. It
 * handles four Dummy references: StepsTerrain, StepsPlatform, LandingTerrain and LandingPlatform.
 * SerializeHeader, CloneMembers, Serialize and Deserialize handle them in the same order. All four
 * members share one type, so that order is the only thing that keeps them apart in the stream.
 * Instanciate and Clone both start from a default-constructed object.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerPlatformerScenesSceneSoundSettingsInternal : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
				public object Instanciate()
		{
			return new Platformer.Scenes.SceneSoundSettingsInternal();
		}
		


		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// The header order (StepsTerrain, StepsPlatform, LandingTerrain, LandingPlatform) must
			// match the order of the writes and reads below.
			e.AddProperty("StepsTerrain", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
			e.AddProperty("StepsPlatform", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
			e.AddProperty("LandingTerrain", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
			e.AddProperty("LandingPlatform", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
		}
		
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null) 
				return null;
			
			Platformer.Scenes.SceneSoundSettingsInternal obj = new Platformer.Scenes.SceneSoundSettingsInternal();
			CloneMembers(value, obj, e);
			return obj;
		}
		
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			
			var oSource = source as Platformer.Scenes.SceneSoundSettingsInternal;
			var oTarget = target as Platformer.Scenes.SceneSoundSettingsInternal;
			// If either argument is null or another type, the method returns before registering or
			// copying anything.
			if (oSource == null) 
				return;
			
			if (oTarget == null)
				return;

			// The target is registered first, so e already holds it while the four Dummy
			// references are cloned.
			e.RegisterClone(source, oTarget);
			oTarget.StepsTerrain = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(oSource.StepsTerrain);
			oTarget.StepsPlatform = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(oSource.StepsPlatform);
			oTarget.LandingTerrain = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(oSource.LandingTerrain);
			oTarget.LandingPlatform = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(oSource.LandingPlatform);
		}
				
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			var o = (Platformer.Scenes.SceneSoundSettingsInternal)value;
			// These four writes are positional, and Deserialize reads them back in the same
			// sequence.
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(o.StepsTerrain);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(o.StepsPlatform);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(o.LandingTerrain);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(o.LandingPlatform);
		}
		
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			var o = (Platformer.Scenes.SceneSoundSettingsInternal)value;
			// Because every read here is ReadRef<Dummy>, reordering the lines would still compile
			// but would attach the wrong sound setting to each member, for example terrain steps
			// to platform landing.
			o.StepsTerrain = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			o.StepsPlatform = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			o.LandingTerrain = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			o.LandingPlatform = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
		}
		
	}
}
