/*
 * Adapters that let the static serialization engine create, describe, deep-clone, write and read
 * six script node types and a loop state. Each class follows the same pattern. Instanciate builds
 * an empty object for Deserialize to fill. SerializeHeader lists the properties in the order that
 * Serialize writes them and Deserialize reads them. Clone makes a new object and hands it to
 * CloneMembers, which registers the copy before cloning references to other objects. References go
 * through the engine's Ref calls, while strings and plain values are written or copied directly.
 */
using System;
using RenriNex.Script.NativeExecutor;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
/// <summary>
/// Adapter for ScriptNodeCreateShortcut, which holds two object references (Shortcut and
/// ScriptMethod) and three strings.
/// </summary>
public class ExtensionSerializerRenriNexScriptNativeExecutorScriptNodeCreateShortcut: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator 
{
    
    
    /// <summary>
    /// Returns a blank node with no members set, for Deserialize to fill.
    /// </summary>
    public object  Instanciate()
    {
        return new ScriptNodeCreateShortcut();
    }

    /// <summary>
    /// The properties are declared in the same order Serialize writes them, so this list, Serialize
    /// and Deserialize must be changed together when a member is added or moved.
    /// </summary>
    public void SerializeHeader(SerializeHeaderArgs e)
    {
        e.AddProperty("Shortcut", "RenriNex.Script.NativeExecutor.ScriptNodeCalculation", typeof(ScriptNodeCalculation), null);
        e.AddProperty("ScriptMethod", "RenriNex.Script.NativeExecutor.ScriptMethod", typeof(ScriptMethod), null);
        e.AddProperty("Id", "System.String", typeof(string), null);
        e.AddProperty("NodeId", "System.String", typeof(string), null);
        e.AddProperty("NodeName", "System.String", typeof(string), null);
    }
    
    /// <summary>
    /// A null value gives null. A value of any other type still yields a new, empty
    /// ScriptNodeCreateShortcut, because CloneMembers then returns without copying anything.
    /// </summary>
    public object  Clone(object value, CloneArgs e)
    {
        if (value == null)
        {
            return null;
        }
        ScriptNodeCreateShortcut _source = new ScriptNodeCreateShortcut();
        CloneMembers(value, _source, e);
        return _source;
    }
    
    /// <summary>
    /// Returns without effect unless both arguments are ScriptNodeCreateShortcut instances, so a
    /// type mismatch is silent here.
    /// </summary>
    public void  CloneMembers(object source, object target, CloneArgs e)
    {
        ScriptNodeCreateShortcut _s = source as ScriptNodeCreateShortcut;
        ScriptNodeCreateShortcut _t = target as ScriptNodeCreateShortcut;
        if (_s == null)
        {
            return ;
        }
        if (_t == null)
        {
            return ;
        }
        // The source-to-copy pairing is registered before the references below are cloned, so the
        // engine knows about this copy while those references are processed.
        e.RegisterClone(source, _t);
        _t.Shortcut =  e.CloneRef<ScriptNodeCalculation>(_s.Shortcut);
        _t.ScriptMethod =  e.CloneRef<ScriptMethod>(_s.ScriptMethod);
        // Strings are assigned rather than cloned; .NET strings are immutable, so the two nodes
        // can share them.
        _t.Id = _s.Id;
        _t.NodeId = _s.NodeId;
        _t.NodeName = _s.NodeName;
    }

    /// <summary>
    /// The hard cast throws InvalidCastException for a value of another type. A null value passes
    /// the cast and then fails on the first member access.
    /// </summary>
    public void Serialize(object value, SerializeWriter e)
    {
        ScriptNodeCreateShortcut _source = (ScriptNodeCreateShortcut)value;
        e.WriteRef<ScriptNodeCalculation>(_source.Shortcut);
        e.WriteRef<ScriptMethod>(_source.ScriptMethod);
        e.Write(_source.Id);
        e.Write(_source.NodeId);
        e.Write(_source.NodeName);
    }
    
    /// <summary>
    /// Fills an existing instance, such as one from Instanciate. The reads must follow the write
    /// order exactly: Shortcut, ScriptMethod, Id, NodeId, NodeName. Otherwise every later field is
    /// read from the wrong position.
    /// </summary>
    public void Deserialize(object value, SerializeReader e)
    {
        ScriptNodeCreateShortcut _source = (ScriptNodeCreateShortcut)value;
        _source.Shortcut = e.ReadRef<ScriptNodeCalculation>();
        _source.ScriptMethod = e.ReadRef<ScriptMethod>();
        _source.Id = e.ReadString();
        _source.NodeId = e.ReadString();
        _source.NodeName = e.ReadString();
    }
}

