/*
 * Wraps the render provider with a texture cache keyed by id and four built-in textures loaded
 * from embedded resources. Update fills any of those four that are still null, so it must run with
 * Provider set before anything draws with them.
 */
using RenriNex.CrospromoView.Core;
using System.Collections.Generic;
using System.Reflection;

namespace RenriNex.CrospromoView.Engine
{
    public class Render
    {
        public IRenderProvider Provider;
        public object WhiteTexture;
        public object WhiteCircle;
        public object WhiteCircleSmall;
        public object CircleButton;

        Dictionary<string, object> _textures = new Dictionary<string, object>();

        public object CreateTexture(string id, byte[] pngBytes)
        {
            // A repeated id returns the first texture, even when different bytes are passed.
            if (_textures.ContainsKey(id))
                return _textures[id];

            var texture = Provider.CreateTexture(pngBytes);
            _textures.Add(id, texture);
            return texture;
        }

        object LoadResourceTexture(string name)
        {
            var asm = GetType().GetTypeInfo().Assembly;
            // Embedded resource names are the assembly name, a dot and the file name, for example
            // Name.white.png.
            var path = asm.GetName().Name + "." + name;
            using (var stream = asm.GetManifestResourceStream(path))
            {
                var bytes = Content.LoadBytesFromStream(stream);
                return Provider.CreateTexture(bytes);
            }
        }

        public void Update()
        {
            if (WhiteTexture == null)
                WhiteTexture = LoadResourceTexture("white.png");
            if (WhiteCircle == null)
                WhiteCircle = LoadResourceTexture("white_circle.png");
            if (WhiteCircleSmall == null)
                WhiteCircleSmall = LoadResourceTexture("white_circle_small.png");
            if (CircleButton == null)
                CircleButton = LoadResourceTexture("circle_button.png");
        }
    }
}
