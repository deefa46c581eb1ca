/*
 * Serializes and clones MotionInfo, which carries a time in milliseconds, an id, an object-typed
 * touch key, two Vector arrays, four single Vectors and a MotionType. The header, CloneMembers,
 * Serialize and Deserialize walk these ten members in the same order, and Serialize and
 * Deserialize depend on that order to stay aligned. TouchKey goes through the reference helpers,
 * the arrays go through the values-array helpers, and everything else is copied or written
 * directly.
 */
namespace RenriNex.SerializerBooster
{
	using System;
	using RenriNex;
	using RenriNex.Engine;
	using RenriNex.Engine.StaticSerialization;
	using RenriNex.Objects;
	using RenriNex.Mathematics;
	using RenriNex.Utilities;
	using RenriNex.Engine.Content;
	using RenriNex.Objects.Models.Scenes;
	
	using Models = RenriNex.Objects.Models;
	using Scenes = RenriNex.Objects.Models.Scenes;
	using Abstracts = RenriNex.Objects.Models.Abstracts;
	
	public class ExtensionSerializerRenriNexObjectsMotionInfo : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new RenriNex.Objects.MotionInfo ();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty ("Milliseconds", "System.Int32", typeof(int), null);
			e.AddProperty ("Id", "System.Int32", typeof(int), null);
			e.AddProperty ("TouchKey", "System.Object", typeof(object), null);
			e.AddProperty ("InterpolatedPositionWindow", "RenriNex.Mathematics.Vector[]", typeof(RenriNex.Mathematics.Vector[]), null);
			e.AddProperty ("InterpolatedScaledPositionWindow", "RenriNex.Mathematics.Vector[]", typeof(RenriNex.Mathematics.Vector[]), null);
			e.AddProperty ("PositionWindow", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
			e.AddProperty ("PositionWindowScaled", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
			e.AddProperty ("Type", "RenriNex.Objects.MotionType", typeof(RenriNex.Objects.MotionType), null);
			e.AddProperty ("PositionScene", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
			e.AddProperty ("PositionGuiScene", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
		}

		public object Clone (object value, CloneArgs e)
		{
			if (value == null) {
				return null;
			}
			var target = new RenriNex.Objects.MotionInfo ();
			CloneMembers (value, target, e);
			return target;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			var v_old = source as RenriNex.Objects.MotionInfo;
			var v_new = target as RenriNex.Objects.MotionInfo;
			if (v_old == null) {
				return;
			}
			if (v_new == null) {
				return;
			}
			e.RegisterClone (source, v_new);
			v_new.Milliseconds = v_old.Milliseconds;
			v_new.Id = v_old.Id;
			// TouchKey is typed object, so CloneRef<System.Object> is used and e decides what the
			// copy holds.
			v_new.TouchKey = e.CloneRef<System.Object> (v_old.TouchKey);
			// The Vector arrays go through CloneValuesArray rather than direct assignment, unlike
			// the single Vectors below.
			v_new.InterpolatedPositionWindow = e.CloneValuesArray<RenriNex.Mathematics.Vector> (v_old.InterpolatedPositionWindow);
			v_new.InterpolatedScaledPositionWindow = e.CloneValuesArray<RenriNex.Mathematics.Vector> (v_old.InterpolatedScaledPositionWindow);
			// The single Vectors and the enum are assigned directly.
			v_new.PositionWindow = v_old.PositionWindow;
			v_new.PositionWindowScaled = v_old.PositionWindowScaled;
			v_new.Type = v_old.Type;
			v_new.PositionScene = v_old.PositionScene;
			v_new.PositionGuiScene = v_old.PositionGuiScene;
		}

		public void Serialize (object value, SerializeWriter e)
		{
			var v = (RenriNex.Objects.MotionInfo)value;
			e.Write (v.Milliseconds);
			e.Write (v.Id);
			e.WriteRef<System.Object> (v.TouchKey);
			// Arrays are written with WriteValuesArray; Deserialize reads them with
			// ReadValuesArray1 in the same slots.
			e.WriteValuesArray<RenriNex.Mathematics.Vector> (v.InterpolatedPositionWindow);
			e.WriteValuesArray<RenriNex.Mathematics.Vector> (v.InterpolatedScaledPositionWindow);
			e.Write<RenriNex.Mathematics.Vector> (v.PositionWindow);
			e.Write<RenriNex.Mathematics.Vector> (v.PositionWindowScaled);
			// Type is written as its int value. For example, an enum member whose underlying value
			// is 3 goes out as the int 3, and Deserialize reads that Int32 and casts it back to
			// the same member.
			e.Write ((int)v.Type);
			e.Write<RenriNex.Mathematics.Vector> (v.PositionScene);
			e.Write<RenriNex.Mathematics.Vector> (v.PositionGuiScene);
		}

		public void Deserialize (object value, SerializeReader e)
		{
			var v = (RenriNex.Objects.MotionInfo)value;
			// Each read must match the write order in Serialize: two ints, the TouchKey reference,
			// two arrays, two Vectors, the Type int, then two Vectors. Changing one side without
			// the other shifts every value that follows.
			v.Milliseconds = (int)e.Read<System.Int32> ();
			v.Id = (int)e.Read<System.Int32> ();
			v.TouchKey = e.ReadRef<System.Object> ();
			v.InterpolatedPositionWindow = e.ReadValuesArray1<RenriNex.Mathematics.Vector> ();
			v.InterpolatedScaledPositionWindow = e.ReadValuesArray1<RenriNex.Mathematics.Vector> ();
			v.PositionWindow = (RenriNex.Mathematics.Vector)e.Read<RenriNex.Mathematics.Vector> ();
			v.PositionWindowScaled = (RenriNex.Mathematics.Vector)e.Read<RenriNex.Mathematics.Vector> ();
			v.Type = (RenriNex.Objects.MotionType)e.Read<System.Int32> ();
			v.PositionScene = (RenriNex.Mathematics.Vector)e.Read<RenriNex.Mathematics.Vector> ();
			v.PositionGuiScene = (RenriNex.Mathematics.Vector)e.Read<RenriNex.Mathematics.Vector> ();
		}
	}
}
