/*
 * Supplies the create, describe, clone, write and read hooks that the RenriNex static
 * serialization engine calls for five script node types: a rise node, a while loop, two for-loop
 * variants and a foreach. Each class follows the same pattern. Instanciate returns an empty node.
 * SerializeHeader lists the properties in the same order that Serialize writes them and
 * Deserialize reads them back. Clone creates a fresh node and fills it through CloneMembers.
 * Fields that hold other nodes or node arrays go through the engine's Ref helpers, while strings
 * and booleans are assigned or written directly.
 */
namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Handles ScriptNodeExecuteRise, the largest of the five layouts: an action name, parallel
    /// parameter name and value arrays, two node links, an Await flag and three identifying
    /// strings.
    /// </summary>
    public class ExtensionSerializerRenriNexScriptNativeExecutorScriptNodeExecuteRise : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        /// <summary>
        /// Returns a node with constructor defaults. Deserialize and CloneMembers fill an existing
        /// node like this one, so all field state comes from those methods.
        /// </summary>
        public object Instanciate()
        {
            return new RenriNex.Script.NativeExecutor.ScriptNodeExecuteRise();
        }

        /// <summary>
        /// Describes the nine properties by name, full type name and runtime Type, passing null as
        /// the fourth argument each time. The order here matches the order Serialize writes, so
        /// adding or reordering a property means changing this list, Serialize, Deserialize and
        /// CloneMembers together.
        /// </summary>
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            e.AddProperty("ActionName", "System.String", typeof(string), null);
            e.AddProperty("ParametersNames", "System.String[]", typeof(string[]), null);
            e.AddProperty("ParametersValues", "RenriNex.Script.NativeExecutor.ScriptNodeCalculation[]", typeof(RenriNex.Script.NativeExecutor.ScriptNodeCalculation[]), null);
            e.AddProperty("Next", "RenriNex.Script.NativeExecutor.ScriptNodeExecute", typeof(RenriNex.Script.NativeExecutor.ScriptNodeExecute), null);
            e.AddProperty("Procedure", "RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure", typeof(RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure), null);
            e.AddProperty("Await", "System.Boolean", typeof(bool), null);
            e.AddProperty("Id", "System.String", typeof(string), null);
            e.AddProperty("NodeId", "System.String", typeof(string), null);
            e.AddProperty("NodeName", "System.String", typeof(string), null);
        }
        /// <summary>
        /// A null input returns null without touching e. Otherwise a new node is built here and
        /// handed to CloneMembers as the target.
        /// </summary>
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if (value == null)
                return null;
            var value0 = new RenriNex.Script.NativeExecutor.ScriptNodeExecuteRise();
            this.CloneMembers(value, value0, e);
            return value0;
        }
        /// <summary>
        /// Both arguments are cast with as. If either one is not a ScriptNodeExecuteRise, the
        /// method returns without registering or assigning anything, and Clone then returns an
        /// unfilled new node.
        /// </summary>
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            var source0 = source as RenriNex.Script.NativeExecutor.ScriptNodeExecuteRise;
            var target0 = target as RenriNex.Script.NativeExecutor.ScriptNodeExecuteRise;
            if (source0 == null)
                return;
            if (target0 == null)
                return;
            // The source-to-target pairing is registered before any CloneRef or CloneRefArray call
            // below runs. Nested clones that reach this same source during the call can therefore
            // find the pairing already in place.
            e.RegisterClone(source, target0);
            // Plain assignment, so the target holds the same string instances as the source. .NET
            // strings are immutable, so sharing them cannot let one node change the other's text.
            target0.ActionName = source0.ActionName;
            // The string array goes through CloneStringArray instead of being assigned, unlike the
            // single string fields.
            target0.ParametersNames = e.CloneStringArray(source0.ParametersNames);
            // Node-typed fields are passed through e. The calculation array uses CloneRefArray and
            // the two single links use CloneRef, with the element type fixed by the property's
            // declared type.
            target0.ParametersValues = e.CloneRefArray(source0.ParametersValues);
            target0.Next = e.CloneRef(source0.Next);
            target0.Procedure = e.CloneRef(source0.Procedure);
            // Value-type bool, so assignment is a full copy.
            target0.Await = source0.Await;
            target0.Id = source0.Id;
            target0.NodeId = source0.NodeId;
            target0.NodeName = source0.NodeName;
        }
        /// <summary>
        /// Writes fields positionally with no names or tags. The reader has nothing to realign on,
        /// so the sequence here must match Deserialize call for call.
        /// </summary>
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            // This is a hard cast: a value of another type throws InvalidCastException. A null
            // value passes the cast, then throws NullReferenceException at the first field access.
            var value0 = (RenriNex.Script.NativeExecutor.ScriptNodeExecuteRise)value;
            e.Write(value0.ActionName);
            // The arrays use the array-specific writers and the links use WriteRef, matching the
            // ReadStringArray1, ReadRefArray1 and ReadRef calls in Deserialize.
            e.WriteStringArray(value0.ParametersNames);
            e.WriteRefArray(value0.ParametersValues);
            e.WriteRef(value0.Next);
            e.WriteRef(value0.Procedure);
            // Written through the generic Write with a bool; Deserialize reads it back with
            // Read<bool>, and the two must stay paired at this position.
            e.Write(value0.Await);
            e.Write(value0.Id);
            e.Write(value0.NodeId);
            e.Write(value0.NodeName);
        }

        /// <summary>
        /// Fills an existing node in place rather than creating one, reading in exactly the order
        /// Serialize wrote: string, string array, calculation array, two links, bool, then three
        /// strings.
        /// </summary>
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            var value0 = (RenriNex.Script.NativeExecutor.ScriptNodeExecuteRise)value;
            value0.ActionName = e.ReadString();
            value0.ParametersNames = e.ReadStringArray1();
            // The type arguments here must match the field types, ScriptNodeCalculation for the
            // array, ScriptNodeExecute for Next and ScriptNodeExecuteProcedure for Procedure, so
            // the declared types in SerializeHeader, these reads and the node's fields all line
            // up.
            value0.ParametersValues = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNodeCalculation>();
            value0.Next = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptNodeExecute>();
            value0.Procedure = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure>();
            value0.Await = e.Read<bool>();
            value0.Id = e.ReadString();
            value0.NodeId = e.ReadString();
            value0.NodeName = e.ReadString();
        }
    }

    /// <summary>
    /// Handles ScriptNodeWhileLoop. It has one calculation link for the condition, two execute
    /// links for the end and the body, and the three identifying strings shared by every node type
    /// here.
    /// </summary>
    public class ExtensionSerializerRenriNexScriptNativeExecutorScriptNodeWhileLoop : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Script.NativeExecutor.ScriptNodeWhileLoop();
        }

        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            // End is listed before Body. Serialize and Deserialize follow that same order, so
            // swapping the two here alone would leave the header out of step with the stream.
            e.AddProperty("Condition", "RenriNex.Script.NativeExecutor.ScriptNodeCalculation", typeof(RenriNex.Script.NativeExecutor.ScriptNodeCalculation), null);
            e.AddProperty("End", "RenriNex.Script.NativeExecutor.ScriptNodeExecute", typeof(RenriNex.Script.NativeExecutor.ScriptNodeExecute), null);
            e.AddProperty("Body", "RenriNex.Script.NativeExecutor.ScriptNodeExecute", typeof(RenriNex.Script.NativeExecutor.ScriptNodeExecute), null);
            e.AddProperty("Id", "System.String", typeof(string), null);
            e.AddProperty("NodeId", "System.String", typeof(string), null);
            e.AddProperty("NodeName", "System.String", typeof(string), null);
        }
        /// <summary>
        /// Same null handling and build-then-fill sequence as the other Clone methods, with a new
        /// ScriptNodeWhileLoop as the target.
        /// </summary>
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if (value == null)
                return null;
            var value0 = new RenriNex.Script.NativeExecutor.ScriptNodeWhileLoop();
            this.CloneMembers(value, value0, e);
            return value0;
        }
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            var source0 = source as RenriNex.Script.NativeExecutor.ScriptNodeWhileLoop;
            var target0 = target as RenriNex.Script.NativeExecutor.ScriptNodeWhileLoop;
            if (source0 == null)
                return;
            if (target0 == null)
                return;
            // As in each CloneMembers here, a type mismatch on either argument returns before
            // registration. When both match, registration comes before the three CloneRef calls.
            e.RegisterClone(source, target0);
            target0.Condition = e.CloneRef(source0.Condition);
            target0.End = e.CloneRef(source0.End);
            target0.Body = e.CloneRef(source0.Body);
            target0.Id = source0.Id;
            target0.NodeId = source0.NodeId;
            target0.NodeName = source0.NodeName;
        }
        /// <summary>
        /// Stream layout: three refs (Condition, End, Body) followed by three strings. A hard cast
        /// at the start means a wrong type or null throws, as in the Rise serializer.
        /// </summary>
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            var value0 = (RenriNex.Script.NativeExecutor.ScriptNodeWhileLoop)value;
            e.WriteRef(value0.Condition);
            e.WriteRef(value0.End);
            e.WriteRef(value0.Body);
            e.Write(value0.Id);
            e.Write(value0.NodeId);
            e.Write(value0.NodeName);
        }

        /// <summary>
        /// Reads the three links with ReadRef, typed to match the header, then the three strings,
        /// which fill a node created elsewhere.
        /// </summary>
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            var value0 = (RenriNex.Script.NativeExecutor.ScriptNodeWhileLoop)value;
            value0.Condition = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptNodeCalculation>();
            value0.End = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptNodeExecute>();
            value0.Body = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptNodeExecute>();
            value0.Id = e.ReadString();
            value0.NodeId = e.ReadString();
            value0.NodeName = e.ReadString();
        }
    }

    /// <summary>
    /// Handles ScriptNodeForLoop, whose layout is two calculation links for the bounds, a constant
    /// link for the index, end and body links and the identifying strings. It has the same fields
    /// and order as the ScriptNodeFor serializer below.
    /// </summary>
    public class ExtensionSerializerRenriNexScriptNativeExecutorScriptNodeForLoop : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Script.NativeExecutor.ScriptNodeForLoop();
        }

        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            // From and To are calculations, while Index is declared as ScriptNodeConstant, so it
            // is read back with ReadRef<ScriptNodeConstant> rather than as a calculation.
            e.AddProperty("From", "RenriNex.Script.NativeExecutor.ScriptNodeCalculation", typeof(RenriNex.Script.NativeExecutor.ScriptNodeCalculation), null);
            e.AddProperty("To", "RenriNex.Script.NativeExecutor.ScriptNodeCalculation", typeof(RenriNex.Script.NativeExecutor.ScriptNodeCalculation), null);
            e.AddProperty("Index", "RenriNex.Script.NativeExecutor.ScriptNodeConstant", typeof(RenriNex.Script.NativeExecutor.ScriptNodeConstant), null);
            e.AddProperty("End", "RenriNex.Script.NativeExecutor.ScriptNodeExecute", typeof(RenriNex.Script.NativeExecutor.ScriptNodeExecute), null);
            e.AddProperty("Body", "RenriNex.Script.NativeExecutor.ScriptNodeExecute", typeof(RenriNex.Script.NativeExecutor.ScriptNodeExecute), null);
            e.AddProperty("Id", "System.String", typeof(string), null);
            e.AddProperty("NodeId", "System.String", typeof(string), null);
            e.AddProperty("NodeName", "System.String", typeof(string), null);
        }
        /// <summary>
        /// A null input returns null. Otherwise a new ScriptNodeForLoop becomes the target for
        /// CloneMembers.
        /// </summary>
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if (value == null)
                return null;
            var value0 = new RenriNex.Script.NativeExecutor.ScriptNodeForLoop();
            this.CloneMembers(value, value0, e);
            return value0;
        }
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            var source0 = source as RenriNex.Script.NativeExecutor.ScriptNodeForLoop;
            var target0 = target as RenriNex.Script.NativeExecutor.ScriptNodeForLoop;
            if (source0 == null)
                return;
            if (target0 == null)
                return;
            // Registers the pair, then clones the five node links in the same order as the header.
            // The three strings are shared by plain assignment.
            e.RegisterClone(source, target0);
            target0.From = e.CloneRef(source0.From);
            target0.To = e.CloneRef(source0.To);
            target0.Index = e.CloneRef(source0.Index);
            target0.End = e.CloneRef(source0.End);
            target0.Body = e.CloneRef(source0.Body);
            target0.Id = source0.Id;
            target0.NodeId = source0.NodeId;
            target0.NodeName = source0.NodeName;
        }
        /// <summary>
        /// Writes five refs and then three strings. Deserialize consumes exactly eight values in
        /// this order, so a missing or extra write here shifts every later read.
        /// </summary>
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            var value0 = (RenriNex.Script.NativeExecutor.ScriptNodeForLoop)value;
            e.WriteRef(value0.From);
            e.WriteRef(value0.To);
            e.WriteRef(value0.Index);
            e.WriteRef(value0.End);
            e.WriteRef(value0.Body);
            e.Write(value0.Id);
            e.Write(value0.NodeId);
            e.Write(value0.NodeName);
        }

        /// <summary>
        /// The reads mirror Serialize one for one: From, To, Index, End, Body, then Id, NodeId and
        /// NodeName.
        /// </summary>
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            var value0 = (RenriNex.Script.NativeExecutor.ScriptNodeForLoop)value;
            value0.From = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptNodeCalculation>();
            value0.To = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptNodeCalculation>();
            value0.Index = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptNodeConstant>();
            value0.End = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptNodeExecute>();
            value0.Body = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptNodeExecute>();
            value0.Id = e.ReadString();
            value0.NodeId = e.ReadString();
            value0.NodeName = e.ReadString();
        }
    }

    /// <summary>
    /// Handles ScriptNodeFor with the same eight-property layout and order as the ScriptNodeForLoop
    /// serializer. Only the concrete node type differs, so a change to either layout has to be
    /// applied to both classes separately.
    /// </summary>
    public class ExtensionSerializerRenriNexScriptNativeExecutorScriptNodeFor : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Script.NativeExecutor.ScriptNodeFor();
        }

        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            // Property names, declared types and order are identical to the ScriptNodeForLoop
            // header.
            e.AddProperty("From", "RenriNex.Script.NativeExecutor.ScriptNodeCalculation", typeof(RenriNex.Script.NativeExecutor.ScriptNodeCalculation), null);
            e.AddProperty("To", "RenriNex.Script.NativeExecutor.ScriptNodeCalculation", typeof(RenriNex.Script.NativeExecutor.ScriptNodeCalculation), null);
            e.AddProperty("Index", "RenriNex.Script.NativeExecutor.ScriptNodeConstant", typeof(RenriNex.Script.NativeExecutor.ScriptNodeConstant), null);
            e.AddProperty("End", "RenriNex.Script.NativeExecutor.ScriptNodeExecute", typeof(RenriNex.Script.NativeExecutor.ScriptNodeExecute), null);
            e.AddProperty("Body", "RenriNex.Script.NativeExecutor.ScriptNodeExecute", typeof(RenriNex.Script.NativeExecutor.ScriptNodeExecute), null);
            e.AddProperty("Id", "System.String", typeof(string), null);
            e.AddProperty("NodeId", "System.String", typeof(string), null);
            e.AddProperty("NodeName", "System.String", typeof(string), null);
        }
        /// <summary>
        /// Returns null for null input; otherwise it builds a ScriptNodeFor and fills it through
        /// CloneMembers.
        /// </summary>
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if (value == null)
                return null;
            var value0 = new RenriNex.Script.NativeExecutor.ScriptNodeFor();
            this.CloneMembers(value, value0, e);
            return value0;
        }
        /// <summary>
        /// Returns silently unless both source and target are ScriptNodeFor. Once both match, it
        /// registers the pair, clones the five links through CloneRef and assigns the three
        /// strings.
        /// </summary>
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            var source0 = source as RenriNex.Script.NativeExecutor.ScriptNodeFor;
            var target0 = target as RenriNex.Script.NativeExecutor.ScriptNodeFor;
            if (source0 == null)
                return;
            if (target0 == null)
                return;
            e.RegisterClone(source, target0);
            target0.From = e.CloneRef(source0.From);
            target0.To = e.CloneRef(source0.To);
            target0.Index = e.CloneRef(source0.Index);
            target0.End = e.CloneRef(source0.End);
            target0.Body = e.CloneRef(source0.Body);
            target0.Id = source0.Id;
            target0.NodeId = source0.NodeId;
            target0.NodeName = source0.NodeName;
        }
        /// <summary>
        /// A hard cast to ScriptNodeFor, then five WriteRef calls followed by three string writes.
        /// </summary>
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            var value0 = (RenriNex.Script.NativeExecutor.ScriptNodeFor)value;
            e.WriteRef(value0.From);
            e.WriteRef(value0.To);
            e.WriteRef(value0.Index);
            e.WriteRef(value0.End);
            e.WriteRef(value0.Body);
            e.Write(value0.Id);
            e.Write(value0.NodeId);
            e.Write(value0.NodeName);
        }

        /// <summary>
        /// Reads back the eight values in Serialize order into an existing ScriptNodeFor.
        /// </summary>
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            var value0 = (RenriNex.Script.NativeExecutor.ScriptNodeFor)value;
            value0.From = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptNodeCalculation>();
            value0.To = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptNodeCalculation>();
            value0.Index = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptNodeConstant>();
            value0.End = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptNodeExecute>();
            value0.Body = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptNodeExecute>();
            value0.Id = e.ReadString();
            value0.NodeId = e.ReadString();
            value0.NodeName = e.ReadString();
        }
    }

    /// <summary>
    /// Handles ScriptNodeForeach: a calculation link for the source collection, a constant link for
    /// the item, end and body links, and the identifying strings.
    /// </summary>
    public class ExtensionSerializerRenriNexScriptNativeExecutorScriptNodeForeach : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Script.NativeExecutor.ScriptNodeForeach();
        }

        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            // Array is declared as a calculation and Item as a constant. The same pair of types
            // appears again in the ReadRef calls in Deserialize.
            e.AddProperty("Array", "RenriNex.Script.NativeExecutor.ScriptNodeCalculation", typeof(RenriNex.Script.NativeExecutor.ScriptNodeCalculation), null);
            e.AddProperty("Item", "RenriNex.Script.NativeExecutor.ScriptNodeConstant", typeof(RenriNex.Script.NativeExecutor.ScriptNodeConstant), null);
            e.AddProperty("End", "RenriNex.Script.NativeExecutor.ScriptNodeExecute", typeof(RenriNex.Script.NativeExecutor.ScriptNodeExecute), null);
            e.AddProperty("Body", "RenriNex.Script.NativeExecutor.ScriptNodeExecute", typeof(RenriNex.Script.NativeExecutor.ScriptNodeExecute), null);
            e.AddProperty("Id", "System.String", typeof(string), null);
            e.AddProperty("NodeId", "System.String", typeof(string), null);
            e.AddProperty("NodeName", "System.String", typeof(string), null);
        }
        /// <summary>
        /// Returns null for null input; otherwise it builds a ScriptNodeForeach and fills it
        /// through CloneMembers.
        /// </summary>
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if (value == null)
                return null;
            var value0 = new RenriNex.Script.NativeExecutor.ScriptNodeForeach();
            this.CloneMembers(value, value0, e);
            return value0;
        }
        /// <summary>
        /// When both arguments are ScriptNodeForeach, it registers the pair, clones the four node
        /// links and shares the three strings. Any other input leaves the target untouched.
        /// </summary>
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            var source0 = source as RenriNex.Script.NativeExecutor.ScriptNodeForeach;
            var target0 = target as RenriNex.Script.NativeExecutor.ScriptNodeForeach;
            if (source0 == null)
                return;
            if (target0 == null)
                return;
            e.RegisterClone(source, target0);
            target0.Array = e.CloneRef(source0.Array);
            target0.Item = e.CloneRef(source0.Item);
            target0.End = e.CloneRef(source0.End);
            target0.Body = e.CloneRef(source0.Body);
            target0.Id = source0.Id;
            target0.NodeId = source0.NodeId;
            target0.NodeName = source0.NodeName;
        }
        /// <summary>
        /// Stream layout: four refs (Array, Item, End, Body) followed by three strings.
        /// </summary>
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            var value0 = (RenriNex.Script.NativeExecutor.ScriptNodeForeach)value;
            e.WriteRef(value0.Array);
            e.WriteRef(value0.Item);
            e.WriteRef(value0.End);
            e.WriteRef(value0.Body);
            e.Write(value0.Id);
            e.Write(value0.NodeId);
            e.Write(value0.NodeName);
        }

        /// <summary>
        /// Reads the seven values in the order Serialize wrote them. A node written by a different
        /// serializer layout would be misread, because no field names are stored in the stream.
        /// </summary>
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            var value0 = (RenriNex.Script.NativeExecutor.ScriptNodeForeach)value;
            value0.Array = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptNodeCalculation>();
            value0.Item = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptNodeConstant>();
            value0.End = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptNodeExecute>();
            value0.Body = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptNodeExecute>();
            value0.Id = e.ReadString();
            value0.NodeId = e.ReadString();
            value0.NodeName = e.ReadString();
        }
    }

}
