/*
 * Handles a SplinePointAttribute's three float properties for the same serialization engine: a
 * header entry for each, a field-by-field clone, and a positional write and read in one fixed
 * order.
 */
using System;
using System.Linq;
using RenriNex;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesSplinePointAttribute : IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate()
				{
					return new RenriNex.Objects.Models.Entities.SplinePointAttribute();
				}
		public void SerializeHeader(SerializeHeaderArgs e)
				{
					// Each property passes 1f as a fourth argument, where the Spline header passes
					// delegates for some of its properties.
					e.AddProperty ("Tension","System.Single",typeof(System.Single),1f);
					e.AddProperty ("WidthL","System.Single",typeof(System.Single),1f);
					e.AddProperty ("WidthR","System.Single",typeof(System.Single),1f);
				}
		public object Clone(object value, CloneArgs e)
				{
					if(value == null)
					{
						return null;
					}
					var i = new RenriNex.Objects.Models.Entities.SplinePointAttribute();
					CloneMembers(value,i,e);					return i; 
				}
		public void CloneMembers(object source, object target, CloneArgs e)
				{
					var s = source as RenriNex.Objects.Models.Entities.SplinePointAttribute;
					var t = target as RenriNex.Objects.Models.Entities.SplinePointAttribute;
					if(s == null)
								{ 
										return; 
								}
					if(t == null)
							{ 
									return; 
							}
					// The pair is registered before the floats are copied, the same order the
					// Spline cloner uses.
					e.RegisterClone(source, t); 
					t.Tension = s.Tension;
					t.WidthL = s.WidthL;
					t.WidthR = s.WidthR;
				}
		public void Serialize(object value, SerializeWriter e)
				{
					var i = (RenriNex.Objects.Models.Entities.SplinePointAttribute)value;
					e.Write(i.Tension);
					e.Write(i.WidthL);
					e.Write(i.WidthR);
				}
		/// <summary>
		/// Reads Tension, WidthL and WidthR in the order Serialize wrote them; since all three are
		/// floats, swapping two lines in only one of the methods would silently exchange values,
		/// with nothing to detect it.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
				{
					var i = (RenriNex.Objects.Models.Entities.SplinePointAttribute)value;
					i.Tension =e.Read<System.Single>(); // RenriNex.Engine.StaticSerialization.SerializeReader.Read<T>
					i.WidthL =e.Read<System.Single>(); // RenriNex.Engine.StaticSerialization.SerializeReader.Read<T>
					i.WidthR =e.Read<System.Single>(); // RenriNex.Engine.StaticSerialization.SerializeReader.Read<T>
				}
	}


}
