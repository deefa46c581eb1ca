using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities;

namespace RenriNex.Objects.Models.Scripting
{
    public class LoadArgs
    {
        public LoadArgs()
        { 
        }

        /// <summary>
        /// Shared instance; changes to it would be seen by every user of Empty.
        /// </summary>
        public static LoadArgs Empty = new LoadArgs();
    }
}
