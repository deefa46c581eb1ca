/*
 * A filter with a settable name and an Enable switch.
 */
using System;


namespace RenriNex.Objects.Models.Components {
    public interface IOnOffFilterInterface : IFilterInterface {
        Boolean Enable { get; set; }
        String Name { get; set; }
    }
}
