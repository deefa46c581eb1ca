/*
 * Serializes, clones and instantiates GridView, storing only its Loaded flag. Every method reaches
 * Loaded through the Behavior<GuiArea> base type after casting or testing against GridView. The
 * flag is written, read and copied as one Boolean.
 */
using Microsoft.Xna.Framework.Input;

using StandartBehaviors.SystemBehaviors;
using RenriNex.Rendering;
using RenriNex.Combinatorial.Pools;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{ 
	public class ExtensionSerializerStandartBehaviorsSystemBehaviorsGridView : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{ 
			return new StandartBehaviors.SystemBehaviors.GridView();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Loaded","System.Boolean",typeof(System.Boolean),null);
		}
		public object Clone(object value,CloneArgs e)
		{
			if(value == null)
			{
				return null;
			}
			StandartBehaviors.SystemBehaviors.GridView r = new StandartBehaviors.SystemBehaviors.GridView();
			CloneMembers(value,r,e);
			return r;
		}
		public void CloneMembers(object source,object target,CloneArgs e)
		{
			// The as test is against GridView, so a different Behavior<GuiArea> fails here and the
			// method returns without registering a clone.
			RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea> I = source as StandartBehaviors.SystemBehaviors.GridView;
			RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea> i = target as StandartBehaviors.SystemBehaviors.GridView;
			if(I == null)
			{
				return;
			}
			if(i == null)
			{
				return;
			}
			e.RegisterClone(source,i);
			i.Loaded = I.Loaded;
		}
		public void Serialize(object value,SerializeWriter e)
		{
			// A direct cast, unlike the as test in CloneMembers, throws InvalidCastException when
			// value is not a GridView.
			RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea> r = (StandartBehaviors.SystemBehaviors.GridView)value;
			e.Write(r.Loaded);
		}
		public void Deserialize(object value,SerializeReader e)
		{
			RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea> r = (StandartBehaviors.SystemBehaviors.GridView)value;
			// Must mirror Serialize: one Boolean and nothing else.
			r.Loaded = e.Read<System.Boolean>();
		}
	}
}
