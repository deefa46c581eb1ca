/*
 * Maps ParseArgs to the static serializer. Eight plain members (an enum, a Color, a bool, four
 * floats and an int) are copied and written directly. cursorPosition, the chars list and result go
 * through the reference calls of CloneArgs, SerializeWriter and SerializeReader. SerializeHeader,
 * Serialize and Deserialize list the same eleven members in the same order, and that shared order
 * is what lets Deserialize read back what Serialize wrote. A new member therefore has to go in the
 * same place in all three methods, and in CloneMembers too.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Resources;

using System.Collections.Generic;


namespace RenriNex.SerializerBooster
{

    public class ExtensionSerializerRenriNexObjectsModelsResourcesParseArgs
           : IExtensionSerializer, IExtensionCloner,  IExtensionInstanciator
    {       

		
		public object Instanciate()
		{
		    return new ParseArgs();
		}
		


		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("align", "RenriNex.Objects.Models.Resources.TextAlign", typeof(TextAlign), null);
			e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(Color), null);
			e.AddProperty("newLine", "System.Boolean", typeof(bool), null);
			e.AddProperty("lineWidth", "System.Single", typeof(float), null);
			e.AddProperty("lineHeight", "System.Single", typeof(float), null);
			e.AddProperty("spacing", "System.Single", typeof(float), null);
			e.AddProperty("scale", "System.Single", typeof(float), null);
			e.AddProperty("linestartCharIndex", "System.Int32", typeof(int), null);
			e.AddProperty("cursorPosition", "RenriNex.Objects.Models.Resources.CursorPosition", typeof(CursorPosition), null);
			e.AddProperty("chars", "System.Collections.Generic.List<RenriNex.Objects.Models.Resources.FontStringChar>", typeof(List<FontStringChar>), null);
			e.AddProperty("result", "RenriNex.Objects.Models.Resources.FontString", typeof(FontString), null);

		}



		public object Clone(object value, CloneArgs e)
		{
		
		    // A null value gives null. Anything else yields a new ParseArgs, and it stays at its
		    // defaults when value is not a ParseArgs.
		    if(value == null)
		    {
		        return null;
		 
		    }
		    var valueTyped = new ParseArgs();
		    CloneMembers(value, valueTyped, e);
		    return valueTyped;
		}


		public void CloneMembers(object source, object target,  CloneArgs e)
		{
			var sourceOriginTyped = source as ParseArgs;
			var sourceTargetTyped = target as ParseArgs;

			if (sourceOriginTyped == null)
			{

				return;
			}

			if (sourceTargetTyped == null)
			{
				return;
			}

			// Registered before the CloneRef and CloneRefList calls below, so the pair is already
			// in e while the nested objects are cloned.
			e.RegisterClone(source, sourceTargetTyped);

		  	sourceTargetTyped.align = sourceOriginTyped.align;
			sourceTargetTyped.Color = sourceOriginTyped.Color;
			sourceTargetTyped.newLine = sourceOriginTyped.newLine;
			sourceTargetTyped.lineWidth = sourceOriginTyped.lineWidth;
			sourceTargetTyped.lineHeight = sourceOriginTyped.lineHeight;
			sourceTargetTyped.spacing = sourceOriginTyped.spacing;
			sourceTargetTyped.scale = sourceOriginTyped.scale;
			sourceTargetTyped.linestartCharIndex = sourceOriginTyped.linestartCharIndex;
			// Only these three members pass through e. The eight above are assigned as they are,
			// so the copy gets what e returns here rather than the source's own references.
			sourceTargetTyped.cursorPosition = e.CloneRef(sourceOriginTyped.cursorPosition);
			sourceTargetTyped.chars = e.CloneRefList(sourceOriginTyped.chars);
			sourceTargetTyped.result = e.CloneRef(sourceOriginTyped.result);

		}

		public void Serialize(object value,  SerializeWriter e)
		{
		
            var valueTyped = (ParseArgs)value;
			// The enum is stored as its int value and cast back from Read<int>() in Deserialize.
			// Renumbering TextAlign therefore changes what stored data means: a stored 1 comes
			// back as whichever member then has the value 1.
			e.Write((int)valueTyped.align);
			e.Write(valueTyped.Color);
			e.Write(valueTyped.newLine);
			e.Write(valueTyped.lineWidth);
			e.Write(valueTyped.lineHeight);
			e.Write(valueTyped.spacing);
			e.Write(valueTyped.scale);
			e.Write(valueTyped.linestartCharIndex);
			e.WriteRef(valueTyped.cursorPosition);
			e.WriteRefList(valueTyped.chars);
			e.WriteRef(valueTyped.result);

		}



		public void Deserialize( object value,  SerializeReader e)
		{
		
            // The reads mirror Serialize value for value. Reading any member with a different type
            // or at a different position would shift every value read after it.
            var valueTyped = (ParseArgs)value;
			valueTyped.align = (TextAlign)e.Read<int>();
			valueTyped.Color = e.Read<Color>();
			valueTyped.newLine = e.Read<bool>();
			valueTyped.lineWidth = e.Read<float>();
			valueTyped.lineHeight = e.Read<float>();
			valueTyped.spacing = e.Read<float>();
			valueTyped.scale = e.Read<float>();
			valueTyped.linestartCharIndex = e.Read<int>();
			valueTyped.cursorPosition = e.ReadRef<CursorPosition>();
			valueTyped.chars = e.ReadRefList<FontStringChar>();
			valueTyped.result = e.ReadRef<FontString>();

		}


    }
}

/*ExtensionSerializerRenriNexObjectsModelsResourcesParseArgs*/
