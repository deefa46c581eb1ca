/*
 * Options that carry a settable string array of list items.
 */
using System;

namespace RenriNex.Objects.Models.Abstracts {
    public interface IStringsListOptions {
        String[] StringsListItems { get; set; }
    }
}
