/*
 * Enumerates components of type T, where T must derive from ObjectComponent.
 */
using System.Collections.Generic;

using RenriNex.Objects.Models.Components;

namespace RenriNex.Objects.Models.Abstracts {
    public interface IComponentsList<T> where T:ObjectComponent{
        IEnumerable<T>GetComponents();
    }
}