/// <summary>
/// Adapter for ScriptNodeShortcut. Its name string comes first and the ScriptNodeCalculation
/// reference second, the reverse of the create-shortcut node's layout.
/// </summary>
public class ExtensionSerializerRenriNexScriptNativeExecutorScriptNodeShortcut: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator 
{
    
    
    public object  Instanciate()
    {
        return new ScriptNodeShortcut();
    }
    public void SerializeHeader(SerializeHeaderArgs e)
    {
        e.AddProperty("ShortcutName", "System.String", typeof(string), null);
        e.AddProperty("ShortcutNameSource", "RenriNex.Script.NativeExecutor.ScriptNodeCalculation", typeof(ScriptNodeCalculation), null);
        e.AddProperty("ScriptMethod", "RenriNex.Script.NativeExecutor.ScriptMethod", typeof(ScriptMethod), null);
        e.AddProperty("Id", "System.String", typeof(string), null);
        e.AddProperty("NodeId", "System.String", typeof(string), null);
        e.AddProperty("NodeName", "System.String", typeof(string), null);
    }
    
    /// <summary>
    /// Same null and wrong-type behaviour as the other Clone methods: null gives null, and any
    /// other type gives an empty new node.
    /// </summary>
    public object  Clone(object value, CloneArgs e)
    {
        if (value == null)
        {
            return null;
        }
        ScriptNodeShortcut _source = new ScriptNodeShortcut();
        CloneMembers(value, _source, e);
        return _source;
    }
    
    public void  CloneMembers(object source, object target, CloneArgs e)
    {
        ScriptNodeShortcut _s = source as ScriptNodeShortcut;
        ScriptNodeShortcut _t = target as ScriptNodeShortcut;
        if (_s == null)
        {
            return ;
        }
        if (_t == null)
        {
            return ;
        }
        // Registered before ShortcutNameSource and ScriptMethod are cloned, as in the other
        // adapters.
        e.RegisterClone(source, _t);
        _t.ShortcutName = _s.ShortcutName;
        _t.ShortcutNameSource =  e.CloneRef<ScriptNodeCalculation>(_s.ShortcutNameSource);
        _t.ScriptMethod =  e.CloneRef<ScriptMethod>(_s.ScriptMethod);
        _t.Id = _s.Id;
        _t.NodeId = _s.NodeId;
        _t.NodeName = _s.NodeName;
    }

    /// <summary>
    /// Write order is ShortcutName, ShortcutNameSource, ScriptMethod, Id, NodeId, NodeName,
    /// matching the header and Deserialize.
    /// </summary>
    public void Serialize(object value, SerializeWriter e)
    {
        ScriptNodeShortcut _source = (ScriptNodeShortcut)value;
        e.Write(_source.ShortcutName);
        e.WriteRef<ScriptNodeCalculation>(_source.ShortcutNameSource);
        e.WriteRef<ScriptMethod>(_source.ScriptMethod);
        e.Write(_source.Id);
        e.Write(_source.NodeId);
        e.Write(_source.NodeName);
    }
    
    /// <summary>
    /// Reads the six fields back in exactly the order Serialize wrote them.
    /// </summary>
    public void Deserialize(object value, SerializeReader e)
    {
        ScriptNodeShortcut _source = (ScriptNodeShortcut)value;
        _source.ShortcutName = e.ReadString();
        _source.ShortcutNameSource = e.ReadRef<ScriptNodeCalculation>();
        _source.ScriptMethod = e.ReadRef<ScriptMethod>();
        _source.Id = e.ReadString();
        _source.NodeId = e.ReadString();
        _source.NodeName = e.ReadString();
    }
}

/// <summary>
/// Adapter for ScriptNodeLabel, whose only reference is Next, typed as ScriptNodeExecute rather
/// than ScriptNodeCalculation.
/// </summary>
public class ExtensionSerializerRenriNexScriptNativeExecutorScriptNodeLabel: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator 
{
    
    
    public object  Instanciate()
    {
        return new ScriptNodeLabel();
    }
    public void SerializeHeader(SerializeHeaderArgs e)
    {
        e.AddProperty("Next", "RenriNex.Script.NativeExecutor.ScriptNodeExecute", typeof(ScriptNodeExecute), null);
        e.AddProperty("LabelName", "System.String", typeof(string), null);
        e.AddProperty("Id", "System.String", typeof(string), null);
        e.AddProperty("NodeId", "System.String", typeof(string), null);
        e.AddProperty("NodeName", "System.String", typeof(string), null);
    }
    
