/*
 * Serializes, clones and creates GraphCommentModel objects for the static serialization system.
 * SerializeHeader declares six properties, and Serialize and Deserialize write and read the same
 * six values in that same order. The reader depends on that match to stay aligned with the stream,
 * so reordering one side without the others breaks reading. Bounds goes through the reference
 * calls WriteRef, ReadRef and CloneRef, while the other members are written or assigned as plain
 * values.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Script.NativeExecutor.GraphsModels;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphCommentModel : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new GraphCommentModel();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Bounds", "RenriNex.Mathematics.Geometry.Bounds", typeof(Bounds), null);
            e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(Color), null);
            e.AddProperty("Fill", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("Text", "System.String", typeof(System.String), null);
            e.AddProperty("FontSize", "System.Single", typeof(System.Single), null);
            e.AddProperty("Id", "System.String", typeof(System.String), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            // A null source yields a null clone; otherwise a new model is filled by CloneMembers.
            if (value == null) return null;
            var target = new GraphCommentModel();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as GraphCommentModel;
            var dst = target as GraphCommentModel;

            if (src == null) return;
            if (dst == null) return;
            // The pair is registered before CloneRef is called on Bounds, so the source-to-clone
            // mapping is recorded before any referenced object is cloned.
            e.RegisterClone(source, dst);

            dst.Bounds = e.CloneRef(src.Bounds);
            dst.Color = src.Color;
            dst.Fill = src.Fill;
            dst.Text = src.Text;
            dst.FontSize = src.FontSize;

            dst.Id = src.Id;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // This is a direct cast, so a value of another type throws InvalidCastException and a
            // null value throws when Bounds is read. CloneMembers instead returns quietly on a
            // mismatch.
            var src = (GraphCommentModel)value;
            e.WriteRef(src.Bounds);
            e.Write(src.Color);
            e.Write(src.Fill);
            e.Write(src.Text);
            e.Write(src.FontSize);

            e.Write(src.Id);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var src = (GraphCommentModel)value;
            src.Bounds = e.ReadRef<Bounds>();
            src.Color = e.Read<Color>();
            src.Fill = e.Read<System.Boolean>();
            src.Text = e.ReadString();
            src.FontSize = e.Read<System.Single>();

            src.Id = e.ReadString();
        }
    }
}
