/*
 * The constructor registers no accessors, so no member of TextModifyParams can be read or written
 * through this class.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Resources;
using RenriNex.Platform.Rendering;
using RenriNex.Mathematics;

namespace RenriNex.SerializerBooster
{
  public class AccessorsRenriNexObjectsModelsResourcesTextModifyParams : ReflectionAccessors
  {
    public AccessorsRenriNexObjectsModelsResourcesTextModifyParams()
    {
    }
  }
}
