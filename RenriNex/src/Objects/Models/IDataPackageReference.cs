
/*
 * Holds a settable reference to a DataPackage.
 */
namespace RenriNex.Objects.Models {
    public interface IDataPackageReference {
        DataPackage DataPackage { get; set; }
    }
}
