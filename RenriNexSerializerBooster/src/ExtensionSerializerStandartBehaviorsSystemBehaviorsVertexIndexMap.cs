/*
 * Serializes and clones VertexIndexMap, which pairs two ints, ItemIndex and VertexIndex, with two
 * floats, Len and Alpha. A clone copies all four by assignment once the pair is registered, and
 * the stream holds them as int, int, float, float.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StaticSerialization;
    using StandartBehaviors.SystemBehaviors;

    /// <summary>
    /// Сериализатор мэпа индекса вершины.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsSystemBehaviorsVertexIndexMap : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new VertexIndexMap();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("ItemIndex", "System.Int32", typeof(int), null);
            e.AddProperty("VertexIndex", "System.Int32", typeof(int), null);
            e.AddProperty("Len", "System.Single", typeof(float), null);
            e.AddProperty("Alpha", "System.Single", typeof(float), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }

            var clone = new VertexIndexMap();
            CloneMembers(value, clone, e);
            return clone;
        }

        /// <summary>
        /// When this is called directly rather than through Clone, a target that is not a
        /// VertexIndexMap makes it return silently. Both objects stay untouched and e is unchanged.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var original = source as VertexIndexMap;
            var copy = target as VertexIndexMap;
            if (original == null || copy == null)
            {
                return;
            }

            e.RegisterClone(source, copy);
            copy.ItemIndex = original.ItemIndex;
            copy.VertexIndex = original.VertexIndex;
            copy.Len = original.Len;
            copy.Alpha = original.Alpha;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // ItemIndex must come before VertexIndex here and in Deserialize. Because both are
            // ints, swapping them in only one method would not fail but would silently exchange
            // the two indices.
            var map = (VertexIndexMap)value;
            e.Write(map.ItemIndex);
            e.Write(map.VertexIndex);
            e.Write(map.Len);
            e.Write(map.Alpha);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var map = (VertexIndexMap)value;
            map.ItemIndex = e.Read<int>();
            map.VertexIndex = e.Read<int>();
            map.Len = e.Read<float>();
            map.Alpha = e.Read<float>();
        }
    }
}
