/*
 * Enumerates linked objects as untyped values.
 */
using System;
using System.Collections.Generic;

namespace RenriNex.Objects.Models.Components {
    public interface ILinksContainer {
        IEnumerable<Object> GetLinks();
    }
}
