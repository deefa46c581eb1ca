/*
 * Creates, describes, copies, writes and reads TorneVio.TabsScrollShared. It holds a tab group
 * path string and six floats for width, horizontal limits, hit area edges and deceleration. Every
 * member is a plain value or a string, so CloneMembers copies by assignment and no Url or Ref
 * calls are involved.
 */
using System;
using System.Linq;


namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Load, save and copy helper for TorneVio.TabsScrollShared. The field order in Serialize and
	/// Deserialize is the stored format and must stay identical in both.
	/// </summary>
	public class ExtensionSerializerTorneVioTabsScrollShared : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate() { return new global::TorneVio.TabsScrollShared(); }
		/// <summary>
		/// Announces the seven properties with a null value each, except Deceleration, which
		/// carries 1f.
		/// </summary>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e){
			e.AddProperty("TabsGroupPath", "System.String", typeof(System.String), (object)null);
			e.AddProperty("TabsGroupWidth", "System.Single", typeof(System.Single), (object)null);
			e.AddProperty("MinX", "System.Single", typeof(System.Single), (object)null);
			e.AddProperty("MaxX", "System.Single", typeof(System.Single), (object)null);
			e.AddProperty("HitareaTop", "System.Single", typeof(System.Single), (object)null);
			e.AddProperty("HitareaBottom", "System.Single", typeof(System.Single), (object)null);
			e.AddProperty("Deceleration", "System.Single", typeof(System.Single), (object)1f);
		}
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			if(value == null) return null;
			global::TorneVio.TabsScrollShared result = new global::TorneVio.TabsScrollShared();
			this.CloneMembers(value, result, e);
			return result;
		}
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			global::TorneVio.TabsScrollShared a = source as global::TorneVio.TabsScrollShared;
			global::TorneVio.TabsScrollShared b = target as global::TorneVio.TabsScrollShared;

            // If either object is not a TabsScrollShared, nothing is registered or copied.
            if (a == null)
                return;
            if (b == null)
                return;

			e.RegisterClone(source, b);

			b.TabsGroupPath = a.TabsGroupPath;
			b.TabsGroupWidth = a.TabsGroupWidth;
			b.MinX = a.MinX;
			b.MaxX = a.MaxX;
			b.HitareaTop = a.HitareaTop;
			b.HitareaBottom = a.HitareaBottom;
			b.Deceleration = a.Deceleration;
		}
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e){
			// Passing null throws NullReferenceException at the first member read, and another
			// type throws InvalidCastException.
			global::TorneVio.TabsScrollShared a = (global::TorneVio.TabsScrollShared)value;
			// The path string is written first, so Deserialize must call ReadString before the six
			// Read<Single> calls. Writing the floats in another order would swap, for example,
			// MinX and MaxX on load.
			e.Write(a.TabsGroupPath);
			e.Write(a.TabsGroupWidth);
			e.Write(a.MinX);
			e.Write(a.MaxX);
			e.Write(a.HitareaTop);
			e.Write(a.HitareaBottom);
			e.Write(a.Deceleration);
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
			global::TorneVio.TabsScrollShared a = (global::TorneVio.TabsScrollShared)value;
			// Sets the fields on the passed instance in place, consuming one string and then six
			// floats.
			a.TabsGroupPath = e.ReadString();
			a.TabsGroupWidth = e.Read<System.Single>();
			a.MinX = e.Read<System.Single>();
			a.MaxX = e.Read<System.Single>();
			a.HitareaTop = e.Read<System.Single>();
			a.HitareaBottom = e.Read<System.Single>();
			a.Deceleration = e.Read<System.Single>();
		}
	}
}
