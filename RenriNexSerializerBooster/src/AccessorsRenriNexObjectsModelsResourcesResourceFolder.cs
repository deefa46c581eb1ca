/*
 * Registers by-name getters and setters for the eight members of ResourceFolder listed in the
 * constructor: its Resources list, Expanded, Attributes, Parent, ResourceFile, MetaData, Id and
 * Name. The constructor binds each key to a pair of methods. The getter converts the untyped
 * instance with as and returns the member as object. The setter casts the value back before
 * assigning it, so only values of the exact declared type get through.
 */
using System.Collections.Generic;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
  public class AccessorsRenriNexObjectsModelsResourcesResourceFolder : ReflectionAccessors
  {
    public AccessorsRenriNexObjectsModelsResourcesResourceFolder()
    {
		// The child list is keyed "Resources" here but "SubResources" in the ResourceCompound
		// accessors, so code handling both types needs both keys.
		AddAccessor("Resources", GetResources, SetResources);
		AddAccessor("Expanded", GetExpanded, SetExpanded);
		AddAccessor("Attributes", GetAttributes, SetAttributes);
		AddAccessor("Parent", GetParent, SetParent);
		AddAccessor("ResourceFile", GetResourceFile, SetResourceFile);
		AddAccessor("MetaData", GetMetaData, SetMetaData);
		AddAccessor("Id", GetId, SetId);
		AddAccessor("Name", GetName, SetName);
    }
    
    private object GetResources(object instance)
    {
      return (instance as ResourceFolder).Resources;
    }

    /// <summary>
    /// The value must be created as List&lt;Resource&gt;: a List&lt;ResourceFolder&gt; fails the
    /// cast because List&lt;T&gt; is invariant.
    /// </summary>
    private void SetResources(object instance, object value)
    {
      (instance as ResourceFolder).Resources = (List<Resource>)value;
    }

    private object GetExpanded(object instance)
    {
      return (instance as ResourceFolder).Expanded;
    }

    private void SetExpanded(object instance, object value)
    {
      (instance as ResourceFolder).Expanded = (bool)value;
    }

    private object GetAttributes(object instance)
    {
      return (instance as ResourceFolder).Attributes;
    }

    /// <summary>
    /// Attributes is cast to ResourceAttributes, a type whose definition does not appear here, so
    /// only a value of exactly that type, boxed if it is a value type, passes.
    /// </summary>
    private void SetAttributes(object instance, object value)
    {
      (instance as ResourceFolder).Attributes = (ResourceAttributes)value;
    }

    private object GetParent(object instance)
    {
      return (instance as ResourceFolder).Parent;
    }

    private void SetParent(object instance, object value)
    {
      (instance as ResourceFolder).Parent = (ResourceContainer)value;
    }

    private object GetResourceFile(object instance)
    {
      return (instance as ResourceFolder).ResourceFile;
    }

    private void SetResourceFile(object instance, object value)
    {
      (instance as ResourceFolder).ResourceFile = (string)value;
    }

    private object GetMetaData(object instance)
    {
      return (instance as ResourceFolder).MetaData;
    }

    private void SetMetaData(object instance, object value)
    {
      (instance as ResourceFolder).MetaData = (ObjectsMetaData)value;
    }

    private object GetId(object instance)
    {
      return (instance as ResourceFolder).Id;
    }

    private void SetId(object instance, object value)
    {
      (instance as ResourceFolder).Id = (string)value;
    }

    private object GetName(object instance)
    {
      return (instance as ResourceFolder).Name;
    }

    private void SetName(object instance, object value)
    {
      (instance as ResourceFolder).Name = (string)value;
    }

  }
}
