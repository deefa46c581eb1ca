/*
 * Handles creation, copying, writing and reading of Ivan.Controls.LiftInternalOptions, which has
 * fifteen properties. Ten of them are object references (a Mesh2D, a TextItem, three VisualObject
 * and five Dummy members) handled by CloneRef, WriteRef and ReadRef. The other five are four
 * floats and a bool, handled as plain values. The header, Serialize and Deserialize list all
 * fifteen in one order, and Clone creates an empty object that CloneMembers fills.
 */
using System;
using System.Linq;
using RenriNex.Engine.StaticSerialization;

#pragma warning disable 109 //warning CS0109: does not hide anything, it messes intellisense in vs

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanControlsLiftInternalOptions: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator 
 	{
    	public object Instanciate()
        {
            return new Ivan.Controls.LiftInternalOptions();
        }

        /// <summary>
        /// Three properties share the VisualObject type and five share Dummy, so only names and
        /// positions, not types, tell them apart.
        /// </summary>
        public void SerializeHeader( SerializeHeaderArgs e )
        {
            e.AddProperty( "Arrow", "RenriNex.Objects.Models.Entities.Mesh2D", typeof( RenriNex.Objects.Models.Entities.Mesh2D ), null );
            e.AddProperty( "NumberText", "RenriNex.Objects.Models.Entities.TextItem", typeof( RenriNex.Objects.Models.Entities.TextItem ), null );
            e.AddProperty( "Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof( RenriNex.Objects.Models.Abstracts.VisualObject ), null );
            e.AddProperty( "StartWaitTime", "System.Single", typeof( System.Single ), null );
            e.AddProperty( "WaitTime", "System.Single", typeof( System.Single ), null );
            e.AddProperty( "MoveTime", "System.Single", typeof( System.Single ), null );
            e.AddProperty( "LeftAnchorPoint", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof( RenriNex.Objects.Models.Abstracts.VisualObject ), null );
            e.AddProperty( "RightAnchorPoint", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof( RenriNex.Objects.Models.Abstracts.VisualObject ), null );
            e.AddProperty( "Particles", "RenriNex.Objects.Models.Entities.Dummy", typeof( RenriNex.Objects.Models.Entities.Dummy ), null );
            e.AddProperty( "SoundStart", "RenriNex.Objects.Models.Entities.Dummy", typeof( RenriNex.Objects.Models.Entities.Dummy ), null );
            e.AddProperty( "SoundEnabled", "RenriNex.Objects.Models.Entities.Dummy", typeof( RenriNex.Objects.Models.Entities.Dummy ), null );
            e.AddProperty( "SoundMove", "RenriNex.Objects.Models.Entities.Dummy", typeof( RenriNex.Objects.Models.Entities.Dummy ), null );
            e.AddProperty( "SoundFinish", "RenriNex.Objects.Models.Entities.Dummy", typeof( RenriNex.Objects.Models.Entities.Dummy ), null );
            e.AddProperty( "ConnectionDistance", "System.Single", typeof( System.Single ), null );
            e.AddProperty( "Manual", "System.Boolean", typeof( System.Boolean ), null );
        }
        /// <summary>
        /// A null value gives null. Anything else, even an object that is not a
        /// LiftInternalOptions, yields a new LiftInternalOptions, which keeps its default state
        /// when CloneMembers rejects the source.
        /// </summary>
        public object Clone( object value, CloneArgs e )
        {
            if ( value == null )
                return null;
            var r = new Ivan.Controls.LiftInternalOptions();
            CloneMembers( value, r, e );
            return r;
        }
		/// <summary>
		/// An argument of the wrong type makes this return before anything is registered or copied.
		/// </summary>
		public void CloneMembers( object source, object target, CloneArgs e )
        {
            var s = source as Ivan.Controls.LiftInternalOptions;
            var t = target as Ivan.Controls.LiftInternalOptions;
            if ( s == null )
                return;
            if ( t == null )
                return;
			// Registration comes before the ten CloneRef calls below.
			e.RegisterClone( source, t );

			t.Arrow = e.CloneRef<RenriNex.Objects.Models.Entities.Mesh2D>(s.Arrow);
			t.NumberText = e.CloneRef<RenriNex.Objects.Models.Entities.TextItem>(s.NumberText);
			t.Animator = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(s.Animator);
			// The three times are plain float copies with no range check, so zero or negative
			// values pass through unchanged.
			t.StartWaitTime = s.StartWaitTime;
			t.WaitTime = s.WaitTime;
			t.MoveTime = s.MoveTime;
			t.LeftAnchorPoint = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(s.LeftAnchorPoint);
			t.RightAnchorPoint = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(s.RightAnchorPoint);
			t.Particles = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(s.Particles);
			t.SoundStart = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(s.SoundStart);
			t.SoundEnabled = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(s.SoundEnabled);
			t.SoundMove = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(s.SoundMove);
			t.SoundFinish = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(s.SoundFinish);
			t.ConnectionDistance = s.ConnectionDistance;
			t.Manual = s.Manual;
        }

		public void Serialize( object value, SerializeWriter e )
        {
			Ivan.Controls.LiftInternalOptions o = (Ivan.Controls.LiftInternalOptions)value;
            e.WriteRef<RenriNex.Objects.Models.Entities.Mesh2D>(o.Arrow);
            e.WriteRef<RenriNex.Objects.Models.Entities.TextItem>(o.NumberText);
            // Animator, LeftAnchorPoint and RightAnchorPoint are all written as VisualObject
            // references, so only their position tells the reader which is which.
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(o.Animator);
			e.Write(o.StartWaitTime);
			e.Write(o.WaitTime);
			e.Write(o.MoveTime);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(o.LeftAnchorPoint);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(o.RightAnchorPoint);
            // Particles and the four sound members follow as five Dummy references. Moving one of
            // these lines still compiles, but Deserialize would then assign values to the wrong
            // members.
            e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(o.Particles);
            e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(o.SoundStart);
            e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(o.SoundEnabled);
            e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(o.SoundMove);
            e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(o.SoundFinish);
			// ConnectionDistance and Manual end the record, after the thirteen values above.
			e.Write(o.ConnectionDistance);
			e.Write(o.Manual);
        }
		/// <summary>
		/// Reads the fifteen values back into the supplied object in write order, with the first
		/// three references coming before any float.
		/// </summary>
		public void Deserialize( object value, SerializeReader e )
        {
			Ivan.Controls.LiftInternalOptions o = (Ivan.Controls.LiftInternalOptions)value;
            o.Arrow = (RenriNex.Objects.Models.Entities.Mesh2D)e.ReadRef<RenriNex.Objects.Models.Entities.Mesh2D>();
            o.NumberText = (RenriNex.Objects.Models.Entities.TextItem)e.ReadRef<RenriNex.Objects.Models.Entities.TextItem>();
            o.Animator = (RenriNex.Objects.Models.Abstracts.VisualObject)e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			o.StartWaitTime = e.Read<float>();
			o.WaitTime = e.Read<float>();
			o.MoveTime = e.Read<float>();
            // If Serialize and Deserialize disagreed on the order of the two anchors, a loaded
            // lift would have them swapped with no error.
            o.LeftAnchorPoint = (RenriNex.Objects.Models.Abstracts.VisualObject)e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
            o.RightAnchorPoint = (RenriNex.Objects.Models.Abstracts.VisualObject)e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
            o.Particles = (RenriNex.Objects.Models.Entities.Dummy)e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
            // The order SoundStart, SoundEnabled, SoundMove, SoundFinish must be the same as in
            // Serialize.
            o.SoundStart = (RenriNex.Objects.Models.Entities.Dummy)e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
            o.SoundEnabled = (RenriNex.Objects.Models.Entities.Dummy)e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
            o.SoundMove = (RenriNex.Objects.Models.Entities.Dummy)e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
            o.SoundFinish = (RenriNex.Objects.Models.Entities.Dummy)e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			o.ConnectionDistance = e.Read<float>();
			// Manual is the last value read, so a value added after it must also be written after
			// Manual in Serialize.
			o.Manual = e.Read<bool>();
        }

	}
}
