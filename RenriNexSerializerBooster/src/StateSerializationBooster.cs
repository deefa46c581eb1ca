/*
 * Gives six text-layout and font-rendering types from the Styles namespace their own per-field
 * serialization, cloning and blank construction, with one adapter class per type and all of them
 * sharing the same method shape. For each type, SerializeHeader declares the fields by name and
 * type, Serialize writes them to a SerializeWriter, and Deserialize reads them back in the same
 * order into an instance it is handed. Clone creates a new target and passes it to CloneMembers,
 * which registers the source–target pair with CloneArgs before copying any field. Plain values are
 * assigned or written directly, while arrays and object references go through the value-array or
 * reference helpers of the writer, reader and CloneArgs.
 */
using System;
using System.Linq;
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Objects;
using RenriNex.Objects.Models.Entities;

using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models;

using RenriNex.Objects.Models.Resources.Styles;
namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Adapter for TextWord: the word's characters as an array of TextChar values, plus its
    /// position X, its line number, its index within the line and its width. Deserialize reads back
    /// exactly the sequence that Serialize wrote, so adding, removing or reordering a field means
    /// changing both methods and the header list together.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsResourcesStylesTextWord : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
		
		 /// <summary>
        /// Экземпляр объекта для его всстановления
        /// </summary>
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Resources.Styles.TextWord();
        }
        /// <summary>
        /// Lists the same five fields, in the same order, as Serialize and Deserialize. The fourth
        /// argument is null for every field here, unlike the MultyLineSettings header below.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
			
			e.AddProperty( "Chars",   "RenriNex.Objects.Models.Resources.Styles.TextChar[]",typeof(RenriNex.Objects.Models.Resources.Styles.TextChar[]) ,null);
			e.AddProperty( "X",   "System.Single",typeof(System.Single) ,null);
			e.AddProperty( "Line",   "System.Int32",typeof(System.Int32) ,null);
			e.AddProperty( "IndexInLine",   "System.Int32",typeof(System.Int32) ,null);
			e.AddProperty( "Width",   "System.Single",typeof(System.Single) ,null);
        }
        /// <summary>
        /// Returns null for a null input. Otherwise it builds a fresh TextWord and lets
        /// CloneMembers fill it, so cloning into a new object and copying into an existing one
        /// share one code path.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            var result = new RenriNex.Objects.Models.Resources.Styles.TextWord();
            CloneMembers(value, result, e);
            return result;
        }
        /// <summary>
        /// Does nothing, without throwing, when either argument is null or not a TextWord. The pair
        /// is registered with CloneArgs before any nested clone call runs, so RegisterClone should
        /// stay ahead of the field copies.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var sourceObject = source as RenriNex.Objects.Models.Resources.Styles.TextWord;
            var targetObject = target as RenriNex.Objects.Models.Resources.Styles.TextWord;
            if (sourceObject == null) return;
            if (targetObject == null) return;

            e.RegisterClone(source, targetObject);
            			// Chars goes through the value-array clone helper, whereas the remaining
            			// fields are plain assignments.
            			targetObject.Chars = e.CloneValuesArray(sourceObject.Chars);
			targetObject.X = sourceObject.X;
			targetObject.Line = sourceObject.Line;
			targetObject.IndexInLine = sourceObject.IndexInLine;
			targetObject.Width = sourceObject.Width;
        }
        /// <summary>
        /// Casts without a check. A non-TextWord argument throws InvalidCastException, and a null
        /// argument casts to null and then fails on the first field access with
        /// NullReferenceException.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            var t = (RenriNex.Objects.Models.Resources.Styles.TextWord)value;
            
			// Write order is Chars, X, Line, IndexInLine, Width, and Deserialize reads in exactly
			// this sequence.
			e.WriteValuesArray(t.Chars);
			e.Write(t.X);
			e.Write(t.Line);
			e.Write(t.IndexInLine);
			e.Write(t.Width);
        }
        /// <summary>
        /// Fills the TextWord it is given in place instead of returning a new one, so the caller
        /// must supply the instance.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
           
			
			 
			var t = (RenriNex.Objects.Models.Resources.Styles.TextWord)value;
            
			t.Chars = e.ReadValuesArray1<RenriNex.Objects.Models.Resources.Styles.TextChar>();
			t.X = e.Read<System.Single>();
			t.Line = e.Read<System.Int32>();
			t.IndexInLine = e.Read<System.Int32>();
			t.Width = e.Read<System.Single>();
        }
    }
	
	
	/// <summary>
	/// Adapter for TextParagraph, which holds its words and its line records. Words, an array of
	/// TextWord objects, uses the reference-array helpers, while Lines, an array of Line, uses the
	/// value-array helpers. Each array keeps the same kind of helper in Clone, Serialize and
	/// Deserialize.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsResourcesStylesTextParagraph : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
		
		 /// <summary>
        /// Экземпляр объекта для его всстановления
        /// </summary>
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Resources.Styles.TextParagraph();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
			
			e.AddProperty( "Words",   "RenriNex.Objects.Models.Resources.Styles.TextWord[]",typeof(RenriNex.Objects.Models.Resources.Styles.TextWord[]) ,null);
			e.AddProperty( "Lines",   "RenriNex.Objects.Models.Resources.Styles.Line[]",typeof(RenriNex.Objects.Models.Resources.Styles.Line[]) ,null);
        }
        /// <summary>
        /// Null in gives null out. Otherwise a new TextParagraph is filled by CloneMembers.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            var result = new RenriNex.Objects.Models.Resources.Styles.TextParagraph();
            CloneMembers(value, result, e);
            return result;
        }
        /// <summary>
        /// Follows the same guard-then-register pattern as the TextWord adapter: null or mismatched
        /// arguments are ignored, and registration happens before the arrays are cloned.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var sourceObject = source as RenriNex.Objects.Models.Resources.Styles.TextParagraph;
            var targetObject = target as RenriNex.Objects.Models.Resources.Styles.TextParagraph;
            if (sourceObject == null) return;
            if (targetObject == null) return;

            e.RegisterClone(source, targetObject);
            			// Words is cloned as a reference array and Lines as a value array,
            			// matching the way Serialize and Deserialize treat them.
            			targetObject.Words = e.CloneRefArray(sourceObject.Words);
			targetObject.Lines = e.CloneValuesArray(sourceObject.Lines);
        }
        public void Serialize(object value, SerializeWriter e)
        {
            var t = (RenriNex.Objects.Models.Resources.Styles.TextParagraph)value;
            
			// Words must be written before Lines because Deserialize reads them in that order.
			e.WriteRefArray(t.Words);
			e.WriteValuesArray(t.Lines);
        }
        public void Deserialize(object value, SerializeReader e)
        {
           
			
			 
			var t = (RenriNex.Objects.Models.Resources.Styles.TextParagraph)value;
            
			t.Words = e.ReadRefArray1<RenriNex.Objects.Models.Resources.Styles.TextWord>();
			t.Lines = e.ReadValuesArray1<RenriNex.Objects.Models.Resources.Styles.Line>();
        }
    }
	
	
	/// <summary>
	/// Adapter for TagInfo, whose only serialized state is the Value string.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsResourcesStylesTagInfo : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
		
		 /// <summary>
        /// Экземпляр объекта для его всстановления
        /// </summary>
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Resources.Styles.TagInfo();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
			
			e.AddProperty( "Value",   "System.String",typeof(System.String) ,null);
        }
        /// <summary>
        /// Null yields null. Any other value gets a new TagInfo filled by CloneMembers.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            var result = new RenriNex.Objects.Models.Resources.Styles.TagInfo();
            CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var sourceObject = source as RenriNex.Objects.Models.Resources.Styles.TagInfo;
            var targetObject = target as RenriNex.Objects.Models.Resources.Styles.TagInfo;
            if (sourceObject == null) return;
            if (targetObject == null) return;

            e.RegisterClone(source, targetObject);
            			// The string reference is shared rather than duplicated. Because .NET
            			// strings are immutable, sharing it lets no change pass from one object to
            			// the other.
            			targetObject.Value = sourceObject.Value;
        }
        public void Serialize(object value, SerializeWriter e)
        {
            var t = (RenriNex.Objects.Models.Resources.Styles.TagInfo)value;
            
			// Written with the string overload of Write and read back with ReadString, so those
			// two calls must stay paired.
			e.Write(t.Value);
        }
        public void Deserialize(object value, SerializeReader e)
        {
           
			
			 
			var t = (RenriNex.Objects.Models.Resources.Styles.TagInfo)value;
            
			t.Value = e.ReadString();
        }
    }
	
	
	/// <summary>
	/// Adapter for FontMultylineRenderer, the top of the nesting seen in these headers. Its
	/// Paragraphs array holds TextParagraph objects, each with an array of TextWord objects, each
	/// with an array of TextChar values. Besides those it carries a text scale, a layout, render
	/// arguments, a transform matrix and a colour.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsResourcesStylesFontMultylineRenderer : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
		
		 /// <summary>
        /// Экземпляр объекта для его всстановления
        /// </summary>
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Resources.Styles.FontMultylineRenderer();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
			
			e.AddProperty( "TextScale",   "System.Single",typeof(System.Single) ,null);
			e.AddProperty( "Paragraphs",   "RenriNex.Objects.Models.Resources.Styles.TextParagraph[]",typeof(RenriNex.Objects.Models.Resources.Styles.TextParagraph[]) ,null);
			e.AddProperty( "Layout",   "RenriNex.Objects.Models.Resources.Styles.FontLayout",typeof(RenriNex.Objects.Models.Resources.Styles.FontLayout) ,null);
			e.AddProperty( "RenderArgs",   "RenriNex.Engine.Graphics.Batch.RenderArgs",typeof(RenriNex.Engine.Graphics.Batch.RenderArgs) ,null);
			e.AddProperty( "Transform",   "RenriNex.Mathematics.Matrix",typeof(RenriNex.Mathematics.Matrix) ,null);
			e.AddProperty( "Color",   "RenriNex.Mathematics.Color",typeof(RenriNex.Mathematics.Color) ,null);
        }
        /// <summary>
        /// Null in gives null out. Otherwise a fresh renderer is filled by CloneMembers.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            var result = new RenriNex.Objects.Models.Resources.Styles.FontMultylineRenderer();
            CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var sourceObject = source as RenriNex.Objects.Models.Resources.Styles.FontMultylineRenderer;
            var targetObject = target as RenriNex.Objects.Models.Resources.Styles.FontMultylineRenderer;
            if (sourceObject == null) return;
            if (targetObject == null) return;

            // Registered before Paragraphs and RenderArgs are cloned, so the pair is already on
            // record when those nested clone calls run.
            e.RegisterClone(source, targetObject);
            			targetObject.TextScale = sourceObject.TextScale;
			// Paragraphs and RenderArgs go through the CloneArgs reference helpers. Layout,
			// Transform and Color are assigned directly, like the scalar TextScale.
			targetObject.Paragraphs = e.CloneRefArray(sourceObject.Paragraphs);
			targetObject.Layout = sourceObject.Layout;
			targetObject.RenderArgs = e.CloneRef(sourceObject.RenderArgs);
			targetObject.Transform = sourceObject.Transform;
			targetObject.Color = sourceObject.Color;
        }
        public void Serialize(object value, SerializeWriter e)
        {
            var t = (RenriNex.Objects.Models.Resources.Styles.FontMultylineRenderer)value;
            
			e.Write(t.TextScale);
			e.WriteRefArray(t.Paragraphs);
			// Layout, Transform and Color use the generic Write, while RenderArgs uses WriteRef.
			// Deserialize mirrors each choice with Read or ReadRef in the same position.
			e.Write<RenriNex.Objects.Models.Resources.Styles.FontLayout>(t.Layout);
			e.WriteRef<RenriNex.Engine.Graphics.Batch.RenderArgs>(t.RenderArgs);
			e.Write<RenriNex.Mathematics.Matrix>(t.Transform);
			e.Write<RenriNex.Mathematics.Color>(t.Color);
        }
        public void Deserialize(object value, SerializeReader e)
        {
           
			
			 
			var t = (RenriNex.Objects.Models.Resources.Styles.FontMultylineRenderer)value;
            
			// Read order is TextScale, Paragraphs, Layout, RenderArgs, Transform, Color, which
			// matches Serialize exactly.
			t.TextScale = e.Read<System.Single>();
			t.Paragraphs = e.ReadRefArray1<RenriNex.Objects.Models.Resources.Styles.TextParagraph>();
			t.Layout = e.Read<RenriNex.Objects.Models.Resources.Styles.FontLayout>();
			t.RenderArgs = e.ReadRef<RenriNex.Engine.Graphics.Batch.RenderArgs>();
			t.Transform = e.Read<RenriNex.Mathematics.Matrix>();
			t.Color = e.Read<RenriNex.Mathematics.Color>();
        }
    }
	
	
	/// <summary>
	/// Adapter for FontRenderer, which carries one text string together with its rectangle,
	/// transform, horizontal and vertical alignment, colour, shadow and stroke effect arrays,
	/// vertical gradient effect, render arguments and text scale. All eleven fields appear in the
	/// same order in the header, Serialize and Deserialize.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsResourcesStylesFontRenderer : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
		
		 /// <summary>
        /// Экземпляр объекта для его всстановления
        /// </summary>
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Resources.Styles.FontRenderer();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
			
			e.AddProperty( "RenderArgs",   "RenriNex.Engine.Graphics.Batch.RenderArgs",typeof(RenriNex.Engine.Graphics.Batch.RenderArgs) ,null);
			e.AddProperty( "Rect",   "RenriNex.Mathematics.Rect2",typeof(RenriNex.Mathematics.Rect2) ,null);
			e.AddProperty( "Text",   "System.String",typeof(System.String) ,null);
			e.AddProperty( "Transform",   "RenriNex.Mathematics.Matrix",typeof(RenriNex.Mathematics.Matrix) ,null);
			e.AddProperty( "HAlingn",   "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleHorizontalAling",typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleHorizontalAling) ,null);
			e.AddProperty( "VAlingn",   "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleVerticalAling",typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleVerticalAling) ,null);
			e.AddProperty( "Color",   "RenriNex.Mathematics.Color",typeof(RenriNex.Mathematics.Color) ,null);
			e.AddProperty( "TextShadows",   "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.TextShadowEffect[]",typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextShadowEffect[]) ,null);
			e.AddProperty( "TextStrokes",   "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.TextStrokeEffect[]",typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextStrokeEffect[]) ,null);
			e.AddProperty( "TextVGradient",   "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.TextEffectVGradient",typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextEffectVGradient) ,null);
			e.AddProperty( "TextScale",   "System.Single",typeof(System.Single) ,null);
        }
        /// <summary>
        /// Returns null for null. Otherwise it returns a new FontRenderer filled by CloneMembers.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            var result = new RenriNex.Objects.Models.Resources.Styles.FontRenderer();
            CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var sourceObject = source as RenriNex.Objects.Models.Resources.Styles.FontRenderer;
            var targetObject = target as RenriNex.Objects.Models.Resources.Styles.FontRenderer;
            if (sourceObject == null) return;
            if (targetObject == null) return;

            // The pair is registered before RenderArgs, the effect arrays and the gradient are
            // cloned through CloneArgs.
            e.RegisterClone(source, targetObject);
            			// RenderArgs, TextShadows, TextStrokes and TextVGradient go through the
            			// CloneArgs helpers. Rect, Text, Transform, both alignments, Color and
            			// TextScale are assigned directly.
            			targetObject.RenderArgs = e.CloneRef(sourceObject.RenderArgs);
			targetObject.Rect = sourceObject.Rect;
			targetObject.Text = sourceObject.Text;
			targetObject.Transform = sourceObject.Transform;
			targetObject.HAlingn = sourceObject.HAlingn;
			targetObject.VAlingn = sourceObject.VAlingn;
			targetObject.Color = sourceObject.Color;
			targetObject.TextShadows = e.CloneRefArray(sourceObject.TextShadows);
			targetObject.TextStrokes = e.CloneRefArray(sourceObject.TextStrokes);
			targetObject.TextVGradient = e.CloneRef(sourceObject.TextVGradient);
			targetObject.TextScale = sourceObject.TextScale;
        }
        public void Serialize(object value, SerializeWriter e)
        {
            var t = (RenriNex.Objects.Models.Resources.Styles.FontRenderer)value;
            
			e.WriteRef<RenriNex.Engine.Graphics.Batch.RenderArgs>(t.RenderArgs);
			e.Write<RenriNex.Mathematics.Rect2>(t.Rect);
			e.Write(t.Text);
			e.Write<RenriNex.Mathematics.Matrix>(t.Transform);
			// Both alignments are stored as int rather than through the generic Write, and
			// Deserialize reads them back as int in the same two slots.
			e.Write((int)t.HAlingn);
			e.Write((int)t.VAlingn);
			e.Write<RenriNex.Mathematics.Color>(t.Color);
			e.WriteRefArray(t.TextShadows);
			e.WriteRefArray(t.TextStrokes);
			e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextEffectVGradient>(t.TextVGradient);
			e.Write(t.TextScale);
        }
        public void Deserialize(object value, SerializeReader e)
        {
           
			
			 
			var t = (RenriNex.Objects.Models.Resources.Styles.FontRenderer)value;
            
			t.RenderArgs = e.ReadRef<RenriNex.Engine.Graphics.Batch.RenderArgs>();
			t.Rect = e.Read<RenriNex.Mathematics.Rect2>();
			t.Text = e.ReadString();
			t.Transform = e.Read<RenriNex.Mathematics.Matrix>();
			// The int read back is narrowed to byte before the enum cast, so only its low eight
			// bits survive. A stored 3 returns as 3, while a stored 258 would come back as 2.
			t.HAlingn = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleHorizontalAling)((byte)e.Read<int>());
			t.VAlingn = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleVerticalAling)((byte)e.Read<int>());
			t.Color = e.Read<RenriNex.Mathematics.Color>();
			// The effect arrays are read as reference arrays and TextVGradient as a single
			// reference, mirroring WriteRefArray and WriteRef in Serialize.
			t.TextShadows = e.ReadRefArray1<RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextShadowEffect>();
			t.TextStrokes = e.ReadRefArray1<RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextStrokeEffect>();
			t.TextVGradient = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextEffectVGradient>();
			t.TextScale = e.Read<System.Single>();
        }
    }
	
	
	/// <summary>
	/// Adapter for MultyLineSettings: four float spacing and scale settings plus a Justify flag.
	/// All five are plain values, so cloning is a field-by-field copy with no helper calls.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsResourcesStylesMultyLineSettings : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
		
		 /// <summary>
        /// Экземпляр объекта для его всстановления
        /// </summary>
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Resources.Styles.MultyLineSettings();
        }
        /// <summary>
        /// Unlike the other headers here, every property gets a non-null fourth argument: 0 for
        /// Paragraph and ParagraphAdvance, 1 for LineHeightScale and AdvanceScale, and false for
        /// Justify.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
			
			e.AddProperty( "Paragraph",   "System.Single",typeof(System.Single) ,0f);
			e.AddProperty( "LineHeightScale",   "System.Single",typeof(System.Single) ,1f);
			e.AddProperty( "ParagraphAdvance",   "System.Single",typeof(System.Single) ,0f);
			e.AddProperty( "AdvanceScale",   "System.Single",typeof(System.Single) ,1f);
			e.AddProperty( "Justify",   "System.Boolean",typeof(System.Boolean) ,false);
        }
        /// <summary>
        /// Null yields null. Otherwise a new MultyLineSettings is filled by CloneMembers.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            var result = new RenriNex.Objects.Models.Resources.Styles.MultyLineSettings();
            CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var sourceObject = source as RenriNex.Objects.Models.Resources.Styles.MultyLineSettings;
            var targetObject = target as RenriNex.Objects.Models.Resources.Styles.MultyLineSettings;
            if (sourceObject == null) return;
            if (targetObject == null) return;

            // Registered like the others, even though no field here needs a nested clone.
            e.RegisterClone(source, targetObject);
            			targetObject.Paragraph = sourceObject.Paragraph;
			targetObject.LineHeightScale = sourceObject.LineHeightScale;
			targetObject.ParagraphAdvance = sourceObject.ParagraphAdvance;
			targetObject.AdvanceScale = sourceObject.AdvanceScale;
			targetObject.Justify = sourceObject.Justify;
        }
        /// <summary>
        /// Writes the four floats and then the Justify bool. Deserialize reads four Single values
        /// and then a Boolean in that same order.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            var t = (RenriNex.Objects.Models.Resources.Styles.MultyLineSettings)value;
            
			e.Write(t.Paragraph);
			e.Write(t.LineHeightScale);
			e.Write(t.ParagraphAdvance);
			e.Write(t.AdvanceScale);
			e.Write(t.Justify);
        }
        public void Deserialize(object value, SerializeReader e)
        {
           
			
			 
			var t = (RenriNex.Objects.Models.Resources.Styles.MultyLineSettings)value;
            
			t.Paragraph = e.Read<System.Single>();
			t.LineHeightScale = e.Read<System.Single>();
			t.ParagraphAdvance = e.Read<System.Single>();
			t.AdvanceScale = e.Read<System.Single>();
			t.Justify = e.Read<System.Boolean>();
        }
    }
}
