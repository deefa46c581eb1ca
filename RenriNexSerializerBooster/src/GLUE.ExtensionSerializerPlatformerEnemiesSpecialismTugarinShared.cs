#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Auto generated serializer
    /// </summary>
    public class ExtensionSerializerPlatformerEnemiesSpecialismTugarinShared : global::RenriNex.Engine.StaticSerialization.IExtensionSerializer, global::RenriNex.Engine.StaticSerialization.IExtensionCloner, global::RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
	
		/// <summary>
		/// Instanciates the object being deserialized. Please do not use the object initializer or constructors with parameters.
		/// </summary>		
		public object Instanciate()
		{
			return new global::Platformer.Enemies.Specialism.TugarinShared();
		}
		
		/// <summary>
		/// Defines what properties are serializeds
		/// </summary>
		public void SerializeHeader(global::RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// AIMode is an enum declared with its own type but stored as an int.
			e.AddProperty("AIMode", "Platformer.Enemies.EnemyAIMode", typeof(global::Platformer.Enemies.EnemyAIMode), null);
			e.AddProperty("Skin", "System.String", typeof(string), null);
			e.AddProperty("InternalOptions", "Platformer.Enemies.Specialism.TugarinInternal", typeof(global::Platformer.Enemies.Specialism.TugarinInternal), null);
		}
		
		/// <summary>
		/// Makes a deep copy of the passed object. This method should clone all members that are not serializeable. Please do not use the object initializer or constructors with parameters.
		/// </summary>		
		public object Clone(object value, global::RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// A null source gives null.
			if (value == null) 
            {
                return null;
            }
				
			global::Platformer.Enemies.Specialism.TugarinShared ret = new global::Platformer.Enemies.Specialism.TugarinShared();
			this.CloneMembers(value, ret, e);
			return ret;
		}
		
		/// <summary>
		/// Performs a shallow copy of the source object into the target object. This method should clone all members that are not serializeable.
		/// </summary>		
		public void CloneMembers(object source, object target, global::RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// Mismatched source or target types make the copy silently do nothing.
			global::Platformer.Enemies.Specialism.TugarinShared src = source as global::Platformer.Enemies.Specialism.TugarinShared;
			global::Platformer.Enemies.Specialism.TugarinShared dst = target as global::Platformer.Enemies.Specialism.TugarinShared;
											
			if (src == null) 
            {
				return;
			}
				
			if (dst == null)
            {
				return;
			}
			
			// Registered first so InternalOptions, if it refers back, resolves to this clone.
			e.RegisterClone(source, dst);						
			dst.AIMode = src.AIMode;
			dst.Skin = src.Skin;
			// InternalOptions is cloned through CloneRef, so a shared instance stays shared in the
			// copy.
			dst.InternalOptions = e.CloneRef<global::Platformer.Enemies.Specialism.TugarinInternal>(src.InternalOptions);
		}							
	
		/// <summary>
		/// Serializes the value in the SerializeWriter
		/// </summary>		
		public void Serialize(object value, global::RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			global::Platformer.Enemies.Specialism.TugarinShared obj = (global::Platformer.Enemies.Specialism.TugarinShared)value;
			// The enum is written as its int value; renumbering EnumAIMode members changes how
			// saved data loads.
			e.Write((int)obj.AIMode);
			e.Write(obj.Skin);
			e.WriteRef<global::Platformer.Enemies.Specialism.TugarinInternal>(obj.InternalOptions);
		}		

		/// <summary>
		/// Deserializes the value in the SerializeReader
		/// </summary>		
		public void Deserialize(object value, global::RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			global::Platformer.Enemies.Specialism.TugarinShared obj = (global::Platformer.Enemies.Specialism.TugarinShared)value;
			// The stored int is cast back without a range check, so an unknown number becomes an
			// undeclared enum value.
			obj.AIMode = (global::Platformer.Enemies.EnemyAIMode)e.Read<int>();
			obj.Skin = e.ReadString();
			// Read last to match the write order in Serialize.
			obj.InternalOptions = e.ReadRef<global::Platformer.Enemies.Specialism.TugarinInternal>();
		}	
    }
}
#pragma warning restore 108
#pragma warning restore 114