    /// <summary>
    /// Null gives null; a value of another type gives an unfilled ScriptNodeLabel.
    /// </summary>
    public object  Clone(object value, CloneArgs e)
    {
        if (value == null)
        {
            return null;
        }
        ScriptNodeLabel _source = new ScriptNodeLabel();
        CloneMembers(value, _source, e);
        return _source;
    }
    
    public void  CloneMembers(object source, object target, CloneArgs e)
    {
        ScriptNodeLabel _s = source as ScriptNodeLabel;
        ScriptNodeLabel _t = target as ScriptNodeLabel;
        if (_s == null)
        {
            return ;
        }
        if (_t == null)
        {
            return ;
        }
        // Registering first lets the engine know about the copy while Next is cloned.
        e.RegisterClone(source, _t);
        _t.Next =  e.CloneRef<ScriptNodeExecute>(_s.Next);
        _t.LabelName = _s.LabelName;
        _t.Id = _s.Id;
        _t.NodeId = _s.NodeId;
        _t.NodeName = _s.NodeName;
    }

    /// <summary>
    /// Next is written first, before the label name and the three identifier strings.
    /// </summary>
    public void Serialize(object value, SerializeWriter e)
    {
        ScriptNodeLabel _source = (ScriptNodeLabel)value;
        e.WriteRef<ScriptNodeExecute>(_source.Next);
        e.Write(_source.LabelName);
        e.Write(_source.Id);
        e.Write(_source.NodeId);
        e.Write(_source.NodeName);
    }
    
    /// <summary>
    /// The read order mirrors Serialize: Next, LabelName, Id, NodeId, NodeName.
    /// </summary>
    public void Deserialize(object value, SerializeReader e)
    {
        ScriptNodeLabel _source = (ScriptNodeLabel)value;
        _source.Next = e.ReadRef<ScriptNodeExecute>();
        _source.LabelName = e.ReadString();
        _source.Id = e.ReadString();
        _source.NodeId = e.ReadString();
        _source.NodeName = e.ReadString();
    }
}

/// <summary>
/// Adapter for ScriptNodeExit. It holds no object references, only an integer index and three
/// strings.
/// </summary>
public class ExtensionSerializerRenriNexScriptNativeExecutorScriptNodeExit: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator 
{
    
    
    public object  Instanciate()
    {
        return new ScriptNodeExit();
    }
    public void SerializeHeader(SerializeHeaderArgs e)
    {
        e.AddProperty("ExitIndex", "System.Int32", typeof(int), null);
        e.AddProperty("Id", "System.String", typeof(string), null);
        e.AddProperty("NodeId", "System.String", typeof(string), null);
        e.AddProperty("NodeName", "System.String", typeof(string), null);
    }
    
    /// <summary>
    /// Null gives null; a value of another type gives an empty ScriptNodeExit.
    /// </summary>
    public object  Clone(object value, CloneArgs e)
    {
        if (value == null)
        {
            return null;
        }
        ScriptNodeExit _source = new ScriptNodeExit();
        CloneMembers(value, _source, e);
        return _source;
    }
    
    /// <summary>
    /// Every member is a value or a string, so the copy is made by plain assignment, and no
    /// CloneRef call is needed.
    /// </summary>
    public void  CloneMembers(object source, object target, CloneArgs e)
    {
        ScriptNodeExit _s = source as ScriptNodeExit;
        ScriptNodeExit _t = target as ScriptNodeExit;
        if (_s == null)
        {
            return ;
        }
        if (_t == null)
        {
            return ;
        }
        e.RegisterClone(source, _t);
        _t.ExitIndex = _s.ExitIndex;
        _t.Id = _s.Id;
        _t.NodeId = _s.NodeId;
        _t.NodeName = _s.NodeName;
    }

    /// <summary>
    /// ExitIndex goes through the general Write overload as an int, and Deserialize reads it back
    /// with Read&lt;int&gt;.
    /// </summary>
    public void Serialize(object value, SerializeWriter e)
    {
        ScriptNodeExit _source = (ScriptNodeExit)value;
        e.Write(_source.ExitIndex);
        e.Write(_source.Id);
        e.Write(_source.NodeId);
        e.Write(_source.NodeName);
    }
    
