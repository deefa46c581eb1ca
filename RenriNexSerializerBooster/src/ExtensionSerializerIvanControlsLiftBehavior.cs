/*
 * Creates, copies, writes and reads Ivan.Controls.LiftBehavior objects for the static serializer.
 * Four bool flags are copied and written as plain values, and AnimatorOptions goes through the
 * reference helpers. The order Enabled, PlayersMovement, AnimatorOptions,
 * AnimationControllerEnabled, Loaded is the same across the header, the writer and the reader.
 */
using System;
using RenriNex.Engine.StaticSerialization;

#pragma warning disable 109 //warning CS0109: does not hide anything, it messes intellisense in vs

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanControlsLiftBehavior: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator 
 	{
    	public object Instanciate()
        {
            return new Ivan.Controls.LiftBehavior();
        }

        public void SerializeHeader( SerializeHeaderArgs e )
        {
            e.AddProperty( "Enabled", "System.Boolean", typeof( System.Boolean ), null );
            e.AddProperty( "PlayersMovement", "System.Boolean", typeof( System.Boolean ), null );
            e.AddProperty( "AnimatorOptions", "Ivan.Controls.LiftAnimatorOptions", typeof( Ivan.Controls.LiftAnimatorOptions ), null );
            e.AddProperty( "AnimationControllerEnabled", "System.Boolean", typeof( System.Boolean ), null );
            e.AddProperty( "Loaded", "System.Boolean", typeof( System.Boolean ), null );
        }
        public object Clone( object value, CloneArgs e )
        {
            if ( value == null )
                return null;
            var r = new Ivan.Controls.LiftBehavior();
            CloneMembers( value, r, e );
            return r;
        }
		/// <summary>
		/// Returns without copying when either argument is not a LiftBehavior.
		/// </summary>
		public void CloneMembers( object source, object target, CloneArgs e )
        {
            var s = source as Ivan.Controls.LiftBehavior;
            var t = target as Ivan.Controls.LiftBehavior;
            if ( s == null )
                return;
            if ( t == null )
                return;
			// Registering first means the pair is already in the context when AnimatorOptions is
			// cloned below.
			e.RegisterClone( source, t );

			t.Enabled = s.Enabled;
			t.PlayersMovement = s.PlayersMovement;
			// This is the only member cloned through the context; the flags are plain bool copies.
			t.AnimatorOptions = e.CloneRef<Ivan.Controls.LiftAnimatorOptions>(s.AnimatorOptions);
			t.AnimationControllerEnabled = s.AnimationControllerEnabled;
			t.Loaded = s.Loaded;
        }

		public void Serialize( object value, SerializeWriter e )
        {
			Ivan.Controls.LiftBehavior o = (Ivan.Controls.LiftBehavior)value;
			e.Write(o.Enabled);
			e.Write(o.PlayersMovement);
            // Sits between the second and third bool, and the reader expects a reference at
            // exactly this position.
            e.WriteRef<Ivan.Controls.LiftAnimatorOptions>(o.AnimatorOptions);
			e.Write(o.AnimationControllerEnabled);
			e.Write(o.Loaded);
        }
		public void Deserialize( object value, SerializeReader e )
        {
			Ivan.Controls.LiftBehavior o = (Ivan.Controls.LiftBehavior)value;
			o.Enabled = e.Read<bool>();
			o.PlayersMovement = e.Read<bool>();
            // Two more bools are read after AnimatorOptions, so a changed position on either side
            // would shift every later value.
            o.AnimatorOptions = (Ivan.Controls.LiftAnimatorOptions)e.ReadRef<Ivan.Controls.LiftAnimatorOptions>();
			o.AnimationControllerEnabled = e.Read<bool>();
			o.Loaded = e.Read<bool>();
        }

	}
}
