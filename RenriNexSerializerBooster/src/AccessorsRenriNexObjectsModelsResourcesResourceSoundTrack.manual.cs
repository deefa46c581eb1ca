/*
 * Registers accessor pairs for the five keys Parent, ResourceFile, MetaData, Id and Name on a
 * ResourceSoundTrack. The keys, value types and casts are the same as in the last five pairs of
 * the ResourceMeshImage accessors, so both kinds of resource expose these values under the same
 * names.
 */
using System;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster {
    public class AccessorsRenriNexObjectsModelsResourcesResourceSoundTrack : Engine.StaticReflection.ReflectionAccessors {
		
		public AccessorsRenriNexObjectsModelsResourcesResourceSoundTrack() {
			this.AddAccessor("Parent", this.GetParent, this.SetParent);
			this.AddAccessor("ResourceFile", this.GetResourceFile, this.SetResourceFile);
			this.AddAccessor("MetaData", this.GetMetaData, this.SetMetaData);
			this.AddAccessor("Id", this.GetId, this.SetId);
			this.AddAccessor("Name", this.GetName, this.SetName);
		}
		
		/// <summary>
		/// With an instance of any other type, as yields null and the property read throws
		/// NullReferenceException.
		/// </summary>
		private Object GetParent( Object instance ) {
			return (instance as ResourceSoundTrack).Parent;
		}
		private void SetParent( Object instance, Object value ) {
			(instance as ResourceSoundTrack).Parent = (ResourceContainer)value;
		}
		private Object GetResourceFile( Object instance ) {
			return (instance as ResourceSoundTrack).ResourceFile;
		}
		/// <summary>
		/// A cast to string from Object never converts, so a boxed number throws
		/// InvalidCastException; null passes through.
		/// </summary>
		private void SetResourceFile( Object instance, Object value ) {
			(instance as ResourceSoundTrack).ResourceFile = (string)value;
		}
		private Object GetMetaData( Object instance ) {
			return (instance as ResourceSoundTrack).MetaData;
		}
		/// <summary>
		/// A null MetaData passes the cast; a value of another type throws InvalidCastException
		/// before anything is assigned.
		/// </summary>
		private void SetMetaData( Object instance, Object value ) {
			(instance as ResourceSoundTrack).MetaData = (ObjectsMetaData)value;
		}
		private Object GetId( Object instance ) {
			return (instance as ResourceSoundTrack).Id;
		}
		private void SetId( Object instance, Object value ) {
			(instance as ResourceSoundTrack).Id = (string)value;
		}
		private Object GetName( Object instance ) {
			return (instance as ResourceSoundTrack).Name;
		}
		/// <summary>
		/// Name is a separate key from Id, and each setter writes only its own property.
		/// </summary>
		private void SetName( Object instance, Object value ) {
			(instance as ResourceSoundTrack).Name = (string)value;
		}

    }
}