    /// <summary>
    /// ExitIndex is read first, matching its position in Serialize.
    /// </summary>
    public void Deserialize(object value, SerializeReader e)
    {
        ScriptNodeExit _source = (ScriptNodeExit)value;
        _source.ExitIndex = e.Read<int>();
        _source.Id = e.ReadString();
        _source.NodeId = e.ReadString();
        _source.NodeName = e.ReadString();
    }
}

/// <summary>
/// Adapter for ScriptNodeGoto. It holds a label name string plus a ScriptNodeCalculation reference
/// named LabelNameSource.
/// </summary>
public class ExtensionSerializerRenriNexScriptNativeExecutorScriptNodeGoto: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator 
{
    
    
    public object  Instanciate()
    {
        return new ScriptNodeGoto();
    }
    public void SerializeHeader(SerializeHeaderArgs e)
    {
        e.AddProperty("LabelName", "System.String", typeof(string), null);
        e.AddProperty("LabelNameSource", "RenriNex.Script.NativeExecutor.ScriptNodeCalculation", typeof(ScriptNodeCalculation), null);
        e.AddProperty("Id", "System.String", typeof(string), null);
        e.AddProperty("NodeId", "System.String", typeof(string), null);
        e.AddProperty("NodeName", "System.String", typeof(string), null);
    }
    
    /// <summary>
    /// Null gives null; a value of another type gives an empty ScriptNodeGoto.
    /// </summary>
    public object  Clone(object value, CloneArgs e)
    {
        if (value == null)
        {
            return null;
        }
        ScriptNodeGoto _source = new ScriptNodeGoto();
        CloneMembers(value, _source, e);
        return _source;
    }
    
    public void  CloneMembers(object source, object target, CloneArgs e)
    {
        ScriptNodeGoto _s = source as ScriptNodeGoto;
        ScriptNodeGoto _t = target as ScriptNodeGoto;
        if (_s == null)
        {
            return ;
        }
        if (_t == null)
        {
            return ;
        }
        // The copy is registered before LabelNameSource is cloned through the engine.
        e.RegisterClone(source, _t);
        _t.LabelName = _s.LabelName;
        _t.LabelNameSource =  e.CloneRef<ScriptNodeCalculation>(_s.LabelNameSource);
        _t.Id = _s.Id;
        _t.NodeId = _s.NodeId;
        _t.NodeName = _s.NodeName;
    }

    /// <summary>
    /// Order: LabelName, LabelNameSource, Id, NodeId, NodeName. Deserialize must read the fields in
    /// this same order.
    /// </summary>
    public void Serialize(object value, SerializeWriter e)
    {
        ScriptNodeGoto _source = (ScriptNodeGoto)value;
        e.Write(_source.LabelName);
        e.WriteRef<ScriptNodeCalculation>(_source.LabelNameSource);
        e.Write(_source.Id);
        e.Write(_source.NodeId);
        e.Write(_source.NodeName);
    }
    
    /// <summary>
    /// Reads the five fields back in the order Serialize wrote them.
    /// </summary>
    public void Deserialize(object value, SerializeReader e)
    {
        ScriptNodeGoto _source = (ScriptNodeGoto)value;
        _source.LabelName = e.ReadString();
        _source.LabelNameSource = e.ReadRef<ScriptNodeCalculation>();
        _source.Id = e.ReadString();
        _source.NodeId = e.ReadString();
        _source.NodeName = e.ReadString();
    }
}


/// <summary>
/// Adapter for LoopState, which carries a single boolean, DoBreak, and none of the Id, NodeId or
/// NodeName strings the node types have.
/// </summary>
public class ExtensionSerializerRenriNexScriptNativeExecutorLoopState: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator 
{
    
    
    public object  Instanciate()
    {
        return new LoopState();
    }
    public void SerializeHeader(SerializeHeaderArgs e)
    {
        e.AddProperty("DoBreak", "System.Boolean", typeof(bool), null);
    }
    
    /// <summary>
    /// Null gives null; a value of another type gives a fresh LoopState with DoBreak at its
    /// default.
    /// </summary>
    public object  Clone(object value, CloneArgs e)
    {
        if (value == null)
        {
            return null;
        }
        LoopState _source = new LoopState();
        CloneMembers(value, _source, e);
        return _source;
    }
    
