/*
 * Declares access to current touches, either as a sequence or keyed by object.
 */
using System.Collections.Generic;

namespace RenriNex.Platform.Input
{
    public interface ITouchScreen
    {
        IEnumerable<Touch> GetTouches();

        Dictionary<object, Touch> GetTouchesDictionary();
    }
}
