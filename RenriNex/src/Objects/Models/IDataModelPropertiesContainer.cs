/*
 * Same pattern for data model properties: an untyped base value plus a covariant typed accessor.
 */
using System;

namespace RenriNex.Objects.Models {
    public interface IDataModelPropertiesContainer {
        Object DataModelPropertiesValue { get; }
    }

    public interface IDataModelPropertiesContainer<out T>
        : IDataModelPropertiesContainer
    {
        T DataModelProperties { get; }
    }
}
