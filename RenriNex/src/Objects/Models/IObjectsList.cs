/*
 * An ordered list of VisualObject items that can nest through ParentContainer. Items are added,
 * inserted before or after an existing item, removed and located by index, and the list has lock
 * and visibility flags.
 */
using System;

using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.Objects.Models {
    public interface IObjectsList {
        IObjectsList ParentContainer { get; }

        Boolean IsLocked { get; }
        Boolean IsVisible { get; }        

        void AddObject(VisualObject value);
        void InsertAfter(VisualObject position, VisualObject value);
        void InsertBefore(VisualObject position, VisualObject value);
        void RemoveObject(VisualObject value);
        int IndexOf(VisualObject value);
    }
}
