/*
 * Holds the errors provider that scenes and Backend report caught exceptions to.
 */
using RenriNex.CrospromoView.Core;

namespace RenriNex.CrospromoView.Engine
{
    public class Errors
    {
        public IErrorsProvider Provider;
    }
}
