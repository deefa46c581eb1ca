using System;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using RenriNex.Core;

namespace RenriNex.Mathematics
{
    /// <summary>
    /// Packed RGBA colour, one byte per channel. The bytes lie R, G, B, A in memory, so Value reads
    /// them as one little-endian uint with R in the low byte and A in the high byte (0xff000000 is
    /// opaque black); the renderer pins arrays of it, so the layout must stay as it is.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Color : IStringConvertible
    {
        /// <summary>
        /// Text prefix written by ConvertToString and expected by ConvertFromString.
        /// </summary>
        public static string Start = @"color: ";

        public byte R;
        public byte G;
        public byte B;
        public byte A;

        public static readonly Color White = new Color(255, 255, 255, 255);
        public static readonly Color Black = new Color(0, 0, 0, 255);
        public static readonly Color Transparent = new Color(0, 0, 0, 0);
        public static readonly Color TransparentBlack = new Color(0, 0, 0, 0);
        public static readonly Color Red = new Color(255, 0, 0, 255);
        public static readonly Color Green = new Color(0, 128, 0, 255);
        public static readonly Color Blue = new Color(0, 0, 255, 255);
        public static readonly Color Yellow = new Color(255, 255, 0, 255);
        public static readonly Color Purple = new Color(128, 0, 128, 255);
        public static readonly Color Coral = new Color(255, 127, 80, 255);
        public static readonly Color LightCoral = new Color(240, 128, 128, 255);
        public static readonly Color IndianRed = new Color(205, 92, 92, 255);
        public static readonly Color DarkRed = new Color(139, 0, 0, 255);
        public static readonly Color DarkGreen = new Color(0, 100, 0, 255);
        public static readonly Color LightGreen = new Color(144, 238, 144, 255);
        public static readonly Color LightSeaGreen = new Color(32, 178, 170, 255);
        public static readonly Color LightBlue = new Color(173, 216, 230, 255);
        public static readonly Color SkyBlue = new Color(135, 206, 235, 255);
        public static readonly Color LightSkyBlue = new Color(135, 206, 250, 255);
        public static readonly Color LightSteelBlue = new Color(176, 196, 222, 255);

        /// <summary>
        /// Packed value: R | G &lt;&lt; 8 | B &lt;&lt; 16 | A &lt;&lt; 24.
        /// </summary>
        public uint Value
        {
            get { return (uint)(R | (G << 8) | (B << 16) | (A << 24)); }
            set
            {
                R = (byte)value;
                G = (byte)(value >> 8);
                B = (byte)(value >> 16);
                A = (byte)(value >> 24);
            }
        }

        public Color(uint value)
        {
            R = (byte)value;
            G = (byte)(value >> 8);
            B = (byte)(value >> 16);
            A = (byte)(value >> 24);
        }

        /// <summary>
        /// Channels in 0..255; values outside are clamped.
        /// </summary>
        public Color(int r, int g, int b, int a)
        {
            R = ClampByte(r);
            G = ClampByte(g);
            B = ClampByte(b);
            A = ClampByte(a);
        }

        /// <summary>
        /// Opaque colour.
        /// </summary>
        public Color(int r, int g, int b) : this(r, g, b, 255)
        {
        }

        /// <summary>
        /// Parses text: the ConvertToString form ("color: r;g;b;a"), hex as "#RRGGBB", "#RRGGBBAA"
        /// or "#RGB" (the '#' may be left out), or the name of one of the named colours ("white",
        /// case ignored). Anything else throws FormatException.
        /// </summary>
        public Color(string text)
        {
            R = G = B = A = 0;
            var value = text == null ? string.Empty : text.Trim();
            if (value.StartsWith(Start, StringComparison.Ordinal))
            {
                ConvertFromString(value);
                return;
            }

            var named = typeof(Color).GetField(value,
                BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
            if (named != null && named.FieldType == typeof(Color))
            {
                this = (Color)named.GetValue(null);
                return;
            }

            var hex = value.StartsWith("#", StringComparison.Ordinal) ? value.Substring(1) : value;
            uint number;
            if (!uint.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out number))
                throw new FormatException("Not a colour: " + text);
            switch (hex.Length)
            {
                case 3:
                    R = (byte)(((number >> 8) & 0xf) * 17);
                    G = (byte)(((number >> 4) & 0xf) * 17);
                    B = (byte)((number & 0xf) * 17);
                    A = 255;
                    break;
                case 6:
                    R = (byte)(number >> 16);
                    G = (byte)(number >> 8);
                    B = (byte)number;
                    A = 255;
                    break;
                case 8:
                    R = (byte)(number >> 24);
                    G = (byte)(number >> 16);
                    B = (byte)(number >> 8);
                    A = (byte)number;
                    break;
                default:
                    throw new FormatException("Not a colour: " + text);
            }
        }

        /// <summary>
        /// Channels in 0..1; values outside are clamped.
        /// </summary>
        public Color(float r, float g, float b, float a)
        {
            R = FromUnit(r);
            G = FromUnit(g);
            B = FromUnit(b);
            A = FromUnit(a);
        }

        /// <summary>
        /// The same colour with another alpha.
        /// </summary>
        public Color(Color rgb, byte alpha)
        {
            R = rgb.R;
            G = rgb.G;
            B = rgb.B;
            A = alpha;
        }

        /// <summary>
        /// Channels from x, y, z in 0..1 and an alpha in 0..255.
        /// </summary>
        public Color(Vector rgb, byte alpha)
        {
            R = FromUnit(rgb.x);
            G = FromUnit(rgb.y);
            B = FromUnit(rgb.z);
            A = alpha;
        }

        private static byte ClampByte(int value)
        {
            return (byte)(value < 0 ? 0 : value > 255 ? 255 : value);
        }

        private static byte FromUnit(float value)
        {
            return ClampByte((int)Math.Round(value * 255f));
        }

        /// <summary>
        /// R, G and B in 0..1; alpha is dropped.
        /// </summary>
        public Vector ToVector()
        {
            return new Vector(R / 255f, G / 255f, B / 255f);
        }

        /// <summary>
        /// Premultiplied alpha: R, G and B scaled by A / 255, alpha kept.
        /// </summary>
        public Color Premul()
        {
            return new Color(R * A / 255, G * A / 255, B * A / 255, A);
        }

        /// <summary>
        /// The same colour with its alpha scaled by factor (0 clear, 1 unchanged).
        /// </summary>
        public Color MakeTransparent(float factor = 0.5f)
        {
            return new Color(R, G, B, (int)Math.Round(A * factor));
        }

        /// <summary>
        /// Scales R, G and B by scale / 255; alpha is kept. 128 gives about half brightness.
        /// </summary>
        public static Color ScaleRgb(Color color, int scale)
        {
            return new Color(
                (color.R * scale / 255),
                (color.G * scale / 255),
                (color.B * scale / 255),
                color.A);
        }

        /// <summary>
        /// Channel-wise linear blend; factor 0 gives from, 1 gives to.
        /// </summary>
        public static Color Lerp(Color from, Color to, float factor)
        {
            return new Color(
                (int)Math.Round(from.R + (to.R - from.R) * factor),
                (int)Math.Round(from.G + (to.G - from.G) * factor),
                (int)Math.Round(from.B + (to.B - from.B) * factor),
                (int)Math.Round(from.A + (to.A - from.A) * factor));
        }

        /// <summary>
        /// Modulation: each channel is a * b / 255.
        /// </summary>
        public static Color operator *(Color a, Color b)
        {
            return new Color(
                a.R * b.R / 255,
                a.G * b.G / 255,
                a.B * b.B / 255,
                a.A * b.A / 255);
        }

        /// <summary>
        /// Channel-wise sum, clamped to 255.
        /// </summary>
        public static Color operator +(Color a, Color b)
        {
            return new Color(a.R + b.R, a.G + b.G, a.B + b.B, a.A + b.A);
        }

        /// <summary>
        /// All four channels scaled by k and clamped to 0..255.
        /// </summary>
        public static Color operator *(Color a, float k)
        {
            return new Color(
                (int)(a.R * k),
                (int)(a.G * k),
                (int)(a.B * k),
                (int)(a.A * k));
        }

        /// <summary>
        /// R, G and B scaled by the x, y and z of a light vector and clamped; alpha is kept.
        /// </summary>
        public static Color operator *(Color a, Vector k)
        {
            return new Color(
                (int)(a.R * k.x),
                (int)(a.G * k.y),
                (int)(a.B * k.z),
                a.A);
        }

        public static bool operator ==(Color a, Color b)
        {
            return a.Value == b.Value;
        }

        public static bool operator !=(Color a, Color b)
        {
            return a.Value != b.Value;
        }

        public override bool Equals(object obj)
        {
            return obj is Color && ((Color)obj).Value == Value;
        }

        public override int GetHashCode()
        {
            return (int)Value;
        }

        public override string ToString()
        {
            return ConvertToString();
        }

        public string ConvertToString()
        {
            return Start + string.Format(CultureInfo.InvariantCulture, "{0};{1};{2};{3}", R, G, B, A);
        }

        /// <summary>
        /// Expects the Start prefix, which is cut by length. Missing parts keep their old value; an
        /// unparsable number throws.
        /// </summary>
        public void ConvertFromString(string value)
        {
            value = value.Remove(0, Start.Length);
            string[] res = value.Split(';');
            if (res.Length > 0)
                R = Convert.ToByte(res[0], CultureInfo.InvariantCulture);
            if (res.Length > 1)
                G = Convert.ToByte(res[1], CultureInfo.InvariantCulture);
            if (res.Length > 2)
                B = Convert.ToByte(res[2], CultureInfo.InvariantCulture);
            if (res.Length > 3)
                A = Convert.ToByte(res[3], CultureInfo.InvariantCulture);
        }
    }
}
