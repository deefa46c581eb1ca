/*
 * Clones, writes and reads the state of a BirdBehavior for the static serialization engine.
 * SerializeHeader names eight members, Serialize writes them to a SerializeWriter in that order,
 * and Deserialize reads them back in the same order into an existing object such as one from
 * Instanciate. Clone builds an empty BirdBehavior and lets CloneMembers fill it. CloneMembers
 * copies value members directly and passes reference members through CloneRef. The stream carries
 * values without names, so adding, removing or reordering a member in one of the three lists but
 * not the others misaligns every later field.
 */
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors.Strongmen.Npc.Bird;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenNpcBirdBirdBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Npc.Bird.BirdBehavior();
		}

		/// <summary>
		/// The order here matches the order Serialize writes and Deserialize reads. Every entry
		/// passes null as the last argument.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Loaded", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("Run", "RenriNex.Objects.Models.Components.Animations.BasicAnimation", typeof(RenriNex.Objects.Models.Components.Animations.BasicAnimation), null);
			e.AddProperty("HasFrontCollision", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("HasBackCollision", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("BirdOptions", "StandartBehaviors.Strongmen.Npc.Bird.BirdOptions", typeof(StandartBehaviors.Strongmen.Npc.Bird.BirdOptions), null);
			e.AddProperty("PlayerSensor", "RenriNex.Objects.Models.Components.Physics.Sensor", typeof(RenriNex.Objects.Models.Components.Physics.Sensor), null);
			e.AddProperty("LinearVelocityX", "System.Single", typeof(System.Single), null);
			e.AddProperty("LinearVelocityY", "System.Single", typeof(System.Single), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			// A null source gives a null clone, and no BirdBehavior is created.
			if (value == null) {
				return null;
			}

			var result = new StandartBehaviors.Strongmen.Npc.Bird.BirdBehavior();

			CloneMembers(value, result, e);

			return result;
		}

		/// <summary>
		/// If either argument is not a BirdBehavior, this returns before RegisterClone, so nothing
		/// is recorded in e.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = source as StandartBehaviors.Strongmen.Npc.Bird.BirdBehavior;
			var trg = target as StandartBehaviors.Strongmen.Npc.Bird.BirdBehavior;

			if (src == null) {
				return;
			}
			if (trg == null) {
				return;
			}

			// Registration comes before the CloneRef calls below, so those calls run with source
			// already mapped to trg in e.
			e.RegisterClone(source, trg);

			(trg as RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>).Loaded = (src as RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>).Loaded;
			// Run, BirdOptions and PlayerSensor are references and go through CloneRef. The
			// booleans and the two floats are copied as values.
			trg.Run = e.CloneRef<RenriNex.Objects.Models.Components.Animations.BasicAnimation>(src.Run);
			trg.HasFrontCollision = src.HasFrontCollision;
			trg.HasBackCollision = src.HasBackCollision;
			trg.BirdOptions = e.CloneRef<StandartBehaviors.Strongmen.Npc.Bird.BirdOptions>(src.BirdOptions);
			trg.PlayerSensor = e.CloneRef<RenriNex.Objects.Models.Components.Physics.Sensor>(src.PlayerSensor);
			trg.LinearVelocityX = src.LinearVelocityX;
			trg.LinearVelocityY = src.LinearVelocityY;

		}


		/// <summary>
		/// The direct cast throws InvalidCastException for any other type. Only values are written,
		/// so Deserialize depends on position alone.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			var obj = (StandartBehaviors.Strongmen.Npc.Bird.BirdBehavior)value;

			e.Write((obj as RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>).Loaded);
			e.WriteRef<RenriNex.Objects.Models.Components.Animations.BasicAnimation>(obj.Run);
			e.Write(obj.HasFrontCollision);
			e.Write(obj.HasBackCollision);
			e.WriteRef<StandartBehaviors.Strongmen.Npc.Bird.BirdOptions>(obj.BirdOptions);
			e.WriteRef<RenriNex.Objects.Models.Components.Physics.Sensor>(obj.PlayerSensor);
			e.Write(obj.LinearVelocityX);
			e.Write(obj.LinearVelocityY);

		}

		public void Deserialize(object value, SerializeReader e)
		{
			// The reads must follow Serialize exactly: bool, reference, bool, bool, reference,
			// reference, float, float.
			var obj = (StandartBehaviors.Strongmen.Npc.Bird.BirdBehavior)value;

			(obj as RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>).Loaded = e.Read<System.Boolean>();
			obj.Run = e.ReadRef<RenriNex.Objects.Models.Components.Animations.BasicAnimation>();
			obj.HasFrontCollision = e.Read<System.Boolean>();
			obj.HasBackCollision = e.Read<System.Boolean>();
			obj.BirdOptions = e.ReadRef<StandartBehaviors.Strongmen.Npc.Bird.BirdOptions>();
			obj.PlayerSensor = e.ReadRef<RenriNex.Objects.Models.Components.Physics.Sensor>();
			obj.LinearVelocityX = e.Read<System.Single>();
			obj.LinearVelocityY = e.Read<System.Single>();

		}


	}

}
