/*
 * Tests whether an arbitrary object matches the filter.
 */
using System;


namespace RenriNex.Objects.Models.Components {
    public interface IFilterInterface {
        Boolean Match(Object value);
    }
}
