/*
 * Two classes give the scene component models RgbTransform and SceneFocusComponent a hand-written
 * path through the engine's static serialization. For each type, one class creates an empty
 * instance, describes the stored properties in a header, deep-copies an instance, and writes or
 * reads its members to and from a stream. SerializeHeader, Serialize and Deserialize follow one
 * fixed member sequence per type, and CloneMembers covers the same members, so the four methods
 * form one contract. Plain values and strings are copied or written directly. Object references,
 * arrays, lists, string-keyed dictionaries and events go through the CloneArgs, SerializeWriter
 * and SerializeReader helpers passed in. Deserialize fills an instance it is handed instead of
 * creating one, which pairs it with Instanciate.
 */
namespace RenriNex.SerializerBooster {
    /// <summary>
    /// Handles RgbTransform. Its stored members are the 13 members it shares with the other class
    /// here, plus Entries and SelectedIndex, which come right after Name in every sequence, for 15
    /// in all.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsComponentsRgbTransform : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator {
        /// <summary>
        /// Deserialize casts its argument to exactly this type, so the empty object built here is
        /// an instance it can fill.
        /// </summary>
        public object Instanciate() {
            // Uses the parameterless constructor, so every member starts at whatever defaults
            // RgbTransform gives it until Deserialize or CloneMembers overwrites them.
            return new RenriNex.Objects.Models.Components.RgbTransform();
        }
        
