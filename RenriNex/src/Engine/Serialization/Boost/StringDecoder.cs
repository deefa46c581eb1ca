/*
 * Decoders that recognise a string by a type's Start prefix and parse it into that type. Each
 * returns false with a null value when the prefix does not match, so callers can try several in
 * turn.
 */
using RenriNex.Core;
using RenriNex.Mathematics;

namespace RenriNex.Engine.Serialization.Boost
{
    public abstract class StringDecoder
    {
        /// <summary>
        /// Implementations must assign value on both paths because it is an out parameter.
        /// </summary>
        public abstract bool Decode(string source, out object value);
    }

    public class VectorStringDecoder : StringDecoder
    {
        public override bool Decode(string source, out object value)
        {
            // The full string, prefix included, goes to ConvertFromString; any parse error
            // surfaces from that call.
            if (source.StartsWith(Vector.Start))
            {
                var result = new Vector();
                result.ConvertFromString(source);
                value = result;
                return true;
            }
            value = null;
            return false;
        }
    }

    public class Vector2StringDecoder : StringDecoder
    {
        public override bool Decode(string source, out object value)
        {
            // Same pattern as VectorStringDecoder, keyed on the Vector2 prefix.
            if (source.StartsWith(Vector2.Start))
            {
                var result = new Vector2();
                result.ConvertFromString(source);
                value = result;
                return true;
            }
            value = null;
            return false;
        }
    }

    public class ColorDecoder : StringDecoder
    {
        public override bool Decode(string source, out object value)
        {
            // Same pattern again, keyed on the Color prefix.
            if (source.StartsWith(Color.Start))
            {
                var result = new Color();
                result.ConvertFromString(source);
                value = result;
                return true;
            }
            value = null;
            return false;
        }
    }
}
