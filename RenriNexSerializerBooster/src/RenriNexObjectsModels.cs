////////////////////////////////////////////////////////////
// Automatic Serialize Handler // Auto-generated code, do not edit
////////////////////////////////////////////////////////////
using System;
using RenriNex.Engine.StaticSerialization;


namespace RenriNex.SerializerBooster
{

#region ExtensionSerializerRenriNexObjectsModelsAtlasData
public class ExtensionSerializerRenriNexObjectsModelsAtlasData : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
{
    public object Instanciate()
    {
        return new RenriNex.Objects.Models.AtlasData();
    }
    public void SerializeHeader(SerializeHeaderArgs e)
    {
        e.AddProperty("Name", "System.String", typeof(string), null);
    }
    public object Clone(object value, CloneArgs e)
    {
        if (value == null)
        {
            return null;
        }
        var lValue = new RenriNex.Objects.Models.AtlasData();
        CloneMembers(value, lValue, e);
        return lValue;    
    }
    public void CloneMembers(object source, object target, CloneArgs e)
    {
        var lSource = source as RenriNex.Objects.Models.AtlasData;
        var lTarget = target as RenriNex.Objects.Models.AtlasData;
        if (lSource == null)
        {
            return;
        }
        if (lTarget == null)
        {
            return;
        }
        e.RegisterClone(source, lTarget);
        lTarget.Name = lSource.Name;
    }
    public void Serialize(object value, SerializeWriter e)
    {
        var lValue = (RenriNex.Objects.Models.AtlasData)value;
        e.Write(lValue.Name);
    }
    public void Deserialize(object value, SerializeReader e)
    {
        var lValue = (RenriNex.Objects.Models.AtlasData)value;
        lValue.Name = e.ReadString();
    }
}
#endregion
#region ExtensionSerializerRenriNexObjectsModelsScripts
public class ExtensionSerializerRenriNexObjectsModelsScripts : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
{
    public object Instanciate()
    {
        return new RenriNex.Objects.Models.Scripts();
    }
    public void SerializeHeader(SerializeHeaderArgs e)
    {
    }
    public object Clone(object value, CloneArgs e)
    {
        if (value == null)
        {
            return null;
        }
        var lValue = new RenriNex.Objects.Models.Scripts();
        CloneMembers(value, lValue, e);
        return lValue;    
    }
    public void CloneMembers(object source, object target, CloneArgs e)
    {
        var lSource = source as RenriNex.Objects.Models.Scripts;
        var lTarget = target as RenriNex.Objects.Models.Scripts;
        if (lSource == null)
        {
            return;
        }
        if (lTarget == null)
        {
            return;
        }
        e.RegisterClone(source, lTarget);
    }
    public void Serialize(object value, SerializeWriter e)
    {
    }
    public void Deserialize(object value, SerializeReader e)
    {
    }
}
#endregion
#region ExtensionSerializerRenriNexObjectsModelsDataPackageDelegate
public class ExtensionSerializerRenriNexObjectsModelsDataPackageDelegate : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
{
    public object Instanciate()
    {
        return new RenriNex.Objects.Models.DataPackageDelegate();
    }
    public void SerializeHeader(SerializeHeaderArgs e)
    {
        e.AddProperty("Lock", "System.Boolean", typeof(bool), null);
        e.AddProperty("PlayerDelegate", "RenriNex.Objects.Models.SoundPlayerDelegate", typeof(RenriNex.Objects.Models.SoundPlayerDelegate), null);
        e.AddProperty("Scene", "RenriNex.Objects.Models.ObjectsEditingDelegate<RenriNex.Objects.Models.Scenes.BasicScene>", typeof(RenriNex.Objects.Models.ObjectsEditingDelegate<RenriNex.Objects.Models.Scenes.BasicScene>), null);
        e.AddProperty("Layer", "RenriNex.Objects.Models.ObjectsEditingDelegate<RenriNex.Objects.Models.Layer>", typeof(RenriNex.Objects.Models.ObjectsEditingDelegate<RenriNex.Objects.Models.Layer>), null);
        e.AddProperty("VisualObject", "RenriNex.Objects.Models.ObjectsEditingDelegate<RenriNex.Objects.Models.Abstracts.VisualObject>", typeof(RenriNex.Objects.Models.ObjectsEditingDelegate<RenriNex.Objects.Models.Abstracts.VisualObject>), null);
        e.AddProperty("DataPackage", "RenriNex.Objects.Models.ObjectsEditingDelegate<RenriNex.Objects.Models.DataPackage>", typeof(RenriNex.Objects.Models.ObjectsEditingDelegate<RenriNex.Objects.Models.DataPackage>), null);
        e.AddProperty("Component", "RenriNex.Objects.Models.ObjectsEditingDelegate<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(RenriNex.Objects.Models.ObjectsEditingDelegate<RenriNex.Objects.Models.Components.ObjectComponent>), null);
        e.AddProperty("Others", "RenriNex.Objects.Models.ObjectsEditingDelegate<System.Object>", typeof(RenriNex.Objects.Models.ObjectsEditingDelegate<System.Object>), null);
        e.AddProperty("GraphNode", "RenriNex.Objects.Models.ObjectsEditingDelegate<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel>", typeof(RenriNex.Objects.Models.ObjectsEditingDelegate<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel>), null);
    }
    public object Clone(object value, CloneArgs e)
    {
        if (value == null)
        {
            return null;
        }
        var lValue = new RenriNex.Objects.Models.DataPackageDelegate();
        CloneMembers(value, lValue, e);
        return lValue;    
    }
    public void CloneMembers(object source, object target, CloneArgs e)
    {
        var lSource = source as RenriNex.Objects.Models.DataPackageDelegate;
        var lTarget = target as RenriNex.Objects.Models.DataPackageDelegate;
        if (lSource == null)
        {
            return;
        }
        if (lTarget == null)
        {
            return;
        }
        e.RegisterClone(source, lTarget);
        lTarget.Lock = lSource.Lock;
        lTarget.PlayerDelegate = e.CloneRef(lSource.PlayerDelegate);
        lTarget.Scene = e.CloneRef(lSource.Scene);
        lTarget.Layer = e.CloneRef(lSource.Layer);
        lTarget.VisualObject = e.CloneRef(lSource.VisualObject);
        lTarget.DataPackage = e.CloneRef(lSource.DataPackage);
        lTarget.Component = e.CloneRef(lSource.Component);
        lTarget.Others = e.CloneRef((RenriNex.Objects.Models.ObjectsEditingDelegate<System.Object>)lSource.Others);
        lTarget.GraphNode = e.CloneRef(lSource.GraphNode);
    }
    public void Serialize(object value, SerializeWriter e)
    {
        var lValue = (RenriNex.Objects.Models.DataPackageDelegate)value;
        e.Write(lValue.Lock);
        e.WriteRef(lValue.PlayerDelegate);
        e.WriteRef(lValue.Scene);
        e.WriteRef(lValue.Layer);
        e.WriteRef(lValue.VisualObject);
        e.WriteRef(lValue.DataPackage);
        e.WriteRef(lValue.Component);
        e.WriteRef((RenriNex.Objects.Models.ObjectsEditingDelegate<System.Object>)lValue.Others);
        e.WriteRef(lValue.GraphNode);
    }
    public void Deserialize(object value, SerializeReader e)
    {
        var lValue = (RenriNex.Objects.Models.DataPackageDelegate)value;
        lValue.Lock = e.Read<bool>();
        lValue.PlayerDelegate = e.ReadRef<RenriNex.Objects.Models.SoundPlayerDelegate>();
        lValue.Scene = e.ReadRef<RenriNex.Objects.Models.ObjectsEditingDelegate<RenriNex.Objects.Models.Scenes.BasicScene>>();
        lValue.Layer = e.ReadRef<RenriNex.Objects.Models.ObjectsEditingDelegate<RenriNex.Objects.Models.Layer>>();
        lValue.VisualObject = e.ReadRef<RenriNex.Objects.Models.ObjectsEditingDelegate<RenriNex.Objects.Models.Abstracts.VisualObject>>();
        lValue.DataPackage = e.ReadRef<RenriNex.Objects.Models.ObjectsEditingDelegate<RenriNex.Objects.Models.DataPackage>>();
        lValue.Component = e.ReadRef<RenriNex.Objects.Models.ObjectsEditingDelegate<RenriNex.Objects.Models.Components.ObjectComponent>>();
        lValue.Others = e.ReadRef<RenriNex.Objects.Models.ObjectsEditingDelegate<System.Object>>();
        lValue.GraphNode = e.ReadRef<RenriNex.Objects.Models.ObjectsEditingDelegate<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel>>();
    }
}
#endregion
#region ExtensionSerializerRenriNexObjectsModelsGroup
public class ExtensionSerializerRenriNexObjectsModelsGroup : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
{
    public object Instanciate()
    {
        return new RenriNex.Objects.Models.Group();
    }
    public void SerializeHeader(SerializeHeaderArgs e)
    {
        e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
        e.AddProperty("Id", "System.String", typeof(string), null);
        e.AddProperty("Name", "System.String", typeof(string), null);
        e.AddProperty("DataPackage", "RenriNex.Objects.Models.DataPackage", typeof(RenriNex.Objects.Models.DataPackage), null);
        e.AddProperty("Objects", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.BasicObject>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.BasicObject>), null);
    }
    public object Clone(object value, CloneArgs e)
    {
        if (value == null)
        {
            return null;
        }
        var lValue = new RenriNex.Objects.Models.Group();
        CloneMembers(value, lValue, e);
        return lValue;    
    }
    public void CloneMembers(object source, object target, CloneArgs e)
    {
        var lSource = source as RenriNex.Objects.Models.Group;
        var lTarget = target as RenriNex.Objects.Models.Group;
        if (lSource == null)
        {
            return;
        }
        if (lTarget == null)
        {
            return;
        }
        e.RegisterClone(source, lTarget);
        lTarget.MetaData = e.CloneRef(lSource.MetaData);
        lTarget.Id = lSource.Id;
        lTarget.Name = lSource.Name;
        lTarget.DataPackage = e.CloneRef(lSource.DataPackage);
        lTarget.Objects = e.CloneRefList(lSource.Objects);
    }
    public void Serialize(object value, SerializeWriter e)
    {
        var lValue = (RenriNex.Objects.Models.Group)value;
        e.WriteRef(lValue.MetaData);
        e.Write(lValue.Id);
        e.Write(lValue.Name);
        e.WriteRef(lValue.DataPackage);
        e.WriteRefList(lValue.Objects);
    }
    public void Deserialize(object value, SerializeReader e)
    {
        var lValue = (RenriNex.Objects.Models.Group)value;
        lValue.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
        lValue.Id = e.ReadString();
        lValue.Name = e.ReadString();
        lValue.DataPackage = e.ReadRef<RenriNex.Objects.Models.DataPackage>();
        lValue.Objects = e.ReadRefList<RenriNex.Objects.Models.Abstracts.BasicObject>();
    }
}
#endregion
#region ExtensionSerializerRenriNexObjectsModelsLayer
public class ExtensionSerializerRenriNexObjectsModelsLayer : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
{
    public object Instanciate()
    {
        return new RenriNex.Objects.Models.Layer();
    }
    public void SerializeHeader(SerializeHeaderArgs e)
    {
        e.AddProperty("Expanded", "System.Boolean", typeof(bool), null);
        e.AddProperty("Compressed", "System.Boolean", typeof(bool), null);
        e.AddProperty("LayerType", "RenriNex.Objects.Models.LayerType", typeof(RenriNex.Objects.Models.LayerType), null);
        e.AddProperty("LayerOptions", "System.Object", typeof(object), null);
        e.AddProperty("DefaultZ", "System.Single", typeof(float), null);
        e.AddProperty("Visible", "System.Boolean", typeof(bool), null);
        e.AddProperty("Locked", "System.Boolean", typeof(bool), null);
        e.AddProperty("IsStaticData", "System.Boolean", typeof(bool), null);
        e.AddProperty("Behavior", "System.String", typeof(string), null);
        e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions), null);
        e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel), null);
        e.AddProperty("EnableBehavior", "System.Boolean", typeof(bool), null);
        e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
        e.AddProperty("Id", "System.String", typeof(string), null);
        e.AddProperty("Name", "System.String", typeof(string), null);
        e.AddProperty("LoadingTime", "System.Single", typeof(float), null);
        e.AddProperty("CompressedData", "System.Byte[]", typeof(byte[]), null);
        e.AddProperty("Time", "System.Single", typeof(float), null);
        e.AddProperty("Scene", "RenriNex.Objects.Models.Scenes.BasicScene", typeof(RenriNex.Objects.Models.Scenes.BasicScene), null);
        e.AddProperty("Parent", "RenriNex.Objects.Models.Layer", typeof(RenriNex.Objects.Models.Layer), null);
        e.AddProperty("Layers", "System.Collections.Generic.List<RenriNex.Objects.Models.Layer>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Layer>), null);
        e.AddProperty("Objects", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>), null);
        e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>), new Func<object>(() => { return new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>(); }));
        e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>), null);
    }
    public object Clone(object value, CloneArgs e)
    {
        if (value == null)
        {
            return null;
        }
        var lValue = new RenriNex.Objects.Models.Layer();
        CloneMembers(value, lValue, e);
        return lValue;    
    }
    public void CloneMembers(object source, object target, CloneArgs e)
    {
        var lSource = source as RenriNex.Objects.Models.Layer;
        var lTarget = target as RenriNex.Objects.Models.Layer;
        if (lSource == null)
        {
            return;
        }
        if (lTarget == null)
        {
            return;
        }
        e.RegisterClone(source, lTarget);
        lTarget.Expanded = lSource.Expanded;
        lTarget.Compressed = lSource.Compressed;
        lTarget.LayerType = lSource.LayerType;
        lTarget.LayerOptions = e.CloneRef(lSource.LayerOptions);
        lTarget.DefaultZ = lSource.DefaultZ;
        lTarget.Visible = lSource.Visible;
        lTarget.Locked = lSource.Locked;
        lTarget.IsStaticData = lSource.IsStaticData;
        lTarget.Behavior = lSource.Behavior;
        lTarget.BehaviorOptions = e.CloneRef(lSource.BehaviorOptions);
        lTarget.NativeDataModel = e.CloneRef(lSource.NativeDataModel);
        lTarget.EnableBehavior = lSource.EnableBehavior;
        lTarget.MetaData = e.CloneRef(lSource.MetaData);
        lTarget.Id = lSource.Id;
        lTarget.Name = lSource.Name;
        lTarget.LoadingTime = lSource.LoadingTime;
        lTarget.CompressedData = e.CloneValuesArray(lSource.CompressedData);
        lTarget.Time = lSource.Time;
        lTarget.Scene = e.CloneRef(lSource.Scene);
        lTarget.Parent = e.CloneRef(lSource.Parent);
        lTarget.Layers = e.CloneRefList(lSource.Layers);
        lTarget.Objects = e.CloneRefList(lSource.Objects);
        lTarget.Components = e.CloneRefList(lSource.Components);
        lTarget.ComponentsGroups = e.CloneStringRefDictionary(lSource.ComponentsGroups);
    }
    public void Serialize(object value, SerializeWriter e)
    {
        var lValue = (RenriNex.Objects.Models.Layer)value;
        e.Write(lValue.Expanded);
        e.Write(lValue.Compressed);
        e.Write((int)lValue.LayerType);
        e.WriteRef(lValue.LayerOptions);
        e.Write(lValue.DefaultZ);
        e.Write(lValue.Visible);
        e.Write(lValue.Locked);
        e.Write(lValue.IsStaticData);
        e.Write(lValue.Behavior);
        e.WriteRef(lValue.BehaviorOptions);
        e.WriteRef(lValue.NativeDataModel);
        e.Write(lValue.EnableBehavior);
        e.WriteRef(lValue.MetaData);
        e.Write(lValue.Id);
        e.Write(lValue.Name);
        e.Write(lValue.LoadingTime);
        e.WriteValuesArray(lValue.CompressedData);
        e.Write(lValue.Time);
        e.WriteRef(lValue.Scene);
        e.WriteRef(lValue.Parent);
        e.WriteRefList(lValue.Layers);
        e.WriteRefList(lValue.Objects);
        e.WriteRefList(lValue.Components);
        e.WriteStringRefDictionary(lValue.ComponentsGroups);
    }
    public void Deserialize(object value, SerializeReader e)
    {
        var lValue = (RenriNex.Objects.Models.Layer)value;
        lValue.Expanded = e.Read<bool>();
        lValue.Compressed = e.Read<bool>();
        lValue.LayerType = (RenriNex.Objects.Models.LayerType) (byte)e.Read<int>();
        lValue.LayerOptions = e.ReadRef<System.Object>();
        lValue.DefaultZ = e.Read<float>();
        lValue.Visible = e.Read<bool>();
        lValue.Locked = e.Read<bool>();
        lValue.IsStaticData = e.Read<bool>();
        lValue.Behavior = e.ReadString();
        lValue.BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
        lValue.NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
        lValue.EnableBehavior = e.Read<bool>();
        lValue.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
        lValue.Id = e.ReadString();
        lValue.Name = e.ReadString();
        lValue.LoadingTime = e.Read<float>();
        lValue.CompressedData = e.ReadValuesArray1<byte>();
        lValue.Time = e.Read<float>();
        lValue.Scene = e.ReadRef<RenriNex.Objects.Models.Scenes.BasicScene>();
        lValue.Parent = e.ReadRef<RenriNex.Objects.Models.Layer>();
        lValue.Layers = e.ReadRefList<RenriNex.Objects.Models.Layer>();
        lValue.Objects = e.ReadRefList<RenriNex.Objects.Models.Abstracts.VisualObject>();
        lValue.Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
        lValue.ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
    }
}
#endregion
#region ExtensionSerializerRenriNexObjectsModelsLayerVertexPaintOptions
public class ExtensionSerializerRenriNexObjectsModelsLayerVertexPaintOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
{
    public object Instanciate()
    {
        return new RenriNex.Objects.Models.LayerVertexPaintOptions();
    }
    public void SerializeHeader(SerializeHeaderArgs e)
    {
        e.AddProperty("VertexPaintName", "System.String", typeof(string), null);
    }
    public object Clone(object value, CloneArgs e)
    {
        if (value == null)
        {
            return null;
        }
        var lValue = new RenriNex.Objects.Models.LayerVertexPaintOptions();
        CloneMembers(value, lValue, e);
        return lValue;    
    }
    public void CloneMembers(object source, object target, CloneArgs e)
    {
        var lSource = source as RenriNex.Objects.Models.LayerVertexPaintOptions;
        var lTarget = target as RenriNex.Objects.Models.LayerVertexPaintOptions;
        if (lSource == null)
        {
            return;
        }
        if (lTarget == null)
        {
            return;
        }
        e.RegisterClone(source, lTarget);
        lTarget.VertexPaintName = lSource.VertexPaintName;
    }
    public void Serialize(object value, SerializeWriter e)
    {
        var lValue = (RenriNex.Objects.Models.LayerVertexPaintOptions)value;
        e.Write(lValue.VertexPaintName);
    }
    public void Deserialize(object value, SerializeReader e)
    {
        var lValue = (RenriNex.Objects.Models.LayerVertexPaintOptions)value;
        lValue.VertexPaintName = e.ReadString();
    }
}
#endregion
}
