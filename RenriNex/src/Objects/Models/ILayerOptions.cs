/*
 * Enumerates the resources that a layer's options refer to.
 */
using System.Collections.Generic;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Objects.Models {
    public interface ILayerOptions {
        IEnumerable<Resource> GetResources();
    }
}
