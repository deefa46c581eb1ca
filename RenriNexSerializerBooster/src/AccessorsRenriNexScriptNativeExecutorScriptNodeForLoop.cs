/*
 * Registers named getter and setter pairs for eight properties of ScriptNodeForLoop through the
 * base class's AddAccessor: From, To, Index, End, Body and three identity strings. Each lambda
 * casts the object argument to ScriptNodeForLoop. Each setter also casts the value to the declared
 * property type, so a wrong node or value type throws InvalidCastException.
 */
using System;

namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StaticReflection;
    public class AccessorsRenriNexScriptNativeExecutorScriptNodeForLoop : ReflectionAccessors
    {
        public AccessorsRenriNexScriptNativeExecutorScriptNodeForLoop()
        {
            // From and To are both ScriptNodeCalculation. Nothing here compares them, so each
            // value is assigned as given, whatever the other holds.
            AddAccessor("From", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeForLoop)obj)).From, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeForLoop)obj)).From = (global::RenriNex.Script.NativeExecutor.ScriptNodeCalculation)val);
            AddAccessor("To", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeForLoop)obj)).To, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeForLoop)obj)).To = (global::RenriNex.Script.NativeExecutor.ScriptNodeCalculation)val);
            // Index takes a ScriptNodeConstant, which is a different declared type from From and
            // To. A value that is not a ScriptNodeConstant, or a subclass of it, throws
            // InvalidCastException.
            AddAccessor("Index", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeForLoop)obj)).Index, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeForLoop)obj)).Index = (global::RenriNex.Script.NativeExecutor.ScriptNodeConstant)val);
            // End and Body both take ScriptNodeExecute, so the cast cannot catch a value assigned
            // under the wrong one of the two keys.
            AddAccessor("End", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeForLoop)obj)).End, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeForLoop)obj)).End = (global::RenriNex.Script.NativeExecutor.ScriptNodeExecute)val);
            AddAccessor("Body", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeForLoop)obj)).Body, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeForLoop)obj)).Body = (global::RenriNex.Script.NativeExecutor.ScriptNodeExecute)val);
            AddAccessor("Id", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeForLoop)obj)).Id, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeForLoop)obj)).Id = (string)val);
            AddAccessor("NodeId", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeForLoop)obj)).NodeId, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeForLoop)obj)).NodeId = (string)val);
            AddAccessor("NodeName", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeForLoop)obj)).NodeName, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeForLoop)obj)).NodeName = (string)val);
        }
    }
}
