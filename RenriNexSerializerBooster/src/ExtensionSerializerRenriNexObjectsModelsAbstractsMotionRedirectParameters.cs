/*
 * Creates, copies, writes and reads MotionRedirectParameters objects for the engine's static
 * serialization. All three members are references: a Camera entity, a CameraBase and an
 * InputCache. Each one is passed through CloneRef, WriteRef or ReadRef instead of being assigned
 * as a value. Serialize and Deserialize use the same fixed order, CameraObject, Camera, then
 * InputCache, and SerializeHeader lists the properties in that order too.
 */
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsAbstractsMotionRedirectParameters : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Abstracts.MotionRedirectParameters();
		}
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// CameraObject and Camera are separate properties of different types, and each is
			// declared, cloned, written and read on its own.
			e.AddProperty("CameraObject", "RenriNex.Objects.Models.Entities.Camera", typeof(RenriNex.Objects.Models.Entities.Camera), null);
			e.AddProperty("Camera", "RenriNex.Engine.Graphics.CameraBase", typeof(RenriNex.Engine.Graphics.CameraBase), null);
			e.AddProperty("InputCache", "RenriNex.Objects.InputCache", typeof(RenriNex.Objects.InputCache), null);
		}
		
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// A null input returns null, and otherwise a fresh instance is filled by CloneMembers.
			if (value == null) { return null; }
			var r=new RenriNex.Objects.Models.Abstracts.MotionRedirectParameters();
			CloneMembers(value,r,e);
			return r;
		}
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			var s = source as RenriNex.Objects.Models.Abstracts.MotionRedirectParameters;if (s == null) { return; }
			var t = target as RenriNex.Objects.Models.Abstracts.MotionRedirectParameters;if (t == null) { return; }
			// The clone is registered before its three references are cloned, so the pairing
			// exists during those CloneRef calls.
			e.RegisterClone(source, t);

			// Each reference is cloned independently, in the same order as the header and
			// Serialize.
			t.CameraObject = e.CloneRef<RenriNex.Objects.Models.Entities.Camera>(s.CameraObject);
			t.Camera = e.CloneRef<RenriNex.Engine.Graphics.CameraBase>(s.Camera);
			t.InputCache = e.CloneRef<RenriNex.Objects.InputCache>(s.InputCache);
		}

		
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			var v = (RenriNex.Objects.Models.Abstracts.MotionRedirectParameters)value;
			// Three reference writes, whose order Deserialize must mirror exactly.
			e.WriteRef<RenriNex.Objects.Models.Entities.Camera>(v.CameraObject);
			e.WriteRef<RenriNex.Engine.Graphics.CameraBase>(v.Camera);
			e.WriteRef<RenriNex.Objects.InputCache>(v.InputCache);
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			var v = (RenriNex.Objects.Models.Abstracts.MotionRedirectParameters)value;
			// Reads back in the Serialize order: CameraObject, then Camera, then InputCache.
			v.CameraObject = e.ReadRef<RenriNex.Objects.Models.Entities.Camera>();
			v.Camera = e.ReadRef<RenriNex.Engine.Graphics.CameraBase>();
			v.InputCache = e.ReadRef<RenriNex.Objects.InputCache>();
		}
	}
	
}
