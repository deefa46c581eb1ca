/*
 * Registers by-name access to the seven members of ResourceCompound listed in the constructor: its
 * SubResources list, the Expanded flag, and Parent, ResourceFile, MetaData, Id and Name. Each key
 * maps to a getter that returns the member as object after an as conversion of the instance. It
 * also maps to a setter that casts the value to the member's declared type. A non-ResourceCompound
 * instance makes every accessor throw NullReferenceException.
 */
using System.Collections.Generic;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
  public class AccessorsRenriNexObjectsModelsResourcesResourceCompound : ReflectionAccessors
  {
    public AccessorsRenriNexObjectsModelsResourcesResourceCompound()
    {
		AddAccessor("SubResources", GetSubResources, SetSubResources);
		AddAccessor("Expanded", GetExpanded, SetExpanded);
		AddAccessor("Parent", GetParent, SetParent);
		AddAccessor("ResourceFile", GetResourceFile, SetResourceFile);
		AddAccessor("MetaData", GetMetaData, SetMetaData);
		AddAccessor("Id", GetId, SetId);
		AddAccessor("Name", GetName, SetName);
    }
    
    private object GetSubResources(object instance)
    {
      return (instance as ResourceCompound).SubResources;
    }

    /// <summary>
    /// List&lt;T&gt; is invariant, so a List&lt;ResourceImage&gt; throws InvalidCastException here
    /// even though its items are Resources; the list must be created as List&lt;Resource&gt;.
    /// </summary>
    private void SetSubResources(object instance, object value)
    {
      (instance as ResourceCompound).SubResources = (List<Resource>)value;
    }

    private object GetExpanded(object instance)
    {
      return (instance as ResourceCompound).Expanded;
    }

    /// <summary>
    /// Expanded unboxes to bool, so a boxed int 1 or the string "true" throws InvalidCastException.
    /// </summary>
    private void SetExpanded(object instance, object value)
    {
      (instance as ResourceCompound).Expanded = (bool)value;
    }

    private object GetParent(object instance)
    {
      return (instance as ResourceCompound).Parent;
    }

    private void SetParent(object instance, object value)
    {
      (instance as ResourceCompound).Parent = (ResourceContainer)value;
    }

    private object GetResourceFile(object instance)
    {
      return (instance as ResourceCompound).ResourceFile;
    }

    private void SetResourceFile(object instance, object value)
    {
      (instance as ResourceCompound).ResourceFile = (string)value;
    }

    private object GetMetaData(object instance)
    {
      return (instance as ResourceCompound).MetaData;
    }

    private void SetMetaData(object instance, object value)
    {
      (instance as ResourceCompound).MetaData = (ObjectsMetaData)value;
    }

    private object GetId(object instance)
    {
      return (instance as ResourceCompound).Id;
    }

    /// <summary>
    /// Id and Name are strings, so null passes the cast while any non-string value throws.
    /// </summary>
    private void SetId(object instance, object value)
    {
      (instance as ResourceCompound).Id = (string)value;
    }

    private object GetName(object instance)
    {
      return (instance as ResourceCompound).Name;
    }

    private void SetName(object instance, object value)
    {
      (instance as ResourceCompound).Name = (string)value;
    }

  }
}
