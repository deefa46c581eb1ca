/*
 * A named value holding any object, with property wrappers over its public fields, and a list
 * container for a set of them.
 */
using RenriNex.Core;
using RenriNex.Engine.Serialization;
using System.Collections.Generic;
using RenriNex.Engine.Serialization.Attributes;

namespace RenriNex.Objects.Models
{
    [GenerateBooster]
    public class Variable
    {

        public string Name;
        public object Value;


        /// <summary>
        /// Reads and writes the same field as Name, and ValueProperty does the same for Value.
        /// </summary>
        public string NameProperty
        {
            get { return Name; }
            set { Name = value; }
        }

        public object ValueProperty
        {
            get { return Value; }
            set { Value = value; }
        }
    }

    [GenerateBooster]
    public class Variables
    {
        public List<Variable> Items=new List<Variable>();
    }
}
