/*
 * Each of the twelve classes here handles one scene-graph or indicator type for the engine's
 * static serialization, covering four jobs: creating an empty instance, describing its stored
 * members, writing and reading them, and deep-copying them. Every class follows the same path.
 * SerializeHeader lists the members in the same order that Serialize writes them and Deserialize
 * reads them back, so those three lists must change together. Deserialize never creates an object;
 * it fills one handed to it, such as an instance from Instanciate. Clone makes a new instance and
 * passes it to CloneMembers, which registers the source and target pair in the clone arguments
 * before copying members. Plain values are assigned or written directly, while object members go
 * through the reference, list and array calls of the writer, reader or clone arguments.
 */
using System;
using System.Collections.Generic;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Handles SceneSharedOptions, whose only stored member is the StrictFiguresMode flag, kept as
    /// a single Boolean.
    /// </summary>
    public class ExtensionSerializerIvanScenesSceneSharedOptions : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {

        /// <summary>
        /// Returns an object built by the parameterless constructor, with whatever defaults that
        /// constructor sets; Deserialize later overwrites StrictFiguresMode on such an instance.
        /// </summary>
        public object Instanciate()
        {
            return new Ivan.Scenes.SceneSharedOptions();
        }

        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            // The one header entry names the one value Serialize writes; adding a member means
            // adding an entry here as well as a Write and a Read in the same position.
            e.AddProperty ("StrictFiguresMode", "System.Boolean", typeof(Boolean), null);

        }

        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            // Null in gives null out, and CloneMembers is not called, so nothing is registered in
            // e for a null value.
            if(value == null)
            {
                return null;
            }

            // If value is non-null but not a SceneSharedOptions, CloneMembers stops at its type
            // check and this fresh instance is returned with only constructor defaults.
            Ivan.Scenes.SceneSharedOptions targetValue = new Ivan.Scenes.SceneSharedOptions();
            this.CloneMembers(value, targetValue, e);
            return targetValue;
        }

        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            // The as-casts give null instead of throwing for a wrong type, so the two checks below
            // turn a mismatched source or target into a silent no-op with nothing registered.
            Ivan.Scenes.SceneSharedOptions sourceValue = source as Ivan.Scenes.SceneSharedOptions;
            Ivan.Scenes.SceneSharedOptions targetValue = target as Ivan.Scenes.SceneSharedOptions;

            if (sourceValue == null)
            {
                return;
            }

            if (targetValue == null)
            {
                return;
            }

            // Registering comes before any member is copied, so the mapping from source to
            // targetValue is already in e by the time the member assignments run.
            e.RegisterClone(source, targetValue);

            targetValue.StrictFiguresMode = sourceValue.StrictFiguresMode;
        }

        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            // Unlike CloneMembers, this direct cast throws InvalidCastException for another type,
            // and a null value passes the cast but fails with NullReferenceException at the member
            // access below.
            Ivan.Scenes.SceneSharedOptions castedValue = (Ivan.Scenes.SceneSharedOptions)value;
            e.Write(castedValue.StrictFiguresMode);

        }

        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            Ivan.Scenes.SceneSharedOptions targetValue = (Ivan.Scenes.SceneSharedOptions)value;
            // Reads exactly one Boolean, matching the single Write in Serialize; the flag
            // overwrites whatever the instance held before.
            targetValue.StrictFiguresMode = e.Read<Boolean>();

        }
    }
    /// <summary>
    /// Handles NodeRenderConfig, which stores two colours and a width, with all three kept as plain
    /// values and none going through reference calls.
    /// </summary>
    public class ExtensionSerializerIvanScenesNodeRenderConfig : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {

        public object Instanciate()
        {
            return new Ivan.Scenes.NodeRenderConfig();
        }

        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            // The header order of Color, DisabledColor, then Width is the same order Serialize
            // writes and Deserialize reads.
            e.AddProperty ("Color", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
			e.AddProperty ("DisabledColor", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
			e.AddProperty ("Width", "System.Single", typeof(Single), null);

        }

        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if(value == null)
            {
                return null;
            }

            Ivan.Scenes.NodeRenderConfig targetValue = new Ivan.Scenes.NodeRenderConfig();
            this.CloneMembers(value, targetValue, e);
            return targetValue;
        }

        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            Ivan.Scenes.NodeRenderConfig sourceValue = source as Ivan.Scenes.NodeRenderConfig;
            Ivan.Scenes.NodeRenderConfig targetValue = target as Ivan.Scenes.NodeRenderConfig;

            if (sourceValue == null)
            {
                return;
            }

            if (targetValue == null)
            {
                return;
            }

            e.RegisterClone(source, targetValue);

            // These are direct assignments; none of the three members is passed through e, so no
            // clone mapping is recorded for them.
            targetValue.Color = sourceValue.Color;
            targetValue.DisabledColor = sourceValue.DisabledColor;
            targetValue.Width = sourceValue.Width;
        }

        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            Ivan.Scenes.NodeRenderConfig castedValue = (Ivan.Scenes.NodeRenderConfig)value;
            // Color and DisabledColor have the same type, so a changed order would not fail at
            // read time. For example, writing DisabledColor first while Deserialize still reads
            // Color first would silently swap the two colours.
            e.Write(castedValue.Color);
			e.Write(castedValue.DisabledColor);
			e.Write(castedValue.Width);

        }

        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            Ivan.Scenes.NodeRenderConfig targetValue = (Ivan.Scenes.NodeRenderConfig)value;
            // Values are taken by position, with no names checked. The first Color read goes to
            // Color, the second to DisabledColor, and the trailing Single to Width.
            targetValue.Color = e.Read<RenriNex.Mathematics.Color>();
			targetValue.DisabledColor = e.Read<RenriNex.Mathematics.Color>();
			targetValue.Width = e.Read<System.Single>();

        }
    }
    /// <summary>
    /// Handles ArcRenderConfig, which has a colour, a width and an ArcRenderType value; the enum is
    /// the only member stored as a converted number rather than as its own type.
    /// </summary>
    public class ExtensionSerializerIvanScenesArcRenderConfig : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {

        public object Instanciate()
        {
            return new Ivan.Scenes.ArcRenderConfig();
        }

        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            e.AddProperty ("Color", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
			e.AddProperty ("Width", "System.Single", typeof(Single), null);
			// The header gives RenderType with its enum type even though Serialize writes it as an
			// Int32, so the header entry and the stored value use different types.
			e.AddProperty ("RenderType", "Ivan.Scenes.ArcRenderType", typeof(Ivan.Scenes.ArcRenderType), null);

        }

        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if(value == null)
            {
                return null;
            }

            Ivan.Scenes.ArcRenderConfig targetValue = new Ivan.Scenes.ArcRenderConfig();
            this.CloneMembers(value, targetValue, e);
            return targetValue;
        }

        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            Ivan.Scenes.ArcRenderConfig sourceValue = source as Ivan.Scenes.ArcRenderConfig;
            Ivan.Scenes.ArcRenderConfig targetValue = target as Ivan.Scenes.ArcRenderConfig;

            if (sourceValue == null)
            {
                return;
            }

            if (targetValue == null)
            {
                return;
            }

            e.RegisterClone(source, targetValue);

            // The enum is assigned as it stands here; the Int32 conversion happens only on the
            // serialize and deserialize path.
            targetValue.Color = sourceValue.Color;
            targetValue.Width = sourceValue.Width;
            targetValue.RenderType = sourceValue.RenderType;
        }

        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            Ivan.Scenes.ArcRenderConfig castedValue = (Ivan.Scenes.ArcRenderConfig)value;
            e.Write(castedValue.Color);
			e.Write(castedValue.Width);
			// The enum is stored as its integer value, so the stored data depends on the numbers
			// of the ArcRenderType members and not on their names.
			e.Write((System.Int32)castedValue.RenderType);

        }

        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            Ivan.Scenes.ArcRenderConfig targetValue = (Ivan.Scenes.ArcRenderConfig)value;
            targetValue.Color = e.Read<RenriNex.Mathematics.Color>();
			targetValue.Width = e.Read<System.Single>();
			// Any Int32 casts to the enum without error, even one that matches no member. If the
			// enum's members are renumbered, a stored 2 reads back as whichever member then has
			// the value 2.
			targetValue.RenderType = (Ivan.Scenes.ArcRenderType)e.Read<System.Int32>();

        }
    }
    /// <summary>
    /// Handles GraphModifierArgs, whose four members, Sender, Scene, Builder and the
    /// SourcesModifier list, are all object references. Every one of them goes through the
    /// reference calls of e and the writer or reader.
    /// </summary>
    public class ExtensionSerializerIvanScenesGraphModifierArgs : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {

        public object Instanciate()
        {
            return new Ivan.Scenes.GraphModifierArgs();
        }

        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            // The header lists the three single references before the list, and Serialize and
            // Deserialize keep that order.
            e.AddProperty ("Sender", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty ("Scene", "RenriNex.Objects.Models.Scenes.BasicScene", typeof(RenriNex.Objects.Models.Scenes.BasicScene), null);
			e.AddProperty ("Builder", "Ivan.Scenes.SceneGraphBuilder", typeof(Ivan.Scenes.SceneGraphBuilder), null);
			e.AddProperty ("SourcesModifier", "System.Collections.Generic.List<Ivan.Scenes.IGraphSourcesModifier>", typeof(System.Collections.Generic.List<Ivan.Scenes.IGraphSourcesModifier>), null);

        }

        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if(value == null)
            {
                return null;
            }

            Ivan.Scenes.GraphModifierArgs targetValue = new Ivan.Scenes.GraphModifierArgs();
            this.CloneMembers(value, targetValue, e);
            return targetValue;
        }

        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            Ivan.Scenes.GraphModifierArgs sourceValue = source as Ivan.Scenes.GraphModifierArgs;
            Ivan.Scenes.GraphModifierArgs targetValue = target as Ivan.Scenes.GraphModifierArgs;

            if (sourceValue == null)
            {
                return;
            }

            if (targetValue == null)
            {
                return;
            }

            e.RegisterClone(source, targetValue);

            // CloneRef takes the source's Sender and resolves it through e instead of assigning
            // the same reference. Because of the RegisterClone above, the mapping for this args
            // object already exists while it runs.
            targetValue.Sender = (RenriNex.Objects.Models.Abstracts.VisualObject)e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(sourceValue.Sender);
			targetValue.Scene = (RenriNex.Objects.Models.Scenes.BasicScene)e.CloneRef<RenriNex.Objects.Models.Scenes.BasicScene>(sourceValue.Scene);
			targetValue.Builder = (Ivan.Scenes.SceneGraphBuilder)e.CloneRef<Ivan.Scenes.SceneGraphBuilder>(sourceValue.Builder);
			// CloneRefList builds the target's list from the source list through e. The result
			// replaces whatever list the new target held after construction.
			targetValue.SourcesModifier = e.CloneRefList<Ivan.Scenes.IGraphSourcesModifier>(sourceValue.SourcesModifier);
        }

        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            Ivan.Scenes.GraphModifierArgs castedValue = (Ivan.Scenes.GraphModifierArgs)value;
            // Each reference is written with WriteRef and its declared type, not with Write, so
            // the matching reader call must be ReadRef with the same type in the same position.
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(castedValue.Sender);
			e.WriteRef<RenriNex.Objects.Models.Scenes.BasicScene>(castedValue.Scene);
			e.WriteRef<Ivan.Scenes.SceneGraphBuilder>(castedValue.Builder);
			// The list of IGraphSourcesModifier elements goes last. A reorder here without the
			// same change in Deserialize would make ReadRefList run where a single reference was
			// written.
			e.WriteRefList<Ivan.Scenes.IGraphSourcesModifier>(castedValue.SourcesModifier);

        }

        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            Ivan.Scenes.GraphModifierArgs targetValue = (Ivan.Scenes.GraphModifierArgs)value;
            // Reads the three references and then the list, mirroring Serialize one for one.
            targetValue.Sender = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			targetValue.Scene = e.ReadRef<RenriNex.Objects.Models.Scenes.BasicScene>();
			targetValue.Builder = e.ReadRef<Ivan.Scenes.SceneGraphBuilder>();
			targetValue.SourcesModifier = e.ReadRefList<Ivan.Scenes.IGraphSourcesModifier>();

        }
    }
    /// <summary>
    /// Handles GraphSourcesPolyline, whose only member is a Points array of Vector values.
    /// </summary>
    public class ExtensionSerializerIvanScenesGraphSourcesPolyline : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {

        public object Instanciate()
        {
            return new Ivan.Scenes.GraphSourcesPolyline();
        }

        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            // The one header entry lists Points as a Vector array, the single value written by
            // Serialize.
            e.AddProperty ("Points", "RenriNex.Mathematics.Vector[]", typeof(RenriNex.Mathematics.Vector[]), null);

        }

        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if(value == null)
            {
                return null;
            }

            Ivan.Scenes.GraphSourcesPolyline targetValue = new Ivan.Scenes.GraphSourcesPolyline();
            this.CloneMembers(value, targetValue, e);
            return targetValue;
        }

        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            Ivan.Scenes.GraphSourcesPolyline sourceValue = source as Ivan.Scenes.GraphSourcesPolyline;
            Ivan.Scenes.GraphSourcesPolyline targetValue = target as Ivan.Scenes.GraphSourcesPolyline;

            if (sourceValue == null)
            {
                return;
            }

            if (targetValue == null)
            {
                return;
            }

            e.RegisterClone(source, targetValue);

            // Points goes through CloneValuesArray, the array-of-values call, rather than the
            // reference-list calls used for lists elsewhere in this document. The object result is
            // cast back to Vector[] for the assignment.
            targetValue.Points = (RenriNex.Mathematics.Vector[])e.CloneValuesArray(sourceValue.Points);
        }

        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            Ivan.Scenes.GraphSourcesPolyline castedValue = (Ivan.Scenes.GraphSourcesPolyline)value;
            // WriteValuesArray is the write-side counterpart of ReadValuesArray1 in Deserialize
            // below.
            e.WriteValuesArray(castedValue.Points);

        }

        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            Ivan.Scenes.GraphSourcesPolyline targetValue = (Ivan.Scenes.GraphSourcesPolyline)value;
            // ReadValuesArray1 with Vector as its element type returns the array that replaces
            // Points on the instance.
            targetValue.Points = e.ReadValuesArray1<RenriNex.Mathematics.Vector>();

        }
    }
    /// <summary>
    /// Handles GraphSourcesModifierArgs, which holds a list of GraphSourcesPolyline objects in
    /// Lines.
    /// </summary>
    public class ExtensionSerializerIvanScenesGraphSourcesModifierArgs : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {

        public object Instanciate()
        {
            return new Ivan.Scenes.GraphSourcesModifierArgs();
        }

        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            // The header lists Lines as a List of GraphSourcesPolyline, the single value Serialize
            // writes.
            e.AddProperty ("Lines", "System.Collections.Generic.List<Ivan.Scenes.GraphSourcesPolyline>", typeof(System.Collections.Generic.List<Ivan.Scenes.GraphSourcesPolyline>), null);

        }

        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if(value == null)
            {
                return null;
            }

            Ivan.Scenes.GraphSourcesModifierArgs targetValue = new Ivan.Scenes.GraphSourcesModifierArgs();
            this.CloneMembers(value, targetValue, e);
            return targetValue;
        }

        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            Ivan.Scenes.GraphSourcesModifierArgs sourceValue = source as Ivan.Scenes.GraphSourcesModifierArgs;
            Ivan.Scenes.GraphSourcesModifierArgs targetValue = target as Ivan.Scenes.GraphSourcesModifierArgs;

            if (sourceValue == null)
            {
                return;
            }

            if (targetValue == null)
            {
                return;
            }

            e.RegisterClone(source, targetValue);

            // Lines holds polyline objects, so it goes through CloneRefList, unlike the Points
            // array inside each polyline, which uses the values-array call.
            targetValue.Lines = e.CloneRefList<Ivan.Scenes.GraphSourcesPolyline>(sourceValue.Lines);
        }

        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            Ivan.Scenes.GraphSourcesModifierArgs castedValue = (Ivan.Scenes.GraphSourcesModifierArgs)value;
            // The list is written with WriteRefList under the GraphSourcesPolyline element type,
            // which ReadRefList in Deserialize must match.
            e.WriteRefList<Ivan.Scenes.GraphSourcesPolyline>(castedValue.Lines);

        }

        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            Ivan.Scenes.GraphSourcesModifierArgs targetValue = (Ivan.Scenes.GraphSourcesModifierArgs)value;
            // The list read here replaces any Lines list the instance already had.
            targetValue.Lines = e.ReadRefList<Ivan.Scenes.GraphSourcesPolyline>();

        }
    }
    /// <summary>
    /// Handles GraphModifierContainer, whose only stored member is the Sender reference.
    /// </summary>
    public class ExtensionSerializerIvanScenesGraphModifierContainer : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {

        public object Instanciate()
        {
            return new Ivan.Scenes.GraphModifierContainer();
        }

        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            // Only Sender is in the header, so any other state of a GraphModifierContainer is not
            // written or read by this class.
            e.AddProperty ("Sender", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);

        }

        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if(value == null)
            {
                return null;
            }

            Ivan.Scenes.GraphModifierContainer targetValue = new Ivan.Scenes.GraphModifierContainer();
            this.CloneMembers(value, targetValue, e);
            return targetValue;
        }

        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            Ivan.Scenes.GraphModifierContainer sourceValue = source as Ivan.Scenes.GraphModifierContainer;
            Ivan.Scenes.GraphModifierContainer targetValue = target as Ivan.Scenes.GraphModifierContainer;

            if (sourceValue == null)
            {
                return;
            }

            if (targetValue == null)
            {
                return;
            }

            e.RegisterClone(source, targetValue);

            // Sender is resolved through CloneRef after RegisterClone, so the container's own
            // mapping is already recorded while its Sender is cloned.
            targetValue.Sender = (RenriNex.Objects.Models.Abstracts.VisualObject)e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(sourceValue.Sender);
        }

        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            Ivan.Scenes.GraphModifierContainer castedValue = (Ivan.Scenes.GraphModifierContainer)value;
            // A single WriteRef is the whole stored form of the container.
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(castedValue.Sender);

        }

        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            Ivan.Scenes.GraphModifierContainer targetValue = (Ivan.Scenes.GraphModifierContainer)value;
            // The Sender read here overwrites whatever Sender the instance held before.
            targetValue.Sender = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();

        }
    }
    /// <summary>
    /// Handles RailsGraphProcessorContainer, which has the same shape as the GraphModifierContainer
    /// handler above, storing only a Sender reference.
    /// </summary>
    public class ExtensionSerializerIvanScenesRailsGraphProcessorContainer : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {

        public object Instanciate()
        {
            return new Ivan.Scenes.RailsGraphProcessorContainer();
        }

        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            // As with GraphModifierContainer, Sender is the only header entry and the only value
            // that Serialize writes.
            e.AddProperty ("Sender", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);

        }

        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if(value == null)
            {
                return null;
            }

            Ivan.Scenes.RailsGraphProcessorContainer targetValue = new Ivan.Scenes.RailsGraphProcessorContainer();
            this.CloneMembers(value, targetValue, e);
            return targetValue;
        }

        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            Ivan.Scenes.RailsGraphProcessorContainer sourceValue = source as Ivan.Scenes.RailsGraphProcessorContainer;
            Ivan.Scenes.RailsGraphProcessorContainer targetValue = target as Ivan.Scenes.RailsGraphProcessorContainer;

            if (sourceValue == null)
            {
                return;
            }

            if (targetValue == null)
            {
                return;
            }

            e.RegisterClone(source, targetValue);

            // The Sender reference is mapped through e rather than assigned straight from the
            // source.
            targetValue.Sender = (RenriNex.Objects.Models.Abstracts.VisualObject)e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(sourceValue.Sender);
        }

        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            Ivan.Scenes.RailsGraphProcessorContainer castedValue = (Ivan.Scenes.RailsGraphProcessorContainer)value;
            // WriteRef uses the VisualObject type, and Deserialize reads back with ReadRef of that
            // same type.
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(castedValue.Sender);

        }

        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            Ivan.Scenes.RailsGraphProcessorContainer targetValue = (Ivan.Scenes.RailsGraphProcessorContainer)value;
            targetValue.Sender = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();

        }
    }
    /// <summary>
    /// Handles CancelVisualizerConfig, which stores three Single values: AlphaVelocity,
    /// AlphaFadeVelocity and Z.
    /// </summary>
    public class ExtensionSerializerIvanPlayersIndicatorsCancelVisualizerConfig : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {

        public object Instanciate()
        {
            return new Ivan.PlayersIndicators.CancelVisualizerConfig();
        }

        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            // The header order of AlphaVelocity, AlphaFadeVelocity, then Z must stay the same as
            // the Write and Read order below.
            e.AddProperty ("AlphaVelocity", "System.Single", typeof(Single), null);
			e.AddProperty ("AlphaFadeVelocity", "System.Single", typeof(Single), null);
			e.AddProperty ("Z", "System.Single", typeof(Single), null);

        }

        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if(value == null)
            {
                return null;
            }

            Ivan.PlayersIndicators.CancelVisualizerConfig targetValue = new Ivan.PlayersIndicators.CancelVisualizerConfig();
            this.CloneMembers(value, targetValue, e);
            return targetValue;
        }

        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            Ivan.PlayersIndicators.CancelVisualizerConfig sourceValue = source as Ivan.PlayersIndicators.CancelVisualizerConfig;
            Ivan.PlayersIndicators.CancelVisualizerConfig targetValue = target as Ivan.PlayersIndicators.CancelVisualizerConfig;

            if (sourceValue == null)
            {
                return;
            }

            if (targetValue == null)
            {
                return;
            }

            e.RegisterClone(source, targetValue);

            // All three values are plain Singles assigned directly; e is used here only for
            // RegisterClone.
            targetValue.AlphaVelocity = sourceValue.AlphaVelocity;
            targetValue.AlphaFadeVelocity = sourceValue.AlphaFadeVelocity;
            targetValue.Z = sourceValue.Z;
        }

        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            Ivan.PlayersIndicators.CancelVisualizerConfig castedValue = (Ivan.PlayersIndicators.CancelVisualizerConfig)value;
            // The three values share one type, so a changed order does not fail on read. For
            // example, writing Z first while Deserialize still reads AlphaVelocity first would
            // load the Z value into AlphaVelocity.
            e.Write(castedValue.AlphaVelocity);
			e.Write(castedValue.AlphaFadeVelocity);
			e.Write(castedValue.Z);

        }

        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            Ivan.PlayersIndicators.CancelVisualizerConfig targetValue = (Ivan.PlayersIndicators.CancelVisualizerConfig)value;
            // The three Singles are read by position into AlphaVelocity, AlphaFadeVelocity and Z.
            targetValue.AlphaVelocity = e.Read<System.Single>();
			targetValue.AlphaFadeVelocity = e.Read<System.Single>();
			targetValue.Z = e.Read<System.Single>();

        }
    }
    /// <summary>
    /// Handles TargetVisualizerConfig, which stores five Single values.
    /// </summary>
    public class ExtensionSerializerIvanPlayersIndicatorsTargetVisualizerConfig : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {

        public object Instanciate()
        {
            return new Ivan.PlayersIndicators.TargetVisualizerConfig();
        }

        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            // The five header entries give the order that Serialize and Deserialize both follow:
            // AlphaVelocity, Z, Period, RemoteXOffset and RemoteYOffset.
            e.AddProperty ("AlphaVelocity", "System.Single", typeof(Single), null);
			e.AddProperty ("Z", "System.Single", typeof(Single), null);
			e.AddProperty ("Period", "System.Single", typeof(Single), null);
			e.AddProperty ("RemoteXOffset", "System.Single", typeof(Single), null);
			e.AddProperty ("RemoteYOffset", "System.Single", typeof(Single), null);

        }

        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if(value == null)
            {
                return null;
            }

            Ivan.PlayersIndicators.TargetVisualizerConfig targetValue = new Ivan.PlayersIndicators.TargetVisualizerConfig();
            this.CloneMembers(value, targetValue, e);
            return targetValue;
        }

        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            Ivan.PlayersIndicators.TargetVisualizerConfig sourceValue = source as Ivan.PlayersIndicators.TargetVisualizerConfig;
            Ivan.PlayersIndicators.TargetVisualizerConfig targetValue = target as Ivan.PlayersIndicators.TargetVisualizerConfig;

            if (sourceValue == null)
            {
                return;
            }

            if (targetValue == null)
            {
                return;
            }

            e.RegisterClone(source, targetValue);

            // The Singles are assigned directly, in the same order as the header.
            targetValue.AlphaVelocity = sourceValue.AlphaVelocity;
            targetValue.Z = sourceValue.Z;
            targetValue.Period = sourceValue.Period;
            targetValue.RemoteXOffset = sourceValue.RemoteXOffset;
            targetValue.RemoteYOffset = sourceValue.RemoteYOffset;
        }

        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            Ivan.PlayersIndicators.TargetVisualizerConfig castedValue = (Ivan.PlayersIndicators.TargetVisualizerConfig)value;
            // Five Singles of one type are written back to back. Swapping RemoteXOffset and
            // RemoteYOffset here alone would swap the offsets on read without any error.
            e.Write(castedValue.AlphaVelocity);
			e.Write(castedValue.Z);
			e.Write(castedValue.Period);
			e.Write(castedValue.RemoteXOffset);
			e.Write(castedValue.RemoteYOffset);

        }

        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            Ivan.PlayersIndicators.TargetVisualizerConfig targetValue = (Ivan.PlayersIndicators.TargetVisualizerConfig)value;
            // The values are read by position, so the fourth Single always lands in RemoteXOffset
            // and the fifth in RemoteYOffset.
            targetValue.AlphaVelocity = e.Read<System.Single>();
			targetValue.Z = e.Read<System.Single>();
			targetValue.Period = e.Read<System.Single>();
			targetValue.RemoteXOffset = e.Read<System.Single>();
			targetValue.RemoteYOffset = e.Read<System.Single>();

        }
    }
    /// <summary>
    /// Handles CancelVisualizer, whose only stored member is a reference to its
    /// CancelVisualizerConfig, a type handled earlier in this document.
    /// </summary>
    public class ExtensionSerializerIvanPlayersIndicatorsCancelVisualizer : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {

        public object Instanciate()
        {
            return new Ivan.PlayersIndicators.CancelVisualizer();
        }

        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            // Config appears once as a CancelVisualizerConfig entry; none of the config's three
            // Singles is listed in this header.
            e.AddProperty ("Config", "Ivan.PlayersIndicators.CancelVisualizerConfig", typeof(Ivan.PlayersIndicators.CancelVisualizerConfig), null);

        }

        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if(value == null)
            {
                return null;
            }

            Ivan.PlayersIndicators.CancelVisualizer targetValue = new Ivan.PlayersIndicators.CancelVisualizer();
            this.CloneMembers(value, targetValue, e);
            return targetValue;
        }

        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            Ivan.PlayersIndicators.CancelVisualizer sourceValue = source as Ivan.PlayersIndicators.CancelVisualizer;
            Ivan.PlayersIndicators.CancelVisualizer targetValue = target as Ivan.PlayersIndicators.CancelVisualizer;

            if (sourceValue == null)
            {
                return;
            }

            if (targetValue == null)
            {
                return;
            }

            e.RegisterClone(source, targetValue);

            // Config is cloned through CloneRef instead of being copied member by member here, so
            // none of the config's values are assigned in this method.
            targetValue.Config = (Ivan.PlayersIndicators.CancelVisualizerConfig)e.CloneRef<Ivan.PlayersIndicators.CancelVisualizerConfig>(sourceValue.Config);
        }

        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            Ivan.PlayersIndicators.CancelVisualizer castedValue = (Ivan.PlayersIndicators.CancelVisualizer)value;
            // Config goes out through WriteRef, so none of the config's Singles are written by
            // this method.
            e.WriteRef<Ivan.PlayersIndicators.CancelVisualizerConfig>(castedValue.Config);

        }

        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            Ivan.PlayersIndicators.CancelVisualizer targetValue = (Ivan.PlayersIndicators.CancelVisualizer)value;
            // ReadRef of CancelVisualizerConfig mirrors the WriteRef above and replaces the
            // instance's Config.
            targetValue.Config = e.ReadRef<Ivan.PlayersIndicators.CancelVisualizerConfig>();

        }
    }
    /// <summary>
    /// Handles TargetVisualizer, which has the same shape as CancelVisualizer but refers to a
    /// TargetVisualizerConfig.
    /// </summary>
    public class ExtensionSerializerIvanPlayersIndicatorsTargetVisualizer : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {

        public object Instanciate()
        {
            return new Ivan.PlayersIndicators.TargetVisualizer();
        }

        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            // Only the Config reference is in the header; the five Singles of
            // TargetVisualizerConfig are not listed here.
            e.AddProperty ("Config", "Ivan.PlayersIndicators.TargetVisualizerConfig", typeof(Ivan.PlayersIndicators.TargetVisualizerConfig), null);

        }

        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if(value == null)
            {
                return null;
            }

            Ivan.PlayersIndicators.TargetVisualizer targetValue = new Ivan.PlayersIndicators.TargetVisualizer();
            this.CloneMembers(value, targetValue, e);
            return targetValue;
        }

        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            Ivan.PlayersIndicators.TargetVisualizer sourceValue = source as Ivan.PlayersIndicators.TargetVisualizer;
            Ivan.PlayersIndicators.TargetVisualizer targetValue = target as Ivan.PlayersIndicators.TargetVisualizer;

            if (sourceValue == null)
            {
                return;
            }

            if (targetValue == null)
            {
                return;
            }

            e.RegisterClone(source, targetValue);

            // CloneRef maps the source's Config through e. The cast back to TargetVisualizerConfig
            // matches the member's type.
            targetValue.Config = (Ivan.PlayersIndicators.TargetVisualizerConfig)e.CloneRef<Ivan.PlayersIndicators.TargetVisualizerConfig>(sourceValue.Config);
        }

        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            Ivan.PlayersIndicators.TargetVisualizer castedValue = (Ivan.PlayersIndicators.TargetVisualizer)value;
            // Config is written through WriteRef and not as inline values, so this method writes
            // none of the config's five Singles.
            e.WriteRef<Ivan.PlayersIndicators.TargetVisualizerConfig>(castedValue.Config);

        }

        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            Ivan.PlayersIndicators.TargetVisualizer targetValue = (Ivan.PlayersIndicators.TargetVisualizer)value;
            // The Config read by ReadRef overwrites the instance's previous Config.
            targetValue.Config = e.ReadRef<Ivan.PlayersIndicators.TargetVisualizerConfig>();

        }
    }
}
