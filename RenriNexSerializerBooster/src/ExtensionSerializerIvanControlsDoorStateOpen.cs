/*
 * Lets the static serialization create, copy, write and read Ivan.Controls.DoorStateOpen objects.
 * SerializeHeader lists seven properties, namely Controller, TimeOffset, Normalize, SoundType,
 * AnimationName and two bool flags, and Serialize and Deserialize handle them in that order. Clone
 * creates an empty object that CloneMembers fills, sending the Controller reference through
 * CloneRef and copying the rest.
 */
using System;
using System.Linq;
using RenriNex.Engine.StaticSerialization;

#pragma warning disable 109 //warning CS0109: does not hide anything, it messes intellisense in vs

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanControlsDoorStateOpen: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator 
 	{
    	public object Instanciate()
        {
            return new Ivan.Controls.DoorStateOpen();
        }

        public void SerializeHeader( SerializeHeaderArgs e )
        {
            e.AddProperty( "Controller", "Ivan.Controls.DoorController", typeof( Ivan.Controls.DoorController ), null );
            e.AddProperty( "TimeOffset", "System.Single", typeof( System.Single ), null );
            e.AddProperty( "Normalize", "System.Boolean", typeof( System.Boolean ), null );
            e.AddProperty( "SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof( RenriNex.Objects.Behaviors.States.SoundType ), null );
            e.AddProperty( "AnimationName", "System.String", typeof( System.String ), null );
            e.AddProperty( "AnimationCircled", "System.Boolean", typeof( System.Boolean ), null );
            e.AddProperty( "SoundLooped", "System.Boolean", typeof( System.Boolean ), null );
        }
        public object Clone( object value, CloneArgs e )
        {
            if ( value == null )
                return null;
            var r = new Ivan.Controls.DoorStateOpen();
            CloneMembers( value, r, e );
            return r;
        }
		/// <summary>
		/// Returns without doing anything when either argument is not a DoorStateOpen, so a wrong
		/// target raises no error.
		/// </summary>
		public void CloneMembers( object source, object target, CloneArgs e )
        {
            var s = source as Ivan.Controls.DoorStateOpen;
            var t = target as Ivan.Controls.DoorStateOpen;
            if ( s == null )
                return;
            if ( t == null )
                return;
			// The source is registered against its copy before the Controller reference is cloned.
			e.RegisterClone( source, t );

			t.Controller = e.CloneRef<Ivan.Controls.DoorController>(s.Controller);
			t.TimeOffset = s.TimeOffset;
			t.Normalize = s.Normalize;
			t.SoundType = s.SoundType;
			t.AnimationName = s.AnimationName;
			t.AnimationCircled = s.AnimationCircled;
			t.SoundLooped = s.SoundLooped;
        }

		/// <summary>
		/// The direct cast throws InvalidCastException for a value of any other type.
		/// </summary>
		public void Serialize( object value, SerializeWriter e )
        {
			Ivan.Controls.DoorStateOpen o = (Ivan.Controls.DoorStateOpen)value;
            e.WriteRef<Ivan.Controls.DoorController>(o.Controller);
			e.Write(o.TimeOffset);
			e.Write(o.Normalize);
			// The enum is converted to int for writing and cast back on reading.
			e.Write((int)o.SoundType);
			e.Write(o.AnimationName);
			e.Write(o.AnimationCircled);
			e.Write(o.SoundLooped);
        }
		/// <summary>
		/// Sets the members of the passed-in object. Reading AnimationName before Normalize, for
		/// example, would make each later read take the wrong value.
		/// </summary>
		public void Deserialize( object value, SerializeReader e )
        {
			Ivan.Controls.DoorStateOpen o = (Ivan.Controls.DoorStateOpen)value;
            o.Controller = (Ivan.Controls.DoorController)e.ReadRef<Ivan.Controls.DoorController>();
			o.TimeOffset = e.Read<float>();
			o.Normalize = e.Read<bool>();
			o.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
			// AnimationName is the only string here, so it is read with ReadString, while the
			// other values use Read with a type.
			o.AnimationName = e.ReadString();
			o.AnimationCircled = e.Read<bool>();
			o.SoundLooped = e.Read<bool>();
        }

	}
}
