#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Auto generated serializer
    /// </summary>
    public class ExtensionSerializerPlatformerEnemiesSpecialismKingKongAnimator : global::RenriNex.Engine.StaticSerialization.IExtensionSerializer, global::RenriNex.Engine.StaticSerialization.IExtensionCloner, global::RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
	
		/// <summary>
		/// Instanciates the object being deserialized. Please do not use the object initializer or constructors with parameters.
		/// </summary>		
		public object Instanciate()
		{
			return new global::Platformer.Enemies.Specialism.KingKongAnimator();
		}
		
		/// <summary>
		/// Defines what properties are serializeds
		/// </summary>
		public void SerializeHeader(global::RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// All eight animation names are strings with no default; their order here must match
			// Serialize and Deserialize.
			e.AddProperty("Idle", "System.String", typeof(string), null);
			e.AddProperty("AttackIdle", "System.String", typeof(string), null);
			e.AddProperty("Death", "System.String", typeof(string), null);
			e.AddProperty("DeathIdle", "System.String", typeof(string), null);
			e.AddProperty("AttackLeft", "System.String", typeof(string), null);
			e.AddProperty("AttackRight", "System.String", typeof(string), null);
			e.AddProperty("AttackBoth", "System.String", typeof(string), null);
			e.AddProperty("GotDamage", "System.String", typeof(string), null);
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
				
			global::Platformer.Enemies.Specialism.KingKongAnimator ret = new global::Platformer.Enemies.Specialism.KingKongAnimator();
			this.CloneMembers(value, ret, e);
			return ret;
		}
		
		/// <summary>
		/// Performs a shallow copy of the source object into the target object. This method should clone all members that are not serializeable.
		/// </summary>		
		public void CloneMembers(object source, object target, global::RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// A source or target of another type makes the copy a no-op.
			global::Platformer.Enemies.Specialism.KingKongAnimator src = source as global::Platformer.Enemies.Specialism.KingKongAnimator;
			global::Platformer.Enemies.Specialism.KingKongAnimator dst = target as global::Platformer.Enemies.Specialism.KingKongAnimator;
											
			if (src == null) 
            {
				return;
			}
				
			if (dst == null)
            {
				return;
			}
			
			// The clone is registered before copying, even though every member here is a string
			// assigned directly.
			e.RegisterClone(source, dst);						
			dst.Idle = src.Idle;
			dst.AttackIdle = src.AttackIdle;
			dst.Death = src.Death;
			dst.DeathIdle = src.DeathIdle;
			dst.AttackLeft = src.AttackLeft;
			dst.AttackRight = src.AttackRight;
			dst.AttackBoth = src.AttackBoth;
			dst.GotDamage = src.GotDamage;
		}							
	
		/// <summary>
		/// Serializes the value in the SerializeWriter
		/// </summary>		
		public void Serialize(object value, global::RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			// The cast throws if value is not this type.
			global::Platformer.Enemies.Specialism.KingKongAnimator obj = (global::Platformer.Enemies.Specialism.KingKongAnimator)value;
			e.Write(obj.Idle);
			e.Write(obj.AttackIdle);
			e.Write(obj.Death);
			e.Write(obj.DeathIdle);
			e.Write(obj.AttackLeft);
			e.Write(obj.AttackRight);
			e.Write(obj.AttackBoth);
			e.Write(obj.GotDamage);
		}		

		/// <summary>
		/// Deserializes the value in the SerializeReader
		/// </summary>		
		public void Deserialize(object value, global::RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			global::Platformer.Enemies.Specialism.KingKongAnimator obj = (global::Platformer.Enemies.Specialism.KingKongAnimator)value;
			// Read order must match the write order in Serialize exactly, since the names carry no
			// tags in the stream.
			obj.Idle = e.ReadString();
			obj.AttackIdle = e.ReadString();
			obj.Death = e.ReadString();
			obj.DeathIdle = e.ReadString();
			obj.AttackLeft = e.ReadString();
			obj.AttackRight = e.ReadString();
			obj.AttackBoth = e.ReadString();
			obj.GotDamage = e.ReadString();
		}	
    }
}
#pragma warning restore 108
#pragma warning restore 114
