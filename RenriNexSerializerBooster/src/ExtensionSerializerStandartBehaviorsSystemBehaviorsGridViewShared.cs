/*
 * Serializes, clones and instantiates GridViewShared, which holds the CellClick event, two enum
 * members, a float scale, three integer sizes and two button styles. The header, CloneMembers,
 * Serialize and Deserialize list these nine members in the same order, and Serialize and
 * Deserialize must keep that order because the reader takes values by position. The event goes
 * through Url calls, the two styles through Ref calls, and the rest are plain values, with the
 * enums written as Int32.
 */
using Microsoft.Xna.Framework.Input;

using StandartBehaviors.SystemBehaviors;
using RenriNex.Rendering;
using RenriNex.Combinatorial.Pools;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{ 
	public class ExtensionSerializerStandartBehaviorsSystemBehaviorsGridViewShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{ 
			return new StandartBehaviors.SystemBehaviors.GridViewShared();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("CellClick","RenriNex.Objects.Models.Events.Event",typeof(RenriNex.Objects.Models.Events.Event),null);
			// GridType and LeaderboardType are declared here with their enum types, though
			// Serialize writes them as Int32 values.
			e.AddProperty("GridType","StandartBehaviors.SystemBehaviors.GridViewType",typeof(StandartBehaviors.SystemBehaviors.GridViewType),null);
			e.AddProperty("LeaderboardType","StandartBehaviors.SystemBehaviors.VkLeaderboardType",typeof(StandartBehaviors.SystemBehaviors.VkLeaderboardType),null);
			e.AddProperty("AnimationScale","System.Single",typeof(System.Single),null);
			e.AddProperty("HorizontalCellPadding","System.Int32",typeof(System.Int32),null);
			e.AddProperty("VertivaCellPadding","System.Int32",typeof(System.Int32),null);
			e.AddProperty("CellHeight","System.Int32",typeof(System.Int32),null);
			e.AddProperty("CellStyle","RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton",typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton),null);
			e.AddProperty("SubCellStyle","RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton",typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton),null);
		}
		public object Clone(object value,CloneArgs e)
		{
			if(value == null)
			{
				return null;
			}
			StandartBehaviors.SystemBehaviors.GridViewShared r = new StandartBehaviors.SystemBehaviors.GridViewShared();
			CloneMembers(value,r,e);
			return r;
		}
		public void CloneMembers(object source,object target,CloneArgs e)
		{
			StandartBehaviors.SystemBehaviors.GridViewShared I = source as StandartBehaviors.SystemBehaviors.GridViewShared;
			StandartBehaviors.SystemBehaviors.GridViewShared i = target as StandartBehaviors.SystemBehaviors.GridViewShared;
			if(I == null)
			{
				return;
			}
			if(i == null)
			{
				return;
			}
			e.RegisterClone(source,i);
			i.CellClick = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(I.CellClick);
			// The enums, the float and the integers are copied by value; only CellClick and the
			// two styles go through e.
			i.GridType = I.GridType;
			i.LeaderboardType = I.LeaderboardType;
			i.AnimationScale = I.AnimationScale;
			i.HorizontalCellPadding = I.HorizontalCellPadding;
			i.VertivaCellPadding = I.VertivaCellPadding;
			i.CellHeight = I.CellHeight;
			i.CellStyle = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton>(I.CellStyle);
			i.SubCellStyle = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton>(I.SubCellStyle);
		}
		public void Serialize(object value,SerializeWriter e)
		{
			StandartBehaviors.SystemBehaviors.GridViewShared r = (StandartBehaviors.SystemBehaviors.GridViewShared)value;
			e.WriteUrl<RenriNex.Objects.Models.Events.Event>(r.CellClick);
			// Each enum is cast to Int32 before writing, so the stream holds the enum's underlying
			// number.
			e.Write((System.Int32)r.GridType);
			e.Write((System.Int32)r.LeaderboardType);
			e.Write(r.AnimationScale);
			e.Write(r.HorizontalCellPadding);
			e.Write(r.VertivaCellPadding);
			e.Write(r.CellHeight);
			e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton>(r.CellStyle);
			e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton>(r.SubCellStyle);
		}
		public void Deserialize(object value,SerializeReader e)
		{
			// Unlike the other methods here, this uses as, so a value of another type becomes null
			// and the first assignment throws a NullReferenceException.
			StandartBehaviors.SystemBehaviors.GridViewShared r = value as StandartBehaviors.SystemBehaviors.GridViewShared;
			r.CellClick = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			// The Int32 read back is narrowed to Byte before it becomes the enum, which keeps only
			// its low eight bits in the default unchecked context: a stored 3 stays 3, but a
			// stored 300 would come back as 44 and a stored -1 as 255.
			r.GridType = (StandartBehaviors.SystemBehaviors.GridViewType)(System.Int32)(System.Byte)e.Read<System.Int32>();
			r.LeaderboardType = (StandartBehaviors.SystemBehaviors.VkLeaderboardType)(System.Int32)(System.Byte)e.Read<System.Int32>();
			r.AnimationScale = e.Read<System.Single>();
			r.HorizontalCellPadding = e.Read<System.Int32>();
			r.VertivaCellPadding = e.Read<System.Int32>();
			r.CellHeight = e.Read<System.Int32>();
			r.CellStyle = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton>();
			r.SubCellStyle = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton>();
		}
	}
}
