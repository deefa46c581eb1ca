/*
 * Declares ContentPack, a type that so far has no members.
 */
using System.IO.Compression;
using RenriNex.Engine.Graphics;

namespace RenriNex.Engine.Content
{
    public class ContentPack
    {
    }
}
