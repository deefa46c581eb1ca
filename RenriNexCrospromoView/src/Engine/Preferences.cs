/*
 * Exposes the preferences provider, which StartScene uses to persist its rotation counter.
 */
using RenriNex.CrospromoView.Core;

namespace RenriNex.CrospromoView.Engine
{
    public class Preferences
    {
        public IPreferencesProvider Provider;
    }
}