    /// <summary>
    /// Registers the copy even though only one boolean is then copied, the same as the other
    /// adapters.
    /// </summary>
    public void  CloneMembers(object source, object target, CloneArgs e)
    {
        LoopState _s = source as LoopState;
        LoopState _t = target as LoopState;
        if (_s == null)
        {
            return ;
        }
        if (_t == null)
        {
            return ;
        }
        e.RegisterClone(source, _t);
        _t.DoBreak = _s.DoBreak;
    }

    /// <summary>
    /// The whole serialized form is this one boolean.
    /// </summary>
    public void Serialize(object value, SerializeWriter e)
    {
        LoopState _source = (LoopState)value;
        e.Write(_source.DoBreak);
    }
    
    /// <summary>
    /// Reads the boolean back with Read&lt;bool&gt;, matching the single Write in Serialize.
    /// </summary>
    public void Deserialize(object value, SerializeReader e)
    {
        LoopState _source = (LoopState)value;
        _source.DoBreak = e.Read<bool>();
    }
}


/// <summary>
/// Adapter for ScriptNodeLockAsyncMode, which holds two ScriptNodeExecute references, End and Body,
/// plus the three identifier strings.
/// </summary>
public class ExtensionSerializerRenriNexScriptNativeExecutorScriptNodeLockAsyncMode: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator 
{
    
    
    public object  Instanciate()
    {
        return new ScriptNodeLockAsyncMode();
    }
    public void SerializeHeader(SerializeHeaderArgs e)
    {
        e.AddProperty("End", "RenriNex.Script.NativeExecutor.ScriptNodeExecute", typeof(ScriptNodeExecute), null);
        e.AddProperty("Body", "RenriNex.Script.NativeExecutor.ScriptNodeExecute", typeof(ScriptNodeExecute), null);
        e.AddProperty("Id", "System.String", typeof(string), null);
        e.AddProperty("NodeId", "System.String", typeof(string), null);
        e.AddProperty("NodeName", "System.String", typeof(string), null);
    }
    
    /// <summary>
    /// Null gives null; a value of another type gives an empty ScriptNodeLockAsyncMode.
    /// </summary>
    public object  Clone(object value, CloneArgs e)
    {
        if (value == null)
        {
            return null;
        }
        ScriptNodeLockAsyncMode _source = new ScriptNodeLockAsyncMode();
        CloneMembers(value, _source, e);
        return _source;
    }
    
    public void  CloneMembers(object source, object target, CloneArgs e)
    {
        ScriptNodeLockAsyncMode _s = source as ScriptNodeLockAsyncMode;
        ScriptNodeLockAsyncMode _t = target as ScriptNodeLockAsyncMode;
        if (_s == null)
        {
            return ;
        }
        if (_t == null)
        {
            return ;
        }
        // Registered before End and Body are cloned, so the engine knows about this copy while
        // those references are processed.
        e.RegisterClone(source, _t);
        _t.End =  e.CloneRef<ScriptNodeExecute>(_s.End);
        _t.Body =  e.CloneRef<ScriptNodeExecute>(_s.Body);
        _t.Id = _s.Id;
        _t.NodeId = _s.NodeId;
        _t.NodeName = _s.NodeName;
    }

    /// <summary>
    /// End is written before Body. Swapping the two here without doing the same in Deserialize
    /// would load each reference into the other's field.
    /// </summary>
    public void Serialize(object value, SerializeWriter e)
    {
        ScriptNodeLockAsyncMode _source = (ScriptNodeLockAsyncMode)value;
        e.WriteRef<ScriptNodeExecute>(_source.End);
        e.WriteRef<ScriptNodeExecute>(_source.Body);
        e.Write(_source.Id);
        e.Write(_source.NodeId);
        e.Write(_source.NodeName);
    }
    
    /// <summary>
    /// Reads End, then Body, then the three strings, matching Serialize.
    /// </summary>
    public void Deserialize(object value, SerializeReader e)
    {
        ScriptNodeLockAsyncMode _source = (ScriptNodeLockAsyncMode)value;
        _source.End = e.ReadRef<ScriptNodeExecute>();
        _source.Body = e.ReadRef<ScriptNodeExecute>();
        _source.Id = e.ReadString();
        _source.NodeId = e.ReadString();
        _source.NodeName = e.ReadString();
    }
}
}
