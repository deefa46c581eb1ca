/*
 * Lets a behavior report whether it supports a given Type.
 */
using System;

namespace RenriNex.Objects.Models.Scripting
{
    public interface IBehaviorSupportType
    {
        bool SupportType(Type type);
    }
}
