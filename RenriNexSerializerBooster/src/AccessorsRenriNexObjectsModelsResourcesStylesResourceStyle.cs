/*
 * Registers the keys Parent, ResourceFile, MetaData, Id and Name for ResourceStyle, binding each
 * one to a Get and Set method of this partial class. The background, button and font accessor
 * classes register these same five keys last, after their own properties.
 */
using System;

namespace RenriNex.SerializerBooster {
	public partial class AccessorsRenriNexObjectsModelsResourcesStylesResourceStyle : RenriNex.Engine.StaticReflection.ReflectionAccessors {
		public AccessorsRenriNexObjectsModelsResourcesStylesResourceStyle() {
			base.AddAccessor("Parent", new System.Func<object,object>(this.GetParent), new System.Action<object,object>(this.SetParent));
			base.AddAccessor("ResourceFile", new System.Func<object,object>(this.GetResourceFile), new System.Action<object,object>(this.SetResourceFile));
			base.AddAccessor("MetaData", new System.Func<object,object>(this.GetMetaData), new System.Action<object,object>(this.SetMetaData));
			base.AddAccessor("Id", new System.Func<object,object>(this.GetId), new System.Action<object,object>(this.SetId));
			base.AddAccessor("Name", new System.Func<object,object>(this.GetName), new System.Action<object,object>(this.SetName));
		}
	}
}
