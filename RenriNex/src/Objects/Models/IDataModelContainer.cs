/*
 * Exposes a data model untyped, and typed through the covariant generic form.
 */
using System;

namespace RenriNex.Objects.Models {
    public interface IDataModelContainer {
        Object DataModelValue { get; }
    }

    public interface IDataModelContainer<out T>
        : IDataModelContainer {        

        T DataModel { get; }
    }
}
