/*
 * Attribute holding a single settable Path string, given at construction.
 */
using System;

namespace RenriNex.Core
{
    public class BranoniaPathAttribute : Attribute
    {
        public string Path { get; set; }

        public BranoniaPathAttribute(string path)
        {
            Path = path;
        }
    }
}
