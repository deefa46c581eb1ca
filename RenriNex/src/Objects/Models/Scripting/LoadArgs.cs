using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities;

// Joined with RenriNex.Objects.LoadArgs (Objects/LoadArgs.cs), which holds Content, SceneManager and Empty.
namespace RenriNex.Objects
{
    public partial class LoadArgs
    {
        public LoadArgs()
        { 
        }
    }
}
