/*
 * Declares a sealed attribute with two boolean flags, settable as named arguments.
 */
using System;

namespace Obnorix.Mobile.Backend.Client
{
    public sealed class PreserveAttribute : Attribute
    {
        public bool AllMembers;
        public bool Conditional;
    }
}
