/*
 * Exposes a List of BranoniaTypeCache entries that callers can modify directly.
 */
using System.Collections.Generic;
using RenriNex.Engine.Serialization.Boost.MembersCache;

namespace RenriNex.Engine.Serialization.Boost
{
    public interface ITypesCacheContainer
    {
        List<BranoniaTypeCache> Types { get; }
    }
}
