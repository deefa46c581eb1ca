/*
 * Creates, copies, writes and reads Ivan.Controls.LiftSharedOptions for the static serializer. Six
 * plain values come first (a bool, two strings, two floats and an int), followed by two
 * references, an Event and a LiftInternalOptions, which pass through CloneRef, WriteRef and
 * ReadRef. Clone builds a new object for CloneMembers to fill, while Deserialize fills an object
 * it is given.
 */
using System;
using System.Linq;
using RenriNex.Engine.StaticSerialization;

#pragma warning disable 109 //warning CS0109: does not hide anything, it messes intellisense in vs

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanControlsLiftSharedOptions: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator 
 	{
    	public object Instanciate()
        {
            return new Ivan.Controls.LiftSharedOptions();
        }

        public void SerializeHeader( SerializeHeaderArgs e )
        {
            // Enabled is the only property in this header passed true as the last argument; every
            // other one passes null.
            e.AddProperty( "Enabled", "System.Boolean", typeof( System.Boolean ), true );
            e.AddProperty( "Path", "System.String", typeof( System.String ), null );
            e.AddProperty( "Text", "System.String", typeof( System.String ), null );
            e.AddProperty( "OffsetX", "System.Single", typeof( System.Single ), null );
            e.AddProperty( "OffsetY", "System.Single", typeof( System.Single ), null );
            e.AddProperty( "Index", "System.Int32", typeof( System.Int32 ), null );
            e.AddProperty( "MovedToTargetPoint", "RenriNex.Objects.Models.Events.Event", typeof( RenriNex.Objects.Models.Events.Event ), null );
            e.AddProperty( "InternalOptions", "Ivan.Controls.LiftInternalOptions", typeof( Ivan.Controls.LiftInternalOptions ), null );
        }
        public object Clone( object value, CloneArgs e )
        {
            if ( value == null )
                return null;
            var r = new Ivan.Controls.LiftSharedOptions();
            CloneMembers( value, r, e );
            return r;
        }
		public void CloneMembers( object source, object target, CloneArgs e )
        {
            var s = source as Ivan.Controls.LiftSharedOptions;
            var t = target as Ivan.Controls.LiftSharedOptions;
            if ( s == null )
                return;
            if ( t == null )
                return;
			// Registered before MovedToTargetPoint and InternalOptions are cloned.
			e.RegisterClone( source, t );

			t.Enabled = s.Enabled;
			// Strings are assigned, not cloned, so source and target share the same string
			// instances, which cannot be changed in place because .NET strings are immutable.
			t.Path = s.Path;
			t.Text = s.Text;
			t.OffsetX = s.OffsetX;
			t.OffsetY = s.OffsetY;
			t.Index = s.Index;
			t.MovedToTargetPoint = e.CloneRef<RenriNex.Objects.Models.Events.Event>(s.MovedToTargetPoint);
			// InternalOptions goes through CloneRef rather than a plain assignment like the six
			// values above.
			t.InternalOptions = e.CloneRef<Ivan.Controls.LiftInternalOptions>(s.InternalOptions);
        }

		public void Serialize( object value, SerializeWriter e )
        {
			Ivan.Controls.LiftSharedOptions o = (Ivan.Controls.LiftSharedOptions)value;
			e.Write(o.Enabled);
			// Path and Text are written with Write and read back with ReadString in Deserialize.
			e.Write(o.Path);
			e.Write(o.Text);
			e.Write(o.OffsetX);
			e.Write(o.OffsetY);
			// Index is written as an int with no range check, so negative values round-trip
			// unchanged.
			e.Write(o.Index);
            e.WriteRef<RenriNex.Objects.Models.Events.Event>(o.MovedToTargetPoint);
            e.WriteRef<Ivan.Controls.LiftInternalOptions>(o.InternalOptions);
        }
		public void Deserialize( object value, SerializeReader e )
        {
			Ivan.Controls.LiftSharedOptions o = (Ivan.Controls.LiftSharedOptions)value;
			o.Enabled = e.Read<bool>();
			o.Path = e.ReadString();
			o.Text = e.ReadString();
			o.OffsetX = e.Read<float>();
			o.OffsetY = e.Read<float>();
			o.Index = e.Read<int>();
            o.MovedToTargetPoint = (RenriNex.Objects.Models.Events.Event)e.ReadRef<RenriNex.Objects.Models.Events.Event>();
            o.InternalOptions = (Ivan.Controls.LiftInternalOptions)e.ReadRef<Ivan.Controls.LiftInternalOptions>();
        }

	}
}
