/*
 * Serializes, clones and instantiates Ivan.Players.WolfInternalOptions, which has 31 members: 11
 * floats and 20 references (4 VisualObject, 13 Dummy and 3 Mesh2D). Floats are copied by
 * assignment and streamed with Write and Read<float>. Every reference goes through CloneRef when
 * cloning and through WriteRef and ReadRef when streaming. SerializeHeader, Serialize and
 * Deserialize share one order that mixes floats and references, so Deserialize recovers the object
 * only if it consumes entries exactly as Serialize wrote them. A new member must be inserted at
 * the same position in those three methods and also copied in CloneMembers.
 */
using System;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanPlayersWolfInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new Ivan.Players.WolfInternalOptions();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
			// Animator is the first entry, and it is the only reference before the run of seven
			// floats that follows it.
			e.AddProperty ("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			// MinVelocity through RunVelocity are four consecutive floats. Putting them out of
			// order would not show up at read time, because their types match.
			e.AddProperty ("MinVelocity", "System.Single", typeof(float), null);
			e.AddProperty ("WalkVelocity", "System.Single", typeof(float), null);
			e.AddProperty ("CreepVelocity", "System.Single", typeof(float), null);
			e.AddProperty ("RunVelocity", "System.Single", typeof(float), null);
			// FixtureRadius and the two offsets end the first float run, which spans seven floats
			// from MinVelocity to FixtureOffsetY.
			e.AddProperty ("FixtureRadius", "System.Single", typeof(float), null);
			e.AddProperty ("FixtureOffsetX", "System.Single", typeof(float), null);
			e.AddProperty ("FixtureOffsetY", "System.Single", typeof(float), null);
			e.AddProperty ("ActivePlayerIndicator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			// Six Dummy references for sounds follow ActivePlayerIndicator.
			e.AddProperty ("SoundLanding", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
			e.AddProperty ("SoundSteps", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
			e.AddProperty ("SoundStepsRun", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
			e.AddProperty ("SoundStepsCreep", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
			e.AddProperty ("SoundJump", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
			e.AddProperty ("SoundLand", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
			e.AddProperty ("PlayerTargetIndicator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			// PathMesh, JumpTargetMesh and JumpPathMesh are the only Mesh2D members.
			e.AddProperty ("PathMesh", "RenriNex.Objects.Models.Entities.Mesh2D", typeof(RenriNex.Objects.Models.Entities.Mesh2D), null);
			e.AddProperty ("JumpTargetMesh", "RenriNex.Objects.Models.Entities.Mesh2D", typeof(RenriNex.Objects.Models.Entities.Mesh2D), null);
			e.AddProperty ("JumpPathMesh", "RenriNex.Objects.Models.Entities.Mesh2D", typeof(RenriNex.Objects.Models.Entities.Mesh2D), null);
			e.AddProperty ("CancelDisplayer", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			// PathHeight is a lone float between two runs of references. A misplaced read at this
			// point would pair a float entry with a reference read.
			e.AddProperty ("PathHeight", "System.Single", typeof(float), null);
			// Seven Dummy references for voices follow, from VoiceGoToTarget to VoiceIdle.
			e.AddProperty ("VoiceGoToTarget", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
			e.AddProperty ("VoiceTargetUnavailable", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
			e.AddProperty ("VoiceActivateObject", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
			e.AddProperty ("VoiceObjectActivated", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
			e.AddProperty ("VoiceGrabLoot", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
			e.AddProperty ("VoiceActivated", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
			e.AddProperty ("VoiceIdle", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
			// The header ends with three floats: IdleVoicePeriod, UpJumpDistance and JumpDistance.
			e.AddProperty ("IdleVoicePeriod", "System.Single", typeof(float), null);
			e.AddProperty ("UpJumpDistance", "System.Single", typeof(float), null);
			e.AddProperty ("JumpDistance", "System.Single", typeof(float), null);
        }

        /// <summary>
        /// Returns null for a null value. Otherwise it returns a new default instance filled by
        /// CloneMembers, so every member of the clone comes from that method.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            Ivan.Players.WolfInternalOptions output = new Ivan.Players.WolfInternalOptions();
            CloneMembers(value, output, e);
            return output;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // Both casts use as, so a source or target of the wrong type makes the method return
            // without registering anything or changing the target.
            Ivan.Players.WolfInternalOptions input_source = source as Ivan.Players.WolfInternalOptions;
            Ivan.Players.WolfInternalOptions output_target = target as Ivan.Players.WolfInternalOptions;
            if (input_source == null)
                return;
            if (output_target == null)
                return;            
            // Registration happens once, before the twenty CloneRef calls below, so it is already
            // in place for each of them.
            e.RegisterClone(source, output_target);
			// Each reference member passes through e.CloneRef, and the result is cast to the
			// member's declared type. A returned object of another type would throw
			// InvalidCastException at that cast.
			output_target.Animator = (RenriNex.Objects.Models.Abstracts.VisualObject)e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(input_source.Animator);
			// The velocity and fixture floats are copied by value.
			output_target.MinVelocity = input_source.MinVelocity;
			output_target.WalkVelocity = input_source.WalkVelocity;
			output_target.CreepVelocity = input_source.CreepVelocity;
			output_target.RunVelocity = input_source.RunVelocity;
			output_target.FixtureRadius = input_source.FixtureRadius;
			output_target.FixtureOffsetX = input_source.FixtureOffsetX;
			output_target.FixtureOffsetY = input_source.FixtureOffsetY;
			output_target.ActivePlayerIndicator = (RenriNex.Objects.Models.Abstracts.VisualObject)e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(input_source.ActivePlayerIndicator);
			// The sound references use CloneRef<Dummy> with the same cast pattern.
			output_target.SoundLanding = (RenriNex.Objects.Models.Entities.Dummy)e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(input_source.SoundLanding);
			output_target.SoundSteps = (RenriNex.Objects.Models.Entities.Dummy)e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(input_source.SoundSteps);
			output_target.SoundStepsRun = (RenriNex.Objects.Models.Entities.Dummy)e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(input_source.SoundStepsRun);
			output_target.SoundStepsCreep = (RenriNex.Objects.Models.Entities.Dummy)e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(input_source.SoundStepsCreep);
			output_target.SoundJump = (RenriNex.Objects.Models.Entities.Dummy)e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(input_source.SoundJump);
			output_target.SoundLand = (RenriNex.Objects.Models.Entities.Dummy)e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(input_source.SoundLand);
			output_target.PlayerTargetIndicator = (RenriNex.Objects.Models.Abstracts.VisualObject)e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(input_source.PlayerTargetIndicator);
			// The three meshes go through CloneRef<Mesh2D>.
			output_target.PathMesh = (RenriNex.Objects.Models.Entities.Mesh2D)e.CloneRef<RenriNex.Objects.Models.Entities.Mesh2D>(input_source.PathMesh);
			output_target.JumpTargetMesh = (RenriNex.Objects.Models.Entities.Mesh2D)e.CloneRef<RenriNex.Objects.Models.Entities.Mesh2D>(input_source.JumpTargetMesh);
			output_target.JumpPathMesh = (RenriNex.Objects.Models.Entities.Mesh2D)e.CloneRef<RenriNex.Objects.Models.Entities.Mesh2D>(input_source.JumpPathMesh);
			output_target.CancelDisplayer = (RenriNex.Objects.Models.Abstracts.VisualObject)e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(input_source.CancelDisplayer);
			// PathHeight is a float assigned directly between reference copies. Its position
			// within CloneMembers does not change the result, unlike its position in the stream
			// methods.
			output_target.PathHeight = input_source.PathHeight;
			output_target.VoiceGoToTarget = (RenriNex.Objects.Models.Entities.Dummy)e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(input_source.VoiceGoToTarget);
			output_target.VoiceTargetUnavailable = (RenriNex.Objects.Models.Entities.Dummy)e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(input_source.VoiceTargetUnavailable);
			output_target.VoiceActivateObject = (RenriNex.Objects.Models.Entities.Dummy)e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(input_source.VoiceActivateObject);
			output_target.VoiceObjectActivated = (RenriNex.Objects.Models.Entities.Dummy)e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(input_source.VoiceObjectActivated);
			output_target.VoiceGrabLoot = (RenriNex.Objects.Models.Entities.Dummy)e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(input_source.VoiceGrabLoot);
			output_target.VoiceActivated = (RenriNex.Objects.Models.Entities.Dummy)e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(input_source.VoiceActivated);
			output_target.VoiceIdle = (RenriNex.Objects.Models.Entities.Dummy)e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(input_source.VoiceIdle);
			// The last three floats are copied by value.
			output_target.IdleVoicePeriod = input_source.IdleVoicePeriod;
			output_target.UpJumpDistance = input_source.UpJumpDistance;
			output_target.JumpDistance = input_source.JumpDistance;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // The direct cast throws InvalidCastException for any other type. A null value throws
            // NullReferenceException at the first member access.
            Ivan.Players.WolfInternalOptions o = (Ivan.Players.WolfInternalOptions)value;
			// Each write matches the header entry in the same position, and the writer is never
			// given a member name.
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>((RenriNex.Objects.Models.Abstracts.VisualObject)o.Animator);
			// Seven floats follow Animator here, matching the header.
			e.Write(o.MinVelocity);
			e.Write(o.WalkVelocity);
			e.Write(o.CreepVelocity);
			e.Write(o.RunVelocity);
			e.Write(o.FixtureRadius);
			e.Write(o.FixtureOffsetX);
			e.Write(o.FixtureOffsetY);
			// From ActivePlayerIndicator to CancelDisplayer, every entry is a reference written
			// with WriteRef, twelve in a row.
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>((RenriNex.Objects.Models.Abstracts.VisualObject)o.ActivePlayerIndicator);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>((RenriNex.Objects.Models.Entities.Dummy)o.SoundLanding);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>((RenriNex.Objects.Models.Entities.Dummy)o.SoundSteps);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>((RenriNex.Objects.Models.Entities.Dummy)o.SoundStepsRun);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>((RenriNex.Objects.Models.Entities.Dummy)o.SoundStepsCreep);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>((RenriNex.Objects.Models.Entities.Dummy)o.SoundJump);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>((RenriNex.Objects.Models.Entities.Dummy)o.SoundLand);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>((RenriNex.Objects.Models.Abstracts.VisualObject)o.PlayerTargetIndicator);
			e.WriteRef<RenriNex.Objects.Models.Entities.Mesh2D>((RenriNex.Objects.Models.Entities.Mesh2D)o.PathMesh);
			e.WriteRef<RenriNex.Objects.Models.Entities.Mesh2D>((RenriNex.Objects.Models.Entities.Mesh2D)o.JumpTargetMesh);
			e.WriteRef<RenriNex.Objects.Models.Entities.Mesh2D>((RenriNex.Objects.Models.Entities.Mesh2D)o.JumpPathMesh);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>((RenriNex.Objects.Models.Abstracts.VisualObject)o.CancelDisplayer);
			// PathHeight separates the two reference runs. After it, seven voice references and
			// three floats close the stream.
			e.Write(o.PathHeight);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>((RenriNex.Objects.Models.Entities.Dummy)o.VoiceGoToTarget);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>((RenriNex.Objects.Models.Entities.Dummy)o.VoiceTargetUnavailable);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>((RenriNex.Objects.Models.Entities.Dummy)o.VoiceActivateObject);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>((RenriNex.Objects.Models.Entities.Dummy)o.VoiceObjectActivated);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>((RenriNex.Objects.Models.Entities.Dummy)o.VoiceGrabLoot);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>((RenriNex.Objects.Models.Entities.Dummy)o.VoiceActivated);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>((RenriNex.Objects.Models.Entities.Dummy)o.VoiceIdle);
			e.Write(o.IdleVoicePeriod);
			e.Write(o.UpJumpDistance);
			e.Write(o.JumpDistance);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // The method fills the object passed in and creates nothing itself.
            Ivan.Players.WolfInternalOptions o = (Ivan.Players.WolfInternalOptions)value;
			// Reads consume entries in Serialize's order: one reference, seven floats, twelve
			// references, one float, seven references, three floats. For example, if the
			// WalkVelocity write were dropped, WalkVelocity would receive CreepVelocity's value
			// and CreepVelocity would receive RunVelocity's. The shift would continue until
			// FixtureOffsetY met ActivePlayerIndicator's reference entry.
			o.Animator = (RenriNex.Objects.Models.Abstracts.VisualObject)e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			o.MinVelocity = e.Read<float>();
			o.WalkVelocity = e.Read<float>();
			o.CreepVelocity = e.Read<float>();
			o.RunVelocity = e.Read<float>();
			o.FixtureRadius = e.Read<float>();
			o.FixtureOffsetX = e.Read<float>();
			o.FixtureOffsetY = e.Read<float>();
			// Each ReadRef result is cast to the member's declared type; null passes through the
			// cast.
			o.ActivePlayerIndicator = (RenriNex.Objects.Models.Abstracts.VisualObject)e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			o.SoundLanding = (RenriNex.Objects.Models.Entities.Dummy)e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			o.SoundSteps = (RenriNex.Objects.Models.Entities.Dummy)e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			o.SoundStepsRun = (RenriNex.Objects.Models.Entities.Dummy)e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			o.SoundStepsCreep = (RenriNex.Objects.Models.Entities.Dummy)e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			o.SoundJump = (RenriNex.Objects.Models.Entities.Dummy)e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			o.SoundLand = (RenriNex.Objects.Models.Entities.Dummy)e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			o.PlayerTargetIndicator = (RenriNex.Objects.Models.Abstracts.VisualObject)e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			o.PathMesh = (RenriNex.Objects.Models.Entities.Mesh2D)e.ReadRef<RenriNex.Objects.Models.Entities.Mesh2D>();
			o.JumpTargetMesh = (RenriNex.Objects.Models.Entities.Mesh2D)e.ReadRef<RenriNex.Objects.Models.Entities.Mesh2D>();
			o.JumpPathMesh = (RenriNex.Objects.Models.Entities.Mesh2D)e.ReadRef<RenriNex.Objects.Models.Entities.Mesh2D>();
			o.CancelDisplayer = (RenriNex.Objects.Models.Abstracts.VisualObject)e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			// PathHeight is read between CancelDisplayer and VoiceGoToTarget, matching its write.
			o.PathHeight = e.Read<float>();
			o.VoiceGoToTarget = (RenriNex.Objects.Models.Entities.Dummy)e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			o.VoiceTargetUnavailable = (RenriNex.Objects.Models.Entities.Dummy)e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			o.VoiceActivateObject = (RenriNex.Objects.Models.Entities.Dummy)e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			o.VoiceObjectActivated = (RenriNex.Objects.Models.Entities.Dummy)e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			o.VoiceGrabLoot = (RenriNex.Objects.Models.Entities.Dummy)e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			o.VoiceActivated = (RenriNex.Objects.Models.Entities.Dummy)e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			o.VoiceIdle = (RenriNex.Objects.Models.Entities.Dummy)e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			// These three floats are the last entries Serialize writes for this object, so nothing
			// of it remains to read after JumpDistance.
			o.IdleVoicePeriod = e.Read<float>();
			o.UpJumpDistance = e.Read<float>();
			o.JumpDistance = e.Read<float>();
        }              
    }
}
