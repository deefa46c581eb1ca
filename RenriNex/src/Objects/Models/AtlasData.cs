/*
 * Named atlas record whose only data is its Name, satisfying INamed.
 */
using RenriNex.Core;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Objects.Models
{
    [GenerateBooster]
    public class AtlasData : INamed
    {
        public string Name { get; set; }
    }
}
