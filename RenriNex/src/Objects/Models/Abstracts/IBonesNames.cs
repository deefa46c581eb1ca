/*
 * Lists bone names as an enumerable of strings.
 */
using System;
using System.Collections.Generic;

namespace RenriNex.Objects.Models.Abstracts {
    public interface IBonesNames {
        IEnumerable<String> GetBonesNames();
    }
}
