/*
 * Supports creation, cloning and binary storage for RenriNex.Objects.ScenesMap, which holds four
 * string arrays: PrefabScenes, GuiScenes, SplashScenes and GameScenes. Cloning copies each array
 * through CloneStringArray, writing uses WriteStringArray and reading uses ReadStringArray1. All
 * three always follow the order the header lists the arrays in. Clone makes a new map, and
 * CloneMembers registers it against the source before filling the arrays.
 */
using System;
using Microsoft.Xna.Framework;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
  public class               ExtensionSerializerRenriNexObjectsScenesMap: 
              IExtensionSerializer, 
              IExtensionCloner, 
              IExtensionInstanciator
  {
    
    #region " IExtensionInstanciator "

    public object Instanciate()
    {
      var result = new RenriNex.Objects.ScenesMap();
      return result;
    }

    #endregion
    #region " IExtensionSerializer "

    public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
    {
      // Each array is declared by its runtime type string[], alongside the type name as text and a
      // null last argument.
      e.AddProperty("PrefabScenes", "System.String[]", typeof(string[]), null);
      e.AddProperty("GuiScenes", "System.String[]", typeof(string[]), null);
      e.AddProperty("SplashScenes", "System.String[]", typeof(string[]), null);
      e.AddProperty("GameScenes", "System.String[]", typeof(string[]), null);
    }

    #endregion
    #region " IExtensionCloner "

    public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
    {
      if (value == null)
      {
        return null;
      }

      var result = new RenriNex.Objects.ScenesMap();
      this.CloneMembers(value, result, e);
      return result;
    }
    
    /// <summary>
    /// Returns without doing any work when either object is not a ScenesMap.
    /// </summary>
    public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
    {
      // Validate
      var __typedSource = source as RenriNex.Objects.ScenesMap;
      var typedSource = __typedSource;
      if (__typedSource == null) 
      { 
        return;
      }

      var __typedTarget = target as RenriNex.Objects.ScenesMap;
      var typedTarget = __typedTarget;
      if (__typedTarget == null) 
      { 
        return;
      }

      // Register
      e.RegisterClone(source, typedTarget);
      // Members
      typedTarget.PrefabScenes = e.CloneStringArray((string[])typedSource.PrefabScenes);
      // Each of the four arrays is passed through the clone arguments' CloneStringArray instead of
      // a plain assignment. What the clone holds, including for a null array, is whatever that
      // call returns.
      typedTarget.GuiScenes = e.CloneStringArray((string[])typedSource.GuiScenes);
      typedTarget.SplashScenes = e.CloneStringArray((string[])typedSource.SplashScenes);
      typedTarget.GameScenes = e.CloneStringArray((string[])typedSource.GameScenes);
    }

    #endregion
    #region " IExtensionSerializer "

    /// <summary>
    /// The four arrays are written back to back, so their order here fixes where each one sits in
    /// the stream.
    /// </summary>
    public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) 
    {
      var typedValue = (RenriNex.Objects.ScenesMap)value;
      e.WriteStringArray((string[])typedValue.PrefabScenes);
      e.WriteStringArray((string[])typedValue.GuiScenes);
      e.WriteStringArray((string[])typedValue.SplashScenes);
      e.WriteStringArray((string[])typedValue.GameScenes);
    }

    public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) 
    {
      // Reads must take the four arrays in the order they were written; reading GuiScenes first
      // would give it the prefab list.
      var typedValue = (RenriNex.Objects.ScenesMap)value;
      typedValue.PrefabScenes = (string[])e.ReadStringArray1();
      typedValue.GuiScenes = (string[])e.ReadStringArray1();
      typedValue.SplashScenes = (string[])e.ReadStringArray1();
      typedValue.GameScenes = (string[])e.ReadStringArray1();
    }

    #endregion
    #region " Constructors "
    
    #endregion
    #region " Custom Code "
    #endregion
  } // </ExtensionSerializer.RenriNex.Objects.ScenesMap.Generated>

} // </Generated>
