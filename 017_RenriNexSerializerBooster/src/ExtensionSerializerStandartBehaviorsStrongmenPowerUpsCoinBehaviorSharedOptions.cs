using RenriNex.Engine.Config;  using RenriNex.Engine.Contract;  using RenriNex.Engine.Debugging;  using RenriNex.Engine.DITreading;  using RenriNex.Engine.Editor;  using RenriNex.Engine.FastCaching;  using RenriNex.Engine.FrameLooping;  using RenriNex.Engine.GameStateControl;  using RenriNex.Engine.GuidProducing;  using RenriNex.Engine.IoC;  using RenriNex.Engine.Localization;  using RenriNex.Engine.Messaging;  using RenriNex.Engine.Network;  using RenriNex.Engine.Objects;  using RenriNex.Engine.Platform;  using RenriNex.Engine.Resources;  using RenriNex.Engine.Scheduling;  using RenriNex.Engine.Serialization; using RenriNex.Engine.Sound; using RenriNex.Engine.StaticSerialization; using RenriNex.Engine.Strings;  using RenriNex.Engine.Templating;  using RenriNex.Engine.TransactionalAction;  using RenriNex.Engine.Validation;  using RenriNex.Engine.Workspaces;  using RenriNex.Exceptions;  using RenriNex.Mathematics;  using RenriNex.Mathematics.Geometry;  using RenriNex.Mathematics.Geometry.Bounding;  using RenriNex.Mathematics.Geometry.CurvesAnimation;  using RenriNex.Mathematics.GridBasedSpace;  using RenriNex.Mathematics.ProffesionalGeometry;  using RenriNex.Objects; using RenriNex.Objects.Build.Editor;  using RenriNex.Objects.Build.Factory;  using RenriNex.Objects.Build.Serialization; using RenriNex.Objects.Build.Serialization.Json; using RenriNex.Objects.Build.Serialization.ResourceConverting; using RenriNex.Objects.Build.Serialization.ResourceResolving; using RenriNex.Objects.Build.Serialization.Transaction;  using RenriNex.Objects.Collision;  using RenriNex.Objects.Contract;  using RenriNex.Objects.HelperServices;  using RenriNex.Objects.Layout;  using RenriNex.Objects.Models.Abstracts;  using RenriNex.Objects.Models.Entities;  using RenriNex.Objects.Models.Scripting;  using RenriNex.Objects.Network; using RenriNex.Objects.Network.Tcp;  using RenriNex.Objects.Resources;  using RenriNex.Portable.ContentController;  using RenriNex.Portable.ContentController.Resources;  using RenriNex.Portable.Content.FontResource;  using RenriNex.Portable.Content.GraphicsResource;  using RenriNex.Portable.Content.ShaderResource;  using RenriNex.Portable.Content.SoundResource; using RenriNex.Portable.Content.XMLResource;  using RenriNex.Portable.Content.YamlResource;  using RenriNex.Portable.GraphicsManager;  using RenriNex.Portable.GraphicsManager.Directx;  using RenriNex.Portable.GraphicsManager.OponGL;  using RenriNex.Portable.GraphicsManager.Shaders; using RenriNex.Portable.GraphicsManager.Structure; using RenriNex.Services; using StandartBehaviors; using StandartBehaviors.Strongmen;
 using html = StandartBehaviors.Strongmen.PowerUps.CoinBehaviorSharedOptions;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Save, load, deep-copy and create helper for CoinBehaviorSharedOptions. Its only stored field
	/// is the InternalOptions reference.
	/// </summary>
	public class ExtensionSerializerStandartBehaviorsStrongmenPowerUpsCoinBehaviorSharedOptions: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Returns a new CoinBehaviorSharedOptions with constructor defaults. html is the alias for
		/// that type declared above.
		/// </summary>
		public object Instanciate()
		{
			return new html();
		}
		
		/// <summary>
		/// Declares InternalOptions by member name and full type name. Both strings must follow the
		/// member if it is renamed or retyped.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("InternalOptions", "StandartBehaviors.Strongmen.PowerUps.CoinBehaviorInternalOptions", typeof(StandartBehaviors.Strongmen.PowerUps.CoinBehaviorInternalOptions), null);
		}
		
		public object Clone(object value, CloneArgs e)
		{
			// A null source gives a null clone, not an empty instance.
			if (value==null) return null;
			
			var target = new StandartBehaviors.Strongmen.PowerUps.CoinBehaviorSharedOptions();
			CloneMembers(value, target, e);
			return target;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = source as StandartBehaviors.Strongmen.PowerUps.CoinBehaviorSharedOptions;
			var dst = target as StandartBehaviors.Strongmen.PowerUps.CoinBehaviorSharedOptions;
			
			// If either argument is of another type, nothing is copied and no exception is thrown.
			if (src==null) return;
			if (dst==null) return;
			
			// Keep this before the CloneRef call: a mapping registered after it would not exist
			// while the nested options are being cloned.
			e.RegisterClone(source, dst);
			
			// The nested options go through CloneRef rather than plain assignment, so the clone
			// context decides what the copy refers to.
			dst.InternalOptions=e.CloneRef<StandartBehaviors.Strongmen.PowerUps.CoinBehaviorInternalOptions>(src.InternalOptions);
			
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			// This cast is unchecked. A value of another type throws InvalidCastException, and a
			// null value fails when InternalOptions is read.
			var src = (StandartBehaviors.Strongmen.PowerUps.CoinBehaviorSharedOptions)value;
			
			// Written as a reference, so Deserialize must read it back with ReadRef at the same
			// position.
			e.WriteRef(src.InternalOptions);
			
		}
		
		public void Deserialize(object value, SerializeReader e)
		{
			// Fills the instance passed in rather than creating one.
			var dst = (StandartBehaviors.Strongmen.PowerUps.CoinBehaviorSharedOptions)value;
			
			dst.InternalOptions=e.ReadRef<StandartBehaviors.Strongmen.PowerUps.CoinBehaviorInternalOptions>();
			
		}
	}
}
