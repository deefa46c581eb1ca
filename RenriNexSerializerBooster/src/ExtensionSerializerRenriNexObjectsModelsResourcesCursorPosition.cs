/*
 * Lets the static serializer create, clone, write and read a CursorPosition, which holds two
 * floats, x and y. SerializeHeader declares them, and Serialize and Deserialize then write and
 * read them in that same order. Clone makes an empty instance and lets CloneMembers fill it.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Resources;



namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsResourcesCursorPosition
           : IExtensionSerializer, IExtensionCloner,  IExtensionInstanciator
    {       

		
		public object Instanciate()
		{
		    return new CursorPosition();
		}
		


		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("x", "System.Single", typeof(float), null);
			e.AddProperty("y", "System.Single", typeof(float), null);

		}



		public object Clone(object value, CloneArgs e)
		{
		
		    // A null source clones to null. Any other value gets a new CursorPosition. If that
		    // value is of another type, CloneMembers copies nothing and the default instance is
		    // returned.
		    if(value == null)
		    {
		        return null;
		 
		    }
		    var valueTyped = new CursorPosition();
		    CloneMembers(value, valueTyped, e);
		    return valueTyped;
		}


		public void CloneMembers(object source, object target,  CloneArgs e)
		{
			var sourceOriginTyped = source as CursorPosition;
			var sourceTargetTyped = target as CursorPosition;

			if (sourceOriginTyped == null)
			{

				return;
			}

			if (sourceTargetTyped == null)
			{
				return;
			}

			// This runs before the fields are copied, so e already holds the source-to-copy pair
			// for the rest of the clone.
			e.RegisterClone(source, sourceTargetTyped);

		  	sourceTargetTyped.x = sourceOriginTyped.x;
			sourceTargetTyped.y = sourceOriginTyped.y;

		}

		public void Serialize(object value,  SerializeWriter e)
		{
		
            // A null value gets through the cast and then throws NullReferenceException when x is
            // read. A value of another type throws InvalidCastException.
            var valueTyped = (CursorPosition)value;
			e.Write(valueTyped.x);
			e.Write(valueTyped.y);

		}



		public void Deserialize( object value,  SerializeReader e)
		{
		
            var valueTyped = (CursorPosition)value;
			valueTyped.x = e.Read<float>();
			valueTyped.y = e.Read<float>();

		}


    }
}

/*ExtensionSerializerRenriNexObjectsModelsResourcesCursorPosition*/
