/*
 * Binds QuestionDialogInternal as a prefab behavior's internal options type. The override that
 * synchronizes options is empty and does nothing.
 */
using RenriNex.Core;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Scripting;
namespace OneDay.QuestionDialogues
{
    [GenerateBooster]
    public class QuestionDialogShared : PrefabBehaviorOptions<QuestionDialogInternal>
    {
        #region Internal Logic
        public override void OnSynchronizeOptions(IPrefabContext context)
        {
        }

        #endregion
    }
}
