/*
 * Supports the engine's static serialization for two puzzle types. PuzzleEngineShared holds four
 * integers for grid columns and rows and image width and height. PuzzleModuleShared has no members
 * handled here. Both follow the same path from Instanciate, or from Clone to CloneMembers. For the
 * module type, cloning only registers the pair and saving writes nothing.
 */
using System;


namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerTorneVioPuzzlePuzzleEngineShared : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate() { return new global::TorneVio.Puzzle.PuzzleEngineShared(); }
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e){
			// Columns and Rows carry 4 each, and ImageWidth and ImageHeight carry null.
			e.AddProperty("Columns", "System.Int32", typeof(System.Int32), (object)4);
			e.AddProperty("Rows", "System.Int32", typeof(System.Int32), (object)4);
			e.AddProperty("ImageWidth", "System.Int32", typeof(System.Int32), (object)null);
			e.AddProperty("ImageHeight", "System.Int32", typeof(System.Int32), (object)null);
		}
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			if(value == null) return null;
			global::TorneVio.Puzzle.PuzzleEngineShared result = new global::TorneVio.Puzzle.PuzzleEngineShared();
			this.CloneMembers(value, result, e);
			return result;
		}
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			global::TorneVio.Puzzle.PuzzleEngineShared a = source as global::TorneVio.Puzzle.PuzzleEngineShared;
			global::TorneVio.Puzzle.PuzzleEngineShared b = target as global::TorneVio.Puzzle.PuzzleEngineShared;

            // If either object is of another type, the method returns early, before registration.
            if (a == null)
                return;
            if (b == null)
                return;

			e.RegisterClone(source, b);

			b.Columns = a.Columns;
			b.Rows = a.Rows;
			b.ImageWidth = a.ImageWidth;
			b.ImageHeight = a.ImageHeight;
		}
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e){
			global::TorneVio.Puzzle.PuzzleEngineShared a = (global::TorneVio.Puzzle.PuzzleEngineShared)value;
			// Stores four Int32 values in this order. For a 4 by 4 grid with a 512 by 256 image,
			// the stream holds 4, 4, 512, 256.
			e.Write(a.Columns);
			e.Write(a.Rows);
			e.Write(a.ImageWidth);
			e.Write(a.ImageHeight);
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
			global::TorneVio.Puzzle.PuzzleEngineShared a = (global::TorneVio.Puzzle.PuzzleEngineShared)value;
			// Fills the passed instance in place. Swapping the first two reads would turn a
			// 4-column, 3-row puzzle into 3 columns and 4 rows.
			a.Columns = e.Read<System.Int32>();
			a.Rows = e.Read<System.Int32>();
			a.ImageWidth = e.Read<System.Int32>();
			a.ImageHeight = e.Read<System.Int32>();
		}
	}

	public class ExtensionSerializerTorneVioPuzzlePuzzleModuleShared : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate() { return new global::TorneVio.Puzzle.PuzzleModuleShared(); }
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e){
		}
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			if(value == null) return null;
			global::TorneVio.Puzzle.PuzzleModuleShared result = new global::TorneVio.Puzzle.PuzzleModuleShared();
			this.CloneMembers(value, result, e);
			return result;
		}
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			global::TorneVio.Puzzle.PuzzleModuleShared a = source as global::TorneVio.Puzzle.PuzzleModuleShared;
			global::TorneVio.Puzzle.PuzzleModuleShared b = target as global::TorneVio.Puzzle.PuzzleModuleShared;

            if (a == null)
                return;
            if (b == null)
                return;

			// This registration is the only effect of cloning, so the result is a new default
			// instance.
			e.RegisterClone(source, b);

		}
		/// <summary>
		/// Writes nothing, so a PuzzleModuleShared takes no space in the stream, and Deserialize
		/// reads nothing to stay aligned with the data that follows.
		/// </summary>
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e){
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
		}
	}
}