        /// <summary>
        /// Declares the 15 stored properties by name, type name and Type, in the same order
        /// Serialize writes them. Adding, removing or moving a member here needs the matching
        /// change in Serialize, Deserialize and CloneMembers.
        /// </summary>
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e) {
            e.AddProperty("Expanded", "System.Boolean", typeof(bool), null);
            e.AddProperty("Visible", "System.Boolean", typeof(bool), null);
            e.AddProperty("Locked", "System.Boolean", typeof(bool), null);
            e.AddProperty("Behavior", "System.String", typeof(string), null);
            e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions), null);
            e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel), null);
            e.AddProperty("EnableBehavior", "System.Boolean", typeof(bool), null);
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
            e.AddProperty("Id", "System.String", typeof(string), null);
            e.AddProperty("Name", "System.String", typeof(string), null);
            // Entries is declared as an array of RgbTransformEntry, matching the array helpers
            // used for it in cloning, writing and reading.
            e.AddProperty("Entries", "RenriNex.Objects.Models.Components.RgbTransformEntry[]", typeof(RenriNex.Objects.Models.Components.RgbTransformEntry[]), null);
            e.AddProperty("SelectedIndex", "System.Int32", typeof(int), null);
            e.AddProperty("Object", "RenriNex.Objects.Models.Abstracts.BasicSceneObject", typeof(RenriNex.Objects.Models.Abstracts.BasicSceneObject), null);
            // Components is the only property given a factory instead of null. Each call of the
            // lambda builds a fresh empty list, so no two callers share one list instance.
            e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>), new System.Func<object>(() => {
                return new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>();
                    }));
            e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(System.Collections.Generic.Dictionary<string, RenriNex.Objects.Models.Abstracts.ComponentsGroup>), null);
        }
        
        /// <summary>
        /// Returns null for null input. Otherwise it builds a new RgbTransform and lets
        /// CloneMembers fill it, so the copy always has this exact type. If value is some other
        /// type, CloneMembers returns early and the copy stays at constructor defaults.
        /// </summary>
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e) {
            if ((value == null)) {
                return null;
            }
            RenriNex.Objects.Models.Components.RgbTransform result = new RenriNex.Objects.Models.Components.RgbTransform();
            // CloneMembers gets both the original and the new object so that it can register the
            // pair before copying anything.
            this.CloneMembers(value, result, e);
            return result;
        }
        
        /// <summary>
        /// Copies every stored member from source to target. Both arguments are checked with as, so
        /// a null or differently typed argument on either side ends the call with nothing copied
        /// and nothing registered.
        /// </summary>
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
            RenriNex.Objects.Models.Components.RgbTransform sourceTemp = source as RenriNex.Objects.Models.Components.RgbTransform;
            RenriNex.Objects.Models.Components.RgbTransform targetTemp = target as RenriNex.Objects.Models.Components.RgbTransform;
            if ((sourceTemp == null)) {
                return;
            }
            if ((targetTemp == null)) {
                return;
            }
            // The pair is recorded before any CloneRef, CloneRefArray, CloneRefList or
            // CloneStringRefDictionary call runs, so those nested clones run with it already in e.
            // Moving this line lower would let them run before the pair exists.
            e.RegisterClone(source, targetTemp);
            ((RenriNex.Objects.Models.Components.ObjectComponent)(targetTemp)).Expanded = ((RenriNex.Objects.Models.Components.ObjectComponent)(sourceTemp)).Expanded;
            ((RenriNex.Objects.Models.Components.ObjectComponent)(targetTemp)).Visible = ((RenriNex.Objects.Models.Components.ObjectComponent)(sourceTemp)).Visible;
            ((RenriNex.Objects.Models.Components.ObjectComponent)(targetTemp)).Locked = ((RenriNex.Objects.Models.Components.ObjectComponent)(sourceTemp)).Locked;
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(targetTemp)).Behavior = ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(sourceTemp)).Behavior;
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(targetTemp)).BehaviorOptions = e.CloneRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(sourceTemp)).BehaviorOptions);
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(targetTemp)).NativeDataModel = e.CloneRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(sourceTemp)).NativeDataModel);
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(targetTemp)).EnableBehavior = ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(sourceTemp)).EnableBehavior;
            ((RenriNex.Objects.Models.Abstracts.BasicObject)(targetTemp)).MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(((RenriNex.Objects.Models.Abstracts.BasicObject)(sourceTemp)).MetaData);
            ((RenriNex.Objects.Models.Abstracts.BasicObject)(targetTemp)).Id = ((RenriNex.Objects.Models.Abstracts.BasicObject)(sourceTemp)).Id;
            ((RenriNex.Objects.Models.Abstracts.BasicObject)(targetTemp)).Name = ((RenriNex.Objects.Models.Abstracts.BasicObject)(sourceTemp)).Name;
            // Entries and SelectedIndex are reached without a cast because they are declared on
            // RgbTransform itself. The other members go through casts to the base type that holds
            // them, which binds each access to that declaration even if a same-named member is
            // hidden further down.
            targetTemp.Entries = e.CloneRefArray<RenriNex.Objects.Models.Components.RgbTransformEntry>(sourceTemp.Entries);
            // Value members such as this int and the booleans are copied by assignment. Strings
            // such as Behavior, Id and Name are shared between source and copy, which is harmless
            // because .NET strings are immutable.
            targetTemp.SelectedIndex = sourceTemp.SelectedIndex;
            ((RenriNex.Objects.Models.Components.ObjectComponent)(targetTemp)).Object = e.CloneRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(((RenriNex.Objects.Models.Components.ObjectComponent)(sourceTemp)).Object);
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(targetTemp)).Components = e.CloneRefList<RenriNex.Objects.Models.Components.ObjectComponent>(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(sourceTemp)).Components);
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(targetTemp)).ComponentsGroups = e.CloneStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(sourceTemp)).ComponentsGroups);
        }
        
        /// <summary>
        /// Writes the 15 members in header order. The direct cast throws InvalidCastException for a
        /// value of another type, and a null value fails with NullReferenceException at the first
        /// member read. CloneMembers, by contrast, returns quietly in both cases.
        /// </summary>
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) {
            RenriNex.Objects.Models.Components.RgbTransform valueTemp = ((RenriNex.Objects.Models.Components.RgbTransform)(value));
            e.Write(((RenriNex.Objects.Models.Components.ObjectComponent)(valueTemp)).Expanded);
            e.Write(((RenriNex.Objects.Models.Components.ObjectComponent)(valueTemp)).Visible);
            e.Write(((RenriNex.Objects.Models.Components.ObjectComponent)(valueTemp)).Locked);
            // Behavior, Id and Name go through plain Write as strings, while the model-typed
            // members use WriteRef.
            e.Write(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(valueTemp)).Behavior);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(valueTemp)).BehaviorOptions);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(valueTemp)).NativeDataModel);
            e.Write(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(valueTemp)).EnableBehavior);
            e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(((RenriNex.Objects.Models.Abstracts.BasicObject)(valueTemp)).MetaData);
            e.Write(((RenriNex.Objects.Models.Abstracts.BasicObject)(valueTemp)).Id);
            e.Write(((RenriNex.Objects.Models.Abstracts.BasicObject)(valueTemp)).Name);
            // Entries uses the array writer, which Deserialize pairs with ReadRefArray1; the two
            // must stay matched.
            e.WriteRefArray<RenriNex.Objects.Models.Components.RgbTransformEntry>(valueTemp.Entries);
            // Order example: SelectedIndex is the twelfth value written, after the Entries array
            // and before Object. If only this method moved it ahead of Entries, Deserialize would
            // hand the integer's data to ReadRefArray1, and every later read would be shifted.
            e.Write(valueTemp.SelectedIndex);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(((RenriNex.Objects.Models.Components.ObjectComponent)(valueTemp)).Object);
            e.WriteRefList<RenriNex.Objects.Models.Components.ObjectComponent>(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(valueTemp)).Components);
            // The dictionary is the last value in the stream. A member added to RgbTransform must
            // be written at the same position here as it is read in Deserialize.
            e.WriteStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(valueTemp)).ComponentsGroups);
        }
        
        /// <summary>
        /// Reads into an existing RgbTransform in exactly the order Serialize wrote, one read per
        /// member. Each read must match its write in kind: Read&lt;bool&gt; for each boolean,
        /// ReadString for each string, and ReadRef for each WriteRef.
        /// </summary>
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
            // As in Serialize, a value of another type throws at this cast before any member is
            // touched.
            RenriNex.Objects.Models.Components.RgbTransform valueTemp = ((RenriNex.Objects.Models.Components.RgbTransform)(value));
            ((RenriNex.Objects.Models.Components.ObjectComponent)(valueTemp)).Expanded = e.Read<bool>();
            ((RenriNex.Objects.Models.Components.ObjectComponent)(valueTemp)).Visible = e.Read<bool>();
            ((RenriNex.Objects.Models.Components.ObjectComponent)(valueTemp)).Locked = e.Read<bool>();
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(valueTemp)).Behavior = e.ReadString();
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(valueTemp)).BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(valueTemp)).NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(valueTemp)).EnableBehavior = e.Read<bool>();
            ((RenriNex.Objects.Models.Abstracts.BasicObject)(valueTemp)).MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
            ((RenriNex.Objects.Models.Abstracts.BasicObject)(valueTemp)).Id = e.ReadString();
            ((RenriNex.Objects.Models.Abstracts.BasicObject)(valueTemp)).Name = e.ReadString();
            // Entries is read with ReadRefArray1, the counterpart used here for WriteRefArray.
            valueTemp.Entries = e.ReadRefArray1<RenriNex.Objects.Models.Components.RgbTransformEntry>();
            // Read<int> must stay between the Entries read and the Object read to mirror the write
            // order.
            valueTemp.SelectedIndex = e.Read<int>();
            ((RenriNex.Objects.Models.Components.ObjectComponent)(valueTemp)).Object = e.ReadRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>();
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(valueTemp)).Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(valueTemp)).ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
        }
    }
    
    /// <summary>
    /// Handles SceneFocusComponent. Its five own members, three Event references and two booleans,
    /// come first in every sequence. They are followed by the same 13 inherited members as in the
    /// RgbTransform class above, for 18 in all.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsComponentsSceneFocusComponent : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator {
        /// <summary>
        /// Deserialize casts its argument to this exact type, so this empty instance is one it can
        /// fill.
        /// </summary>
        public object Instanciate() {
            return new RenriNex.Objects.Models.Components.SceneFocusComponent();
        }
        
        /// <summary>
        /// Declares the 18 properties in the order Serialize writes them, with the three Event
        /// properties at the head of the list.
        /// </summary>
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e) {
            e.AddProperty("GotFocus", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
            e.AddProperty("LostFocus", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
            e.AddProperty("Pressed", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
            e.AddProperty("Enabled", "System.Boolean", typeof(bool), null);
            e.AddProperty("IgnoreInteractionFilter", "System.Boolean", typeof(bool), null);
            e.AddProperty("Expanded", "System.Boolean", typeof(bool), null);
            e.AddProperty("Visible", "System.Boolean", typeof(bool), null);
            e.AddProperty("Locked", "System.Boolean", typeof(bool), null);
            e.AddProperty("Behavior", "System.String", typeof(string), null);
            e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions), null);
            e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel), null);
            e.AddProperty("EnableBehavior", "System.Boolean", typeof(bool), null);
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
            e.AddProperty("Id", "System.String", typeof(string), null);
            e.AddProperty("Name", "System.String", typeof(string), null);
            e.AddProperty("Object", "RenriNex.Objects.Models.Abstracts.BasicSceneObject", typeof(RenriNex.Objects.Models.Abstracts.BasicSceneObject), null);
            // As in the class above, only Components carries a factory, and it creates a fresh
            // empty list on each call.
            e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>), new System.Func<object>(() => {
                return new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>();
                    }));
            e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(System.Collections.Generic.Dictionary<string, RenriNex.Objects.Models.Abstracts.ComponentsGroup>), null);
        }
        
        /// <summary>
        /// Null in gives null out. Any other value gets a new SceneFocusComponent for CloneMembers
        /// to fill, and a value of another type leaves that new object at its defaults.
        /// </summary>
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e) {
            if ((value == null)) {
                return null;
            }
            // The new object is created before any member is copied, so CloneMembers can register
            // it as the copy of value.
            RenriNex.Objects.Models.Components.SceneFocusComponent result = new RenriNex.Objects.Models.Components.SceneFocusComponent();
            this.CloneMembers(value, result, e);
            return result;
        }
        
        /// <summary>
        /// Copies all 18 members. It returns early, with nothing copied or registered, if either
        /// argument is null or not a SceneFocusComponent.
        /// </summary>
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
            RenriNex.Objects.Models.Components.SceneFocusComponent sourceTemp = source as RenriNex.Objects.Models.Components.SceneFocusComponent;
            RenriNex.Objects.Models.Components.SceneFocusComponent targetTemp = target as RenriNex.Objects.Models.Components.SceneFocusComponent;
            if ((sourceTemp == null)) {
                return;
            }
            if ((targetTemp == null)) {
                return;
            }
            // Registering the pair first means the CloneUrl and CloneRef calls that follow run
            // with it already recorded in e.
            e.RegisterClone(source, targetTemp);
            // The three Event members go through CloneUrl rather than CloneRef, the same split
            // used by WriteUrl and ReadUrl below. When changing how one of them is handled, keep
            // the helper family the same in all three methods.
            targetTemp.GotFocus = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(sourceTemp.GotFocus);
            targetTemp.LostFocus = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(sourceTemp.LostFocus);
            targetTemp.Pressed = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(sourceTemp.Pressed);
            // Enabled and IgnoreInteractionFilter are booleans declared on SceneFocusComponent
            // itself, so they are copied by plain assignment without a cast.
            targetTemp.Enabled = sourceTemp.Enabled;
            targetTemp.IgnoreInteractionFilter = sourceTemp.IgnoreInteractionFilter;
            ((RenriNex.Objects.Models.Components.ObjectComponent)(targetTemp)).Expanded = ((RenriNex.Objects.Models.Components.ObjectComponent)(sourceTemp)).Expanded;
            ((RenriNex.Objects.Models.Components.ObjectComponent)(targetTemp)).Visible = ((RenriNex.Objects.Models.Components.ObjectComponent)(sourceTemp)).Visible;
            ((RenriNex.Objects.Models.Components.ObjectComponent)(targetTemp)).Locked = ((RenriNex.Objects.Models.Components.ObjectComponent)(sourceTemp)).Locked;
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(targetTemp)).Behavior = ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(sourceTemp)).Behavior;
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(targetTemp)).BehaviorOptions = e.CloneRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(sourceTemp)).BehaviorOptions);
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(targetTemp)).NativeDataModel = e.CloneRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(sourceTemp)).NativeDataModel);
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(targetTemp)).EnableBehavior = ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(sourceTemp)).EnableBehavior;
            ((RenriNex.Objects.Models.Abstracts.BasicObject)(targetTemp)).MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(((RenriNex.Objects.Models.Abstracts.BasicObject)(sourceTemp)).MetaData);
            ((RenriNex.Objects.Models.Abstracts.BasicObject)(targetTemp)).Id = ((RenriNex.Objects.Models.Abstracts.BasicObject)(sourceTemp)).Id;
            ((RenriNex.Objects.Models.Abstracts.BasicObject)(targetTemp)).Name = ((RenriNex.Objects.Models.Abstracts.BasicObject)(sourceTemp)).Name;
            ((RenriNex.Objects.Models.Components.ObjectComponent)(targetTemp)).Object = e.CloneRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(((RenriNex.Objects.Models.Components.ObjectComponent)(sourceTemp)).Object);
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(targetTemp)).Components = e.CloneRefList<RenriNex.Objects.Models.Components.ObjectComponent>(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(sourceTemp)).Components);
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(targetTemp)).ComponentsGroups = e.CloneStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(sourceTemp)).ComponentsGroups);
        }
        
        /// <summary>
        /// Writes the 18 members in header order. A wrongly typed value throws at the cast, and a
        /// null value throws at the first member access, instead of being skipped.
        /// </summary>
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) {
            RenriNex.Objects.Models.Components.SceneFocusComponent valueTemp = ((RenriNex.Objects.Models.Components.SceneFocusComponent)(value));
            // Events are written with WriteUrl and read back with ReadUrl in Deserialize, at the
            // same three leading positions.
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(valueTemp.GotFocus);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(valueTemp.LostFocus);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(valueTemp.Pressed);
            // Order example: Enabled is the fourth value and IgnoreInteractionFilter the fifth.
            // Swapping them here alone would not shift the stream, since both are booleans, but
            // each would silently take the other's value on reading.
            e.Write(valueTemp.Enabled);
            e.Write(valueTemp.IgnoreInteractionFilter);
            e.Write(((RenriNex.Objects.Models.Components.ObjectComponent)(valueTemp)).Expanded);
            e.Write(((RenriNex.Objects.Models.Components.ObjectComponent)(valueTemp)).Visible);
            e.Write(((RenriNex.Objects.Models.Components.ObjectComponent)(valueTemp)).Locked);
            e.Write(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(valueTemp)).Behavior);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(valueTemp)).BehaviorOptions);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(valueTemp)).NativeDataModel);
            e.Write(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(valueTemp)).EnableBehavior);
            e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(((RenriNex.Objects.Models.Abstracts.BasicObject)(valueTemp)).MetaData);
            e.Write(((RenriNex.Objects.Models.Abstracts.BasicObject)(valueTemp)).Id);
            e.Write(((RenriNex.Objects.Models.Abstracts.BasicObject)(valueTemp)).Name);
            // Object, Components and ComponentsGroups close the stream in the same order as for
            // RgbTransform.
            e.WriteRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(((RenriNex.Objects.Models.Components.ObjectComponent)(valueTemp)).Object);
            e.WriteRefList<RenriNex.Objects.Models.Components.ObjectComponent>(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(valueTemp)).Components);
            e.WriteStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(valueTemp)).ComponentsGroups);
        }
        
        /// <summary>
        /// Fills an existing SceneFocusComponent, such as one from Instanciate, with 18 reads that
        /// mirror Serialize step for step.
        /// </summary>
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
            RenriNex.Objects.Models.Components.SceneFocusComponent valueTemp = ((RenriNex.Objects.Models.Components.SceneFocusComponent)(value));
            // The three events are read back with ReadUrl, so the stream must have been written
            // with WriteUrl at these positions.
            valueTemp.GotFocus = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            valueTemp.LostFocus = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            valueTemp.Pressed = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            // The two booleans declared on SceneFocusComponent come before the inherited Expanded,
            // Visible and Locked, just as they were written.
            valueTemp.Enabled = e.Read<bool>();
            valueTemp.IgnoreInteractionFilter = e.Read<bool>();
            ((RenriNex.Objects.Models.Components.ObjectComponent)(valueTemp)).Expanded = e.Read<bool>();
            ((RenriNex.Objects.Models.Components.ObjectComponent)(valueTemp)).Visible = e.Read<bool>();
            ((RenriNex.Objects.Models.Components.ObjectComponent)(valueTemp)).Locked = e.Read<bool>();
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(valueTemp)).Behavior = e.ReadString();
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(valueTemp)).BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(valueTemp)).NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(valueTemp)).EnableBehavior = e.Read<bool>();
            ((RenriNex.Objects.Models.Abstracts.BasicObject)(valueTemp)).MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
            ((RenriNex.Objects.Models.Abstracts.BasicObject)(valueTemp)).Id = e.ReadString();
            ((RenriNex.Objects.Models.Abstracts.BasicObject)(valueTemp)).Name = e.ReadString();
            ((RenriNex.Objects.Models.Components.ObjectComponent)(valueTemp)).Object = e.ReadRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>();
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(valueTemp)).Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(valueTemp)).ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
        }
    }
}
