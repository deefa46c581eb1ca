/*
 * Gives a serializer get and set delegates, registered by member name, for the members of several
 * script node types, so values can be read and written through object while the delegates
 * themselves use direct property access. Each class derives from ReflectionAccessors, and its
 * constructor calls AddAccessor once per member with the member name, a getter that takes the node
 * as object, and a setter that takes the node and the new value as object. Getters cast the
 * instance with as, read the property and box value types. Setters cast both the instance and the
 * value to the declared types and then assign. These classes declare no fields of their own, so
 * all their state is whatever AddAccessor records.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Accessors for ScriptNodeFor: two calculation nodes (From, To), a constant node (Index), two
    /// execute nodes (End, Body), and the three string members that every class here registers.
    /// </summary>
    public class AccessorsRenriNexScriptNativeExecutorScriptNodeFor : ReflectionAccessors
    {
        /// <summary>
        /// Each call pairs a string key with two method groups that are converted to delegates, so
        /// the key text, not the method name, is the name the pair is registered under. A typo in a
        /// key compiles, but a mistyped method or property name does not.
        /// </summary>
        public AccessorsRenriNexScriptNativeExecutorScriptNodeFor()
        {
            // From and To are both typed ScriptNodeCalculation. Their setters reject other node
            // kinds with InvalidCastException, while a null value is stored as is, because casting
            // a null reference always succeeds.
            AddAccessor("From", GetFrom, SetFrom);
            AddAccessor("To", GetTo, SetTo);
            AddAccessor("Index", GetIndex, SetIndex);
            AddAccessor("End", GetEnd, SetEnd);
            AddAccessor("Body", GetBody, SetBody);
            // Id, NodeId and NodeName come last in every constructor in this file, and all three
            // always take strings.
            AddAccessor("Id", GetId, SetId);
            AddAccessor("NodeId", GetNodeId, SetNodeId);
            AddAccessor("NodeName", GetNodeName, SetNodeName);

        }

        /// <summary>
        /// instance as ScriptNodeFor yields null for any other type, so a wrong node or a null
        /// instance ends in NullReferenceException on the property read rather than
        /// InvalidCastException. The property value is returned as object without conversion.
        /// </summary>
        private object GetFrom(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeFor).From;
        }

        /// <summary>
        /// The value cast is explicit, so a ScriptNodeCalculation or any subclass of it passes. Any
        /// other type throws InvalidCastException before the property setter runs, which leaves
        /// From unchanged.
        /// </summary>
        private void SetFrom(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeFor).From = (RenriNex.Script.NativeExecutor.ScriptNodeCalculation)value;
        }


        private object GetTo(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeFor).To;
        }

        private void SetTo(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeFor).To = (RenriNex.Script.NativeExecutor.ScriptNodeCalculation)value;
        }


        /// <summary>
        /// Index holds a ScriptNodeConstant node rather than a number, and the getter hands that
        /// node back as object.
        /// </summary>
        private object GetIndex(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeFor).Index;
        }

        /// <summary>
        /// Only a ScriptNodeConstant, or a subclass of it, is accepted here, unlike From and To,
        /// which require ScriptNodeCalculation.
        /// </summary>
        private void SetIndex(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeFor).Index = (RenriNex.Script.NativeExecutor.ScriptNodeConstant)value;
        }


        /// <summary>
        /// End and Body share the ScriptNodeExecute type, so a value read from one can be written
        /// to the other through these setters.
        /// </summary>
        private object GetEnd(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeFor).End;
        }

        private void SetEnd(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeFor).End = (RenriNex.Script.NativeExecutor.ScriptNodeExecute)value;
        }


        private object GetBody(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeFor).Body;
        }

        private void SetBody(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeFor).Body = (RenriNex.Script.NativeExecutor.ScriptNodeExecute)value;
        }


        /// <summary>
        /// The string is returned exactly as stored, including null.
        /// </summary>
        private object GetId(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeFor).Id;
        }

        /// <summary>
        /// A null value stores null. A boxed number or any other non-string throws
        /// InvalidCastException, because object to string is only a reference cast and never a
        /// conversion.
        /// </summary>
        private void SetId(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeFor).Id = (System.String)value;
        }


        private object GetNodeId(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeFor).NodeId;
        }

        private void SetNodeId(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeFor).NodeId = (System.String)value;
        }


        private object GetNodeName(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeFor).NodeName;
        }

        private void SetNodeName(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeFor).NodeName = (System.String)value;
        }

    }


    /// <summary>
    /// Accessors for ScriptNodeForeach. The layout matches the For accessors, but From, To and
    /// Index are replaced by Array (a calculation node) and Item (a constant node).
    /// </summary>
    public class AccessorsRenriNexScriptNativeExecutorScriptNodeForeach : ReflectionAccessors
    {
        /// <summary>
        /// The keys End, Body, Id, NodeId and NodeName recur in other classes here. Each class
        /// binds them to its own private methods, so the same key reaches a different node type
        /// depending on which accessor object is used.
        /// </summary>
        public AccessorsRenriNexScriptNativeExecutorScriptNodeForeach()
        {
            AddAccessor("Array", GetArray, SetArray);
            AddAccessor("Item", GetItem, SetItem);
            AddAccessor("End", GetEnd, SetEnd);
            AddAccessor("Body", GetBody, SetBody);
            AddAccessor("Id", GetId, SetId);
            AddAccessor("NodeId", GetNodeId, SetNodeId);
            AddAccessor("NodeName", GetNodeName, SetNodeName);

        }

        /// <summary>
        /// Array here is a property of the node, not System.Array; the getter returns the
        /// ScriptNodeCalculation stored in it.
        /// </summary>
        private object GetArray(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeForeach).Array;
        }

        private void SetArray(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeForeach).Array = (RenriNex.Script.NativeExecutor.ScriptNodeCalculation)value;
        }


        private object GetItem(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeForeach).Item;
        }

        /// <summary>
        /// Item takes a ScriptNodeConstant, the same type that Index takes on ScriptNodeFor, so a
        /// constant node that is valid for one also passes the other's cast.
        /// </summary>
        private void SetItem(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeForeach).Item = (RenriNex.Script.NativeExecutor.ScriptNodeConstant)value;
        }


        private object GetEnd(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeForeach).End;
        }

        private void SetEnd(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeForeach).End = (RenriNex.Script.NativeExecutor.ScriptNodeExecute)value;
        }


        private object GetBody(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeForeach).Body;
        }

        private void SetBody(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeForeach).Body = (RenriNex.Script.NativeExecutor.ScriptNodeExecute)value;
        }


        private object GetId(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeForeach).Id;
        }

        private void SetId(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeForeach).Id = (System.String)value;
        }


        private object GetNodeId(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeForeach).NodeId;
        }

        private void SetNodeId(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeForeach).NodeId = (System.String)value;
        }


        private object GetNodeName(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeForeach).NodeName;
        }

        private void SetNodeName(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeForeach).NodeName = (System.String)value;
        }

    }


    /// <summary>
    /// Accessors for ScriptNodeCreateShortcut, which carries a calculation node under Shortcut and
    /// a ScriptMethod under ScriptMethod, plus the three string members.
    /// </summary>
    public class AccessorsRenriNexScriptNativeExecutorScriptNodeCreateShortcut : ReflectionAccessors
    {
        public AccessorsRenriNexScriptNativeExecutorScriptNodeCreateShortcut()
        {
            AddAccessor("Shortcut", GetShortcut, SetShortcut);
            // The ScriptMethod type appears only under this key, which the CreateShortcut,
            // Shortcut and Operation accessors all register. A node value passed to it fails the
            // cast unless that node's type derives from ScriptMethod.
            AddAccessor("ScriptMethod", GetScriptMethod, SetScriptMethod);
            AddAccessor("Id", GetId, SetId);
            AddAccessor("NodeId", GetNodeId, SetNodeId);
            AddAccessor("NodeName", GetNodeName, SetNodeName);

        }

        private object GetShortcut(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeCreateShortcut).Shortcut;
        }

        /// <summary>
        /// Shortcut here is a calculation node, unlike ShortcutName on ScriptNodeShortcut, which is
        /// a plain string. A string value therefore throws InvalidCastException in this setter.
        /// </summary>
        private void SetShortcut(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeCreateShortcut).Shortcut = (RenriNex.Script.NativeExecutor.ScriptNodeCalculation)value;
        }


        private object GetScriptMethod(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeCreateShortcut).ScriptMethod;
        }

        private void SetScriptMethod(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeCreateShortcut).ScriptMethod = (RenriNex.Script.NativeExecutor.ScriptMethod)value;
        }


        private object GetId(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeCreateShortcut).Id;
        }

        private void SetId(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeCreateShortcut).Id = (System.String)value;
        }


        private object GetNodeId(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeCreateShortcut).NodeId;
        }

        private void SetNodeId(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeCreateShortcut).NodeId = (System.String)value;
        }


        private object GetNodeName(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeCreateShortcut).NodeName;
        }

        private void SetNodeName(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeCreateShortcut).NodeName = (System.String)value;
        }

    }


    /// <summary>
    /// ScriptNodeShortcut keeps both a literal ShortcutName string and a ShortcutNameSource
    /// calculation node. The accessors read and write each one independently and do not keep them
    /// consistent or choose between them.
    /// </summary>
    public class AccessorsRenriNexScriptNativeExecutorScriptNodeShortcut : ReflectionAccessors
    {
        public AccessorsRenriNexScriptNativeExecutorScriptNodeShortcut()
        {
            AddAccessor("ShortcutName", GetShortcutName, SetShortcutName);
            // ShortcutNameSource has the same type as Shortcut on ScriptNodeCreateShortcut, so one
            // calculation node value satisfies both casts.
            AddAccessor("ShortcutNameSource", GetShortcutNameSource, SetShortcutNameSource);
            AddAccessor("ScriptMethod", GetScriptMethod, SetScriptMethod);
            AddAccessor("Id", GetId, SetId);
            AddAccessor("NodeId", GetNodeId, SetNodeId);
            AddAccessor("NodeName", GetNodeName, SetNodeName);

        }

        private object GetShortcutName(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeShortcut).ShortcutName;
        }

        private void SetShortcutName(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeShortcut).ShortcutName = (System.String)value;
        }


        private object GetShortcutNameSource(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeShortcut).ShortcutNameSource;
        }

        private void SetShortcutNameSource(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeShortcut).ShortcutNameSource = (RenriNex.Script.NativeExecutor.ScriptNodeCalculation)value;
        }


        private object GetScriptMethod(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeShortcut).ScriptMethod;
        }

        private void SetScriptMethod(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeShortcut).ScriptMethod = (RenriNex.Script.NativeExecutor.ScriptMethod)value;
        }


        private object GetId(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeShortcut).Id;
        }

        private void SetId(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeShortcut).Id = (System.String)value;
        }


        private object GetNodeId(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeShortcut).NodeId;
        }

        private void SetNodeId(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeShortcut).NodeId = (System.String)value;
        }


        private object GetNodeName(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeShortcut).NodeName;
        }

        private void SetNodeName(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeShortcut).NodeName = (System.String)value;
        }

    }


    /// <summary>
    /// Accessors for ScriptNodeLabel: a Next execute node and a LabelName string, plus the shared
    /// strings.
    /// </summary>
    public class AccessorsRenriNexScriptNativeExecutorScriptNodeLabel : ReflectionAccessors
    {
        public AccessorsRenriNexScriptNativeExecutorScriptNodeLabel()
        {
            AddAccessor("Next", GetNext, SetNext);
            // The key LabelName is also registered by the Goto accessors, where it is bound to
            // ScriptNodeGoto.LabelName. Both are strings, but each delegate accepts only its own
            // node type.
            AddAccessor("LabelName", GetLabelName, SetLabelName);
            AddAccessor("Id", GetId, SetId);
            AddAccessor("NodeId", GetNodeId, SetNodeId);
            AddAccessor("NodeName", GetNodeName, SetNodeName);

        }

        private object GetNext(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeLabel).Next;
        }

        /// <summary>
        /// Next accepts ScriptNodeExecute, the type also used for End, Body and the Operation
        /// node's Next, so a null here simply stores null.
        /// </summary>
        private void SetNext(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeLabel).Next = (RenriNex.Script.NativeExecutor.ScriptNodeExecute)value;
        }


        private object GetLabelName(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeLabel).LabelName;
        }

        private void SetLabelName(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeLabel).LabelName = (System.String)value;
        }


        private object GetId(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeLabel).Id;
        }

        private void SetId(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeLabel).Id = (System.String)value;
        }


        private object GetNodeId(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeLabel).NodeId;
        }

        private void SetNodeId(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeLabel).NodeId = (System.String)value;
        }


        private object GetNodeName(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeLabel).NodeName;
        }

        private void SetNodeName(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeLabel).NodeName = (System.String)value;
        }

    }


    /// <summary>
    /// Accessors for ScriptNodeExit, which has the only Int32 member in the file.
    /// </summary>
    public class AccessorsRenriNexScriptNativeExecutorScriptNodeExit : ReflectionAccessors
    {
        public AccessorsRenriNexScriptNativeExecutorScriptNodeExit()
        {
            AddAccessor("ExitIndex", GetExitIndex, SetExitIndex);
            AddAccessor("Id", GetId, SetId);
            AddAccessor("NodeId", GetNodeId, SetNodeId);
            AddAccessor("NodeName", GetNodeName, SetNodeName);

        }

        /// <summary>
        /// Reading boxes the int, so each call returns a new object. Compare results with Equals,
        /// because == on two object references compares identity.
        /// </summary>
        private object GetExitIndex(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeExit).ExitIndex;
        }

        /// <summary>
        /// The cast is an unboxing conversion and needs a boxed Int32 exactly. For example,
        /// (object)5 sets 5, but (object)5L or (object)(short)5 throws InvalidCastException, and
        /// null throws NullReferenceException, so the caller must supply an int here.
        /// </summary>
        private void SetExitIndex(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeExit).ExitIndex = (System.Int32)value;
        }


        private object GetId(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeExit).Id;
        }

        private void SetId(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeExit).Id = (System.String)value;
        }


        private object GetNodeId(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeExit).NodeId;
        }

        private void SetNodeId(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeExit).NodeId = (System.String)value;
        }


        private object GetNodeName(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeExit).NodeName;
        }

        private void SetNodeName(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeExit).NodeName = (System.String)value;
        }

    }


    /// <summary>
    /// Accessors for ScriptNodeGoto, which has the same pair of members as ScriptNodeShortcut: a
    /// literal LabelName string and a LabelNameSource calculation node, each set independently.
    /// </summary>
    public class AccessorsRenriNexScriptNativeExecutorScriptNodeGoto : ReflectionAccessors
    {
        public AccessorsRenriNexScriptNativeExecutorScriptNodeGoto()
        {
            AddAccessor("LabelName", GetLabelName, SetLabelName);
            // LabelNameSource takes a ScriptNodeCalculation. A string passed here throws
            // InvalidCastException, even though the LabelName key just above accepts one.
            AddAccessor("LabelNameSource", GetLabelNameSource, SetLabelNameSource);
            AddAccessor("Id", GetId, SetId);
            AddAccessor("NodeId", GetNodeId, SetNodeId);
            AddAccessor("NodeName", GetNodeName, SetNodeName);

        }

        private object GetLabelName(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeGoto).LabelName;
        }

        private void SetLabelName(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeGoto).LabelName = (System.String)value;
        }


        private object GetLabelNameSource(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeGoto).LabelNameSource;
        }

        private void SetLabelNameSource(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeGoto).LabelNameSource = (RenriNex.Script.NativeExecutor.ScriptNodeCalculation)value;
        }


        private object GetId(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeGoto).Id;
        }

        private void SetId(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeGoto).Id = (System.String)value;
        }


        private object GetNodeId(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeGoto).NodeId;
        }

        private void SetNodeId(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeGoto).NodeId = (System.String)value;
        }


        private object GetNodeName(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeGoto).NodeName;
        }

        private void SetNodeName(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeGoto).NodeName = (System.String)value;
        }

    }


    public partial class AccessorsRenriNexScriptNativeExecutorScriptNodeLockAsyncMode : ReflectionAccessors
    {
        /// <summary>
        /// Registers End, Body and the three string members only. Each key is bound to the getter
        /// and setter method of the same name.
        /// </summary>
        public AccessorsRenriNexScriptNativeExecutorScriptNodeLockAsyncMode()
        {
            // End and Body come first, in the same relative order as in the For and Foreach
            // constructors.
            AddAccessor("End", GetEnd, SetEnd);
            AddAccessor("Body", GetBody, SetBody);
            AddAccessor("Id", GetId, SetId);
            AddAccessor("NodeId", GetNodeId, SetNodeId);
            AddAccessor("NodeName", GetNodeName, SetNodeName);

        }
    }


    /// <summary>
    /// Accessors for ScriptNodeOperation, which has the widest set of members here: a ScriptMethod,
    /// a Next node, an array of branch nodes and a Boolean Await flag, plus the strings.
    /// </summary>
    public class AccessorsRenriNexScriptNativeExecutorScriptNodeOperation : ReflectionAccessors
    {
        public AccessorsRenriNexScriptNativeExecutorScriptNodeOperation()
        {
            AddAccessor("ScriptMethod", GetScriptMethod, SetScriptMethod);
            AddAccessor("Next", GetNext, SetNext);
            // Branches is the only array-typed member registered in this file.
            AddAccessor("Branches", GetBranches, SetBranches);
            AddAccessor("Await", GetAwait, SetAwait);
            AddAccessor("Id", GetId, SetId);
            AddAccessor("NodeId", GetNodeId, SetNodeId);
            AddAccessor("NodeName", GetNodeName, SetNodeName);

        }

        private object GetScriptMethod(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeOperation).ScriptMethod;
        }

        private void SetScriptMethod(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeOperation).ScriptMethod = (RenriNex.Script.NativeExecutor.ScriptMethod)value;
        }


        private object GetNext(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeOperation).Next;
        }

        private void SetNext(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeOperation).Next = (RenriNex.Script.NativeExecutor.ScriptNodeExecute)value;
        }


        /// <summary>
        /// The getter returns the array reference itself, so writing to its elements through the
        /// returned object changes the node's own array.
        /// </summary>
        private object GetBranches(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeOperation).Branches;
        }

        /// <summary>
        /// The cast succeeds for a ScriptNodeExecute[] and, through array covariance, for an array
        /// of any subclass of it. An array created as object[], or any list type, throws
        /// InvalidCastException, and a null value stores null.
        /// </summary>
        private void SetBranches(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeOperation).Branches = (RenriNex.Script.NativeExecutor.ScriptNodeExecute[])value;
        }


        /// <summary>
        /// The bool is boxed on every read, just like ExitIndex on ScriptNodeExit.
        /// </summary>
        private object GetAwait(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeOperation).Await;
        }

        /// <summary>
        /// Unboxing to Boolean needs a boxed bool. The string "true" throws InvalidCastException
        /// and null throws NullReferenceException, so text values must become bool before this
        /// setter is called.
        /// </summary>
        private void SetAwait(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeOperation).Await = (System.Boolean)value;
        }


        private object GetId(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeOperation).Id;
        }

        private void SetId(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeOperation).Id = (System.String)value;
        }


        private object GetNodeId(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeOperation).NodeId;
        }

        private void SetNodeId(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeOperation).NodeId = (System.String)value;
        }


        private object GetNodeName(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.ScriptNodeOperation).NodeName;
        }

        /// <summary>
        /// In every setter here, instance as X is evaluated before the value cast. A bad value
        /// therefore throws InvalidCastException first, and a mismatched instance throws
        /// NullReferenceException only once the value cast has succeeded.
        /// </summary>
        private void SetNodeName(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.ScriptNodeOperation).NodeName = (System.String)value;
        }

    }

}
