/*
 * Holds a behavior's name and its support type as plain public fields.
 */
using RenriNex.Objects.Models.Scripting;
using System;

namespace StandartBehaviors
{
    public class BehaviorMetaData
    {
        public String Name;

        public IBehaviorSupportType SupportType;
    }
}
