/*
 * Empty marker attribute: it has no members, so it carries no data.
 */
using System;

namespace RenriNex.Core
{
    public class GenerateBooster : Attribute
    {
    }
}
