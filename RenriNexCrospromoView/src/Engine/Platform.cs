/*
 * Exposes the platform provider, which StartScene uses to open a block's URL.
 */
using RenriNex.CrospromoView.Core;

namespace RenriNex.CrospromoView.Engine
{
    public class Platform
    {
        public IPlatformProvider Provider;
    }
}
