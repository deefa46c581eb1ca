namespace RenriNex.SerializerBooster
{
    using System;
    using RenriNex.Engine.StaticSerialization;
    using RenriNex.Objects;
    using RenriNex.Objects.Behaviors.States;
    using RenriNex.Objects.Models;
    using RenriNex.Objects.Models.Abstracts;
    using RenriNex.Objects.Models.Entities;
    using RenriNex.Objects.Models.Events;
    using Ivan.Gui;

    public class ExtensionSerializerIvanGuiCatStateExtraTalk0: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new CatStateExtraTalk0();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Properties are listed in the same order Serialize writes them. Keep this list in
            // step with Serialize and Deserialize when fields change.
            e.AddProperty("Controller", "Ivan.Gui.CatController", typeof(CatController), null);
            e.AddProperty("TimeOffset", "System.Single", typeof(System.Single), null);
            e.AddProperty("Normalize", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
            e.AddProperty("AnimationName", "System.String", typeof(System.String), null);
            e.AddProperty("AnimationCircled", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("SoundLooped", "System.Boolean", typeof(System.Boolean), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            // A null source gives a null copy, and no new instance is created or registered.
            if (value == null) return null;
            var targettyped = new CatStateExtraTalk0();
            CloneMembers(value, targettyped, e);
            return targettyped;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // Uses "as" so that a null or wrongly typed argument ends the copy quietly below
            // instead of throwing.
            var sourcetyped = source as CatStateExtraTalk0;
            var targettyped = target as CatStateExtraTalk0;
            // Returns before RegisterClone when either side is missing, so nothing is registered
            // and the target is left as it was.
            if (sourcetyped == null) return;
            if (targettyped == null) return;
            // The source-to-copy pair is registered before any reference member is cloned, so the
            // CloneRef calls below can already find this copy.
            e.RegisterClone(source, targettyped);
            // The controller goes through CloneRef rather than a plain assignment, so the copy's
            // reference follows what the clone context resolves for it.
            targettyped.Controller = e.CloneRef<CatController>(sourcetyped.Controller);
            targettyped.TimeOffset = sourcetyped.TimeOffset;
            targettyped.Normalize = sourcetyped.Normalize;
            targettyped.SoundType = sourcetyped.SoundType;
            // Strings are immutable, so sharing the same instance between source and copy is
            // enough.
            targettyped.AnimationName = sourcetyped.AnimationName;
            targettyped.AnimationCircled = sourcetyped.AnimationCircled;
            targettyped.SoundLooped = sourcetyped.SoundLooped;
        }

        /// <summary>
        /// Writes fields in exactly the order Deserialize reads them. The stream carries no field
        /// names, so adding, removing or reordering a field here without the same change in
        /// Deserialize shifts every later value.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            // The direct cast throws InvalidCastException for any other type. A null value passes
            // the cast and then fails with NullReferenceException when its first member is read.
            var t = (CatStateExtraTalk0)value;
            e.WriteRef<CatController>(t.Controller);
            e.Write(t.TimeOffset);
            e.Write(t.Normalize);
            // The enum is stored as its underlying int. Renumbering or reordering SoundType
            // members changes what already saved data turns into when it is read back.
            e.Write((int) t.SoundType);
            e.Write(t.AnimationName);
            e.Write(t.AnimationCircled);
            e.Write(t.SoundLooped);
        }

        /// <summary>
        /// Must read in the same order Serialize writes. A mismatch does not fail at this point; it
        /// silently assigns the wrong bytes to the fields that follow.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            var t = (CatStateExtraTalk0)value;
            t.Controller = e.ReadRef<CatController>();
            t.TimeOffset = e.Read<System.Single>();
            t.Normalize = e.Read<System.Boolean>();
            // Casts the stored int back without a range check, so a value with no named SoundType
            // member still becomes a SoundType value.
            t.SoundType = (RenriNex.Objects.Behaviors.States.SoundType) e.Read<int>();
            t.AnimationName = e.ReadString();
            t.AnimationCircled = e.Read<System.Boolean>();
            t.SoundLooped = e.Read<System.Boolean>();
        }
    }

    /// <summary>
    /// Same layout and field order as the CatStateExtraTalk0 helper. Both must change together if
    /// the shared fields change.
    /// </summary>
    public class ExtensionSerializerIvanGuiCatStateExtraTalk1: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new CatStateExtraTalk1();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Controller", "Ivan.Gui.CatController", typeof(CatController), null);
            e.AddProperty("TimeOffset", "System.Single", typeof(System.Single), null);
            e.AddProperty("Normalize", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
            e.AddProperty("AnimationName", "System.String", typeof(System.String), null);
            e.AddProperty("AnimationCircled", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("SoundLooped", "System.Boolean", typeof(System.Boolean), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            var targettyped = new CatStateExtraTalk1();
            CloneMembers(value, targettyped, e);
            return targettyped;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var sourcetyped = source as CatStateExtraTalk1;
            var targettyped = target as CatStateExtraTalk1;
            if (sourcetyped == null) return;
            if (targettyped == null) return;
            // Registered before the controller reference is cloned, as in the other helpers.
            e.RegisterClone(source, targettyped);
            targettyped.Controller = e.CloneRef<CatController>(sourcetyped.Controller);
            targettyped.TimeOffset = sourcetyped.TimeOffset;
            targettyped.Normalize = sourcetyped.Normalize;
            targettyped.SoundType = sourcetyped.SoundType;
            targettyped.AnimationName = sourcetyped.AnimationName;
            targettyped.AnimationCircled = sourcetyped.AnimationCircled;
            targettyped.SoundLooped = sourcetyped.SoundLooped;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var t = (CatStateExtraTalk1)value;
            e.WriteRef<CatController>(t.Controller);
            e.Write(t.TimeOffset);
            e.Write(t.Normalize);
            // Stored as int, like in the CatStateExtraTalk0 helper, so a SoundType renumbering
            // affects both.
            e.Write((int) t.SoundType);
            e.Write(t.AnimationName);
            e.Write(t.AnimationCircled);
            e.Write(t.SoundLooped);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var t = (CatStateExtraTalk1)value;
            t.Controller = e.ReadRef<CatController>();
            t.TimeOffset = e.Read<System.Single>();
            t.Normalize = e.Read<System.Boolean>();
            t.SoundType = (RenriNex.Objects.Behaviors.States.SoundType) e.Read<int>();
            t.AnimationName = e.ReadString();
            t.AnimationCircled = e.Read<System.Boolean>();
            t.SoundLooped = e.Read<System.Boolean>();
        }
    }

#if ABSENT_TARGETS
    /// <summary>
    /// Only the Loaded flag is stored for this behavior. Any other state it holds is neither
    /// written nor copied here.
    /// </summary>
    public class ExtensionSerializerIvanGuiEndLevelBehavior: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new EndLevelBehavior();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Loaded", "System.Boolean", typeof(System.Boolean), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            var targettyped = new EndLevelBehavior();
            CloneMembers(value, targettyped, e);
            return targettyped;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var sourcetyped = source as EndLevelBehavior;
            var targettyped = target as EndLevelBehavior;
            if (sourcetyped == null) return;
            if (targettyped == null) return;
            e.RegisterClone(source, targettyped);
            targettyped.Loaded = sourcetyped.Loaded;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var t = (EndLevelBehavior)value;
            // A single bool, so the matching Deserialize must read exactly one bool and nothing
            // more.
            e.Write(t.Loaded);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var t = (EndLevelBehavior)value;
            t.Loaded = e.Read<System.Boolean>();
        }
    }

    /// <summary>
    /// Holds only a reference to the internal options. The options object itself is written by its
    /// own helper.
    /// </summary>
    public class ExtensionSerializerIvanGuiEndLevelSharedOptions: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new EndLevelSharedOptions();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("InternalOptions", "Ivan.Gui.EndLevelInternalOptions", typeof(EndLevelInternalOptions), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            var targettyped = new EndLevelSharedOptions();
            CloneMembers(value, targettyped, e);
            return targettyped;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var sourcetyped = source as EndLevelSharedOptions;
            var targettyped = target as EndLevelSharedOptions;
            if (sourcetyped == null) return;
            if (targettyped == null) return;
            e.RegisterClone(source, targettyped);
            // Cloned as a reference, so when the internal options are reached through several
            // paths they go through the same clone context.
            targettyped.InternalOptions = e.CloneRef<EndLevelInternalOptions>(sourcetyped.InternalOptions);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var t = (EndLevelSharedOptions)value;
            // Written as a reference rather than inline, matching ReadRef in Deserialize.
            e.WriteRef<EndLevelInternalOptions>(t.InternalOptions);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var t = (EndLevelSharedOptions)value;
            t.InternalOptions = e.ReadRef<EndLevelInternalOptions>();
        }
    }

    /// <summary>
    /// Fifteen fields in a fixed order: three stars, three particle dummies, two sound dummies,
    /// three text items, two events and two image names.
    /// </summary>
    public class ExtensionSerializerIvanGuiEndLevelInternalOptions: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new EndLevelInternalOptions();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Star0", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(global::RenriNex.Objects.Models.Abstracts.VisualObject), null);
            e.AddProperty("Star1", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(global::RenriNex.Objects.Models.Abstracts.VisualObject), null);
            e.AddProperty("Star2", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(global::RenriNex.Objects.Models.Abstracts.VisualObject), null);
            e.AddProperty("Particles0", "RenriNex.Objects.Models.Entities.Dummy", typeof(Dummy), null);
            e.AddProperty("Particles1", "RenriNex.Objects.Models.Entities.Dummy", typeof(Dummy), null);
            e.AddProperty("Particles2", "RenriNex.Objects.Models.Entities.Dummy", typeof(Dummy), null);
            e.AddProperty("SoundStar", "RenriNex.Objects.Models.Entities.Dummy", typeof(Dummy), null);
            e.AddProperty("SoundScore", "RenriNex.Objects.Models.Entities.Dummy", typeof(Dummy), null);
            e.AddProperty("Time", "RenriNex.Objects.Models.Entities.TextItem", typeof(TextItem), null);
            e.AddProperty("Time1", "RenriNex.Objects.Models.Entities.TextItem", typeof(TextItem), null);
            e.AddProperty("Score", "RenriNex.Objects.Models.Entities.TextItem", typeof(TextItem), null);
            e.AddProperty("OnStart", "RenriNex.Objects.Models.Events.Event", typeof(global::RenriNex.Objects.Models.Events.Event), null);
            e.AddProperty("OnFinish", "RenriNex.Objects.Models.Events.Event", typeof(global::RenriNex.Objects.Models.Events.Event), null);
            e.AddProperty("StarsEnabledImageName", "System.String", typeof(System.String), null);
            e.AddProperty("StarsDisabledImageName", "System.String", typeof(System.String), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            var targettyped = new EndLevelInternalOptions();
            CloneMembers(value, targettyped, e);
            return targettyped;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var sourcetyped = source as EndLevelInternalOptions;
            var targettyped = target as EndLevelInternalOptions;
            if (sourcetyped == null) return;
            if (targettyped == null) return;
            // Registered first, so the many reference fields below are cloned with this copy
            // already known to the context.
            e.RegisterClone(source, targettyped);
            targettyped.Star0 = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(sourcetyped.Star0);
            targettyped.Star1 = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(sourcetyped.Star1);
            targettyped.Star2 = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(sourcetyped.Star2);
            targettyped.Particles0 = e.CloneRef<Dummy>(sourcetyped.Particles0);
            targettyped.Particles1 = e.CloneRef<Dummy>(sourcetyped.Particles1);
            targettyped.Particles2 = e.CloneRef<Dummy>(sourcetyped.Particles2);
            targettyped.SoundStar = e.CloneRef<Dummy>(sourcetyped.SoundStar);
            targettyped.SoundScore = e.CloneRef<Dummy>(sourcetyped.SoundScore);
            targettyped.Time = e.CloneRef<TextItem>(sourcetyped.Time);
            targettyped.Time1 = e.CloneRef<TextItem>(sourcetyped.Time1);
            targettyped.Score = e.CloneRef<TextItem>(sourcetyped.Score);
            // Events use CloneUrl, unlike the other members, which use CloneRef. Serialize and
            // Deserialize likewise use the Url forms for these two fields, so all three must stay
            // paired.
            targettyped.OnStart = e.CloneUrl<global::RenriNex.Objects.Models.Events.Event>(sourcetyped.OnStart);
            targettyped.OnFinish = e.CloneUrl<global::RenriNex.Objects.Models.Events.Event>(sourcetyped.OnFinish);
            targettyped.StarsEnabledImageName = sourcetyped.StarsEnabledImageName;
            targettyped.StarsDisabledImageName = sourcetyped.StarsDisabledImageName;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var t = (EndLevelInternalOptions)value;
            // The Star0, Star1, Star2 order here is also the read order. Swapping two stars in
            // only one place exchanges them on load.
            e.WriteRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(t.Star0);
            e.WriteRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(t.Star1);
            e.WriteRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(t.Star2);
            e.WriteRef<Dummy>(t.Particles0);
            e.WriteRef<Dummy>(t.Particles1);
            e.WriteRef<Dummy>(t.Particles2);
            e.WriteRef<Dummy>(t.SoundStar);
            e.WriteRef<Dummy>(t.SoundScore);
            e.WriteRef<TextItem>(t.Time);
            e.WriteRef<TextItem>(t.Time1);
            e.WriteRef<TextItem>(t.Score);
            // Written with WriteUrl and read back with ReadUrl. Switching one side to the Ref form
            // breaks reading.
            e.WriteUrl<global::RenriNex.Objects.Models.Events.Event>(t.OnStart);
            e.WriteUrl<global::RenriNex.Objects.Models.Events.Event>(t.OnFinish);
            // Image names go last, after all references. Adding a field before them shifts where
            // they are read from.
            e.Write(t.StarsEnabledImageName);
            e.Write(t.StarsDisabledImageName);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var t = (EndLevelInternalOptions)value;
            t.Star0 = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>();
            t.Star1 = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>();
            t.Star2 = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>();
            t.Particles0 = e.ReadRef<Dummy>();
            t.Particles1 = e.ReadRef<Dummy>();
            t.Particles2 = e.ReadRef<Dummy>();
            t.SoundStar = e.ReadRef<Dummy>();
            t.SoundScore = e.ReadRef<Dummy>();
            t.Time = e.ReadRef<TextItem>();
            t.Time1 = e.ReadRef<TextItem>();
            t.Score = e.ReadRef<TextItem>();
            t.OnStart = e.ReadUrl<global::RenriNex.Objects.Models.Events.Event>();
            t.OnFinish = e.ReadUrl<global::RenriNex.Objects.Models.Events.Event>();
            t.StarsEnabledImageName = e.ReadString();
            t.StarsDisabledImageName = e.ReadString();
        }
    }

    /// <summary>
    /// Same single-flag layout as the EndLevelBehavior helper.
    /// </summary>
    public class ExtensionSerializerIvanGuiPlayersSwitcherBehavior: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new PlayersSwitcherBehavior();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Loaded", "System.Boolean", typeof(System.Boolean), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            var targettyped = new PlayersSwitcherBehavior();
            CloneMembers(value, targettyped, e);
            return targettyped;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var sourcetyped = source as PlayersSwitcherBehavior;
            var targettyped = target as PlayersSwitcherBehavior;
            if (sourcetyped == null) return;
            if (targettyped == null) return;
            e.RegisterClone(source, targettyped);
            targettyped.Loaded = sourcetyped.Loaded;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var t = (PlayersSwitcherBehavior)value;
            // One bool only; it must match the single Read in Deserialize.
            e.Write(t.Loaded);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var t = (PlayersSwitcherBehavior)value;
            t.Loaded = e.Read<System.Boolean>();
        }
    }

    /// <summary>
    /// Holds only a reference to PlayersSwitcherInternalOptions, whose own fields are handled
    /// elsewhere.
    /// </summary>
    public class ExtensionSerializerIvanGuiPlayersSwitcherSharedOptions: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new PlayersSwitcherSharedOptions();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("InternalOptions", "Ivan.Gui.PlayersSwitcherInternalOptions", typeof(PlayersSwitcherInternalOptions), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            var targettyped = new PlayersSwitcherSharedOptions();
            CloneMembers(value, targettyped, e);
            return targettyped;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var sourcetyped = source as PlayersSwitcherSharedOptions;
            var targettyped = target as PlayersSwitcherSharedOptions;
            if (sourcetyped == null) return;
            if (targettyped == null) return;
            e.RegisterClone(source, targettyped);
            // Cloned as a reference so it goes through the same clone context as the rest of the
            // copied objects.
            targettyped.InternalOptions = e.CloneRef<PlayersSwitcherInternalOptions>(sourcetyped.InternalOptions);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var t = (PlayersSwitcherSharedOptions)value;
            // Written as a reference, matching ReadRef in Deserialize.
            e.WriteRef<PlayersSwitcherInternalOptions>(t.InternalOptions);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var t = (PlayersSwitcherSharedOptions)value;
            t.InternalOptions = e.ReadRef<PlayersSwitcherInternalOptions>();
        }
    }
#endif
}
