/*
 * Holds the text, image and link of one post; each field starts null.
 */
using System;

namespace RenriNex.Social
{
    public class PostItem
    {
        public string Text;
        public IImageData Image;
        public Uri Link;

        public PostItem() { }
    }
}
