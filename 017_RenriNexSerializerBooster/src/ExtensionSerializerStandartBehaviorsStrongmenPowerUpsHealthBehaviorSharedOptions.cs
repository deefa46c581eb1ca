using RenriNex.Engine.Config;  using RenriNex.Engine.Contract;  using RenriNex.Engine.Debugging;  using RenriNex.Engine.DITreading;  using RenriNex.Engine.Editor;  using RenriNex.Engine.FastCaching;  using RenriNex.Engine.FrameLooping;  using RenriNex.Engine.GameStateControl;  using RenriNex.Engine.GuidProducing;  using RenriNex.Engine.IoC;  using RenriNex.Engine.Localization;  using RenriNex.Engine.Messaging;  using RenriNex.Engine.Network;  using RenriNex.Engine.Objects;  using RenriNex.Engine.Platform;  using RenriNex.Engine.Resources;  using RenriNex.Engine.Scheduling;  using RenriNex.Engine.Serialization; using RenriNex.Engine.Sound; using RenriNex.Engine.StaticSerialization; using RenriNex.Engine.Strings;  using RenriNex.Engine.Templating;  using RenriNex.Engine.TransactionalAction;  using RenriNex.Engine.Validation;  using RenriNex.Engine.Workspaces;  using RenriNex.Exceptions;  using RenriNex.Mathematics;  using RenriNex.Mathematics.Geometry;  using RenriNex.Mathematics.Geometry.Bounding;  using RenriNex.Mathematics.Geometry.CurvesAnimation;  using RenriNex.Mathematics.GridBasedSpace;  using RenriNex.Mathematics.ProffesionalGeometry;  using RenriNex.Objects; using RenriNex.Objects.Build.Editor;  using RenriNex.Objects.Build.Factory;  using RenriNex.Objects.Build.Serialization; using RenriNex.Objects.Build.Serialization.Json; using RenriNex.Objects.Build.Serialization.ResourceConverting; using RenriNex.Objects.Build.Serialization.ResourceResolving; using RenriNex.Objects.Build.Serialization.Transaction;  using RenriNex.Objects.Collision;  using RenriNex.Objects.Contract;  using RenriNex.Objects.HelperServices;  using RenriNex.Objects.Layout;  using RenriNex.Objects.Models.Abstracts;  using RenriNex.Objects.Models.Entities;  using RenriNex.Objects.Models.Scripting;  using RenriNex.Objects.Network; using RenriNex.Objects.Network.Tcp;  using RenriNex.Objects.Resources;  using RenriNex.Portable.ContentController;  using RenriNex.Portable.ContentController.Resources;  using RenriNex.Portable.Content.FontResource;  using RenriNex.Portable.Content.GraphicsResource;  using RenriNex.Portable.Content.ShaderResource;  using RenriNex.Portable.Content.SoundResource; using RenriNex.Portable.Content.XMLResource;  using RenriNex.Portable.Content.YamlResource;  using RenriNex.Portable.GraphicsManager;  using RenriNex.Portable.GraphicsManager.Directx;  using RenriNex.Portable.GraphicsManager.OponGL;  using RenriNex.Portable.GraphicsManager.Shaders; using RenriNex.Portable.GraphicsManager.Structure; using RenriNex.Services; using StandartBehaviors; using StandartBehaviors.Strongmen;
 using html = StandartBehaviors.Strongmen.PowerUps.HealthBehaviorSharedOptions;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Save, load, copy and create helper for HealthBehaviorSharedOptions. It holds a single
	/// reference, InternalOptions.
	/// </summary>
	public class ExtensionSerializerStandartBehaviorsStrongmenPowerUpsHealthBehaviorSharedOptions: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Creates an empty HealthBehaviorSharedOptions through the html alias.
		/// </summary>
		public object Instanciate()
		{
			return new html();
		}
		
		/// <summary>
		/// One property is declared. Its name and type strings must match the InternalOptions
		/// member exactly.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("InternalOptions", "StandartBehaviors.Strongmen.PowerUps.HealthBehaviorInternalOptions", typeof(StandartBehaviors.Strongmen.PowerUps.HealthBehaviorInternalOptions), null);
		}
		
		public object Clone(object value, CloneArgs e)
		{
			// Null in gives null out; no empty instance is made for it.
			if (value==null) return null;
			
			var target = new StandartBehaviors.Strongmen.PowerUps.HealthBehaviorSharedOptions();
			CloneMembers(value, target, e);
			return target;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = source as StandartBehaviors.Strongmen.PowerUps.HealthBehaviorSharedOptions;
			var dst = target as StandartBehaviors.Strongmen.PowerUps.HealthBehaviorSharedOptions;
			
			// Both arguments must be HealthBehaviorSharedOptions. Otherwise the method returns
			// without copying or reporting anything.
			if (src==null) return;
			if (dst==null) return;
			
			// This call has to happen before CloneRef runs, so that the pair is already known
			// during the nested clone.
			e.RegisterClone(source, dst);
			
			// Not a plain assignment: the InternalOptions reference is resolved through the clone
			// context.
			dst.InternalOptions=e.CloneRef<StandartBehaviors.Strongmen.PowerUps.HealthBehaviorInternalOptions>(src.InternalOptions);
			
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			// Expects a non-null HealthBehaviorSharedOptions. The cast throws for other types, and
			// a null value fails on member access.
			var src = (StandartBehaviors.Strongmen.PowerUps.HealthBehaviorSharedOptions)value;
			
			// The single reference written here is the whole stored state. Deserialize reads it
			// back with ReadRef.
			e.WriteRef(src.InternalOptions);
			
		}
		
		public void Deserialize(object value, SerializeReader e)
		{
			// Writes into the supplied instance; no new object is created.
			var dst = (StandartBehaviors.Strongmen.PowerUps.HealthBehaviorSharedOptions)value;
			
			dst.InternalOptions=e.ReadRef<StandartBehaviors.Strongmen.PowerUps.HealthBehaviorInternalOptions>();
			
		}
	}
}
