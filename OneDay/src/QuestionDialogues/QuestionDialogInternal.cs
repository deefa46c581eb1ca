/*
 * Holds the references to a question dialog prefab's UI objects: two answer buttons, a result
 * button, question, title and character labels, two layers, and a total and delta label pair for
 * each of seven stats. It derives from PrefabInternalOptions and is the type argument of
 * QuestionDialogShared's PrefabBehaviorOptions base. The class has no logic and only stores
 * settable references.
 */
using RenriNex.Core;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
namespace OneDay.QuestionDialogues
{
    [GenerateBooster]
    public class QuestionDialogInternal : PrefabInternalOptions
    {
        #region Custom Objects Controle
        /// <summary>
        /// Every control property here has the same CustomVisualObject editor and CustomObject
        /// converter attribute pair, so a new control reference should copy both attributes to
        /// match.
        /// </summary>
        [BranoniaTypeEditor("CustomVisualObject")] [BranoniaTypeConverter("CustomObject")]
        public UIButton AnswerButton1 { get; set; }
        [BranoniaTypeEditor("CustomVisualObject")] [BranoniaTypeConverter("CustomObject")]
        public UIButton AnswerButton2 { get; set; }
        [BranoniaTypeEditor("CustomVisualObject")] [BranoniaTypeConverter("CustomObject")]
        public UIButton ResultButton { get; set; }
        [BranoniaTypeEditor("CustomVisualObject")] [BranoniaTypeConverter("CustomObject")]
        public UILabel QuestionLabel { get; set; }
        /// <summary>
        /// The stat labels come in Total and Delta pairs, one pair per stat and seven pairs in all,
        /// so adding a stat means adding both labels.
        /// </summary>
        [BranoniaTypeEditor("CustomVisualObject")] [BranoniaTypeConverter("CustomObject")]
        public UILabel StudiesTotal { get; set; }
        [BranoniaTypeEditor("CustomVisualObject")] [BranoniaTypeConverter("CustomObject")]
        public UILabel StudiesDelta { get; set; }
        [BranoniaTypeEditor("CustomVisualObject")] [BranoniaTypeConverter("CustomObject")]
        public UILabel FriendsTotal { get; set; }
        [BranoniaTypeEditor("CustomVisualObject")] [BranoniaTypeConverter("CustomObject")]
        public UILabel FriendsDelta { get; set; }
        [BranoniaTypeEditor("CustomVisualObject")] [BranoniaTypeConverter("CustomObject")]
        public UILabel ClassmatesTotal { get; set; }
        [BranoniaTypeEditor("CustomVisualObject")] [BranoniaTypeConverter("CustomObject")]
        public UILabel ClassmatesDelta { get; set; }
        [BranoniaTypeEditor("CustomVisualObject")] [BranoniaTypeConverter("CustomObject")]
        public UILabel PopularityTotal { get; set; }
        [BranoniaTypeEditor("CustomVisualObject")] [BranoniaTypeConverter("CustomObject")]
        public UILabel PopularityDelta { get; set; }
        [BranoniaTypeEditor("CustomVisualObject")] [BranoniaTypeConverter("CustomObject")]
        public UILabel MoneyTotal { get; set; }
        [BranoniaTypeEditor("CustomVisualObject")] [BranoniaTypeConverter("CustomObject")]
        public UILabel MoneyDelta { get; set; }
        [BranoniaTypeEditor("CustomVisualObject")]  [BranoniaTypeConverter("CustomObject")]
        public UILabel ParentsTotal { get; set; }
        [BranoniaTypeEditor("CustomVisualObject")] [BranoniaTypeConverter("CustomObject")]
        public UILabel ParentsDelta { get; set; }
        [BranoniaTypeEditor("CustomVisualObject")] [BranoniaTypeConverter("CustomObject")]
        public UILabel LoveTotal { get; set; }
        [BranoniaTypeEditor("CustomVisualObject")] [BranoniaTypeConverter("CustomObject")]
        public UILabel LoveDelta { get; set; }
        /// <summary>
        /// The two layers are typed as VisualObject rather than as a button or label. Code that
        /// needs UIButton or UILabel members cannot use them without a cast.
        /// </summary>
        [BranoniaTypeEditor("CustomVisualObject")] [BranoniaTypeConverter("CustomObject")]
        public VisualObject QuestionLayer { get; set; }
        [BranoniaTypeEditor("CustomVisualObject")] [BranoniaTypeConverter("CustomObject")]
        public VisualObject ResultLayer { get; set; }
        /// <summary>
        /// The title and character labels are declared after the layers but are plain UILabel
        /// references, like QuestionLabel.
        /// </summary>
        [BranoniaTypeEditor("CustomVisualObject")] [BranoniaTypeConverter("CustomObject")]
        public UILabel TitleLabel { get; set; }
        [BranoniaTypeEditor("CustomVisualObject")] [BranoniaTypeConverter("CustomObject")]
        public UILabel CharacterLabel { get; set; }
        #endregion
    }
}
