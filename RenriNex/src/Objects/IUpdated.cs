/*
 * Receives an update notice that carries UpdatedArgs.
 */
using RenriNex.Script;

namespace RenriNex.Objects {
    public interface IUpdated {
        void Updated(UpdatedArgs e);
    }
}
