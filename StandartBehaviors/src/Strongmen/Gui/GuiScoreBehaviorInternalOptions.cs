/*
 * Holds the editor-set settings the score behavior reads: the start event, three buttons, three
 * star sprites, the coin and level-name texts, two sound objects, the name of the level-name
 * variable and animation timings.
 */
using RenriNex.Core;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Events;

namespace StandartBehaviors.Strongmen.Gui
{
    public class GuiScoreBehaviorInternalOptions : PrefabInternalOptions
    {
        /// <summary>
        /// Raised and awaited once, on the first enabled frame, before the stars are hidden and the
        /// score is worked out.
        /// </summary>
        public Event OnStart
        {
            get;
            set;
        }

        /// <summary>
        /// Hidden while the score animates and shown again afterwards; the same holds for Button2
        /// and Button3.
        /// </summary>
        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public VisualObject Button1
        {
            get;
            set;
        }

        [BranoniaTypeEditor("CustomVisualObject")]
        [BranoniaTypeConverter("CustomObject")]
        public VisualObject Button2
        {
            get;
            set;
        }

        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public VisualObject Button3
        {
            get;
            set;
        }

        /// <summary>
        /// Its scale at load becomes the resting scale for all three stars.
        /// </summary>
        [BranoniaTypeEditor("CustomVisualObject")]
        [BranoniaTypeConverter("CustomObject")]
        public SpriteItem Star0
        {
            get;
            set;
        }

        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public SpriteItem Star1
        {
            get;
            set;
        }

        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public SpriteItem Star2
        {
            get;
            set;
        }

        /// <summary>
        /// Cleared on load, then filled by the coin counter during the count-up.
        /// </summary>
        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public TextItem CoinText
        {
            get;
            set;
        }

        /// <summary>
        /// Shows the value of the variable named by VariableLevelName, centred.
        /// </summary>
        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public TextItem LevelName
        {
            get;
            set;
        }

        /// <summary>
        /// Used to create the sound played around the coin count-up.
        /// </summary>
        [BranoniaTypeConverter("CustomObject")]
        [BranoniaTypeEditor("CustomVisualObject")]
        public Dummy SoundFillScore
        {
            get;
            set;
        }

        [BranoniaTypeEditor("CustomVisualObject")]
        [BranoniaTypeConverter("CustomObject")]
        public Dummy SoundStar
        {
            get;
            set;
        }

        /// <summary>
        /// Name of the package variable whose value is shown as the level name.
        /// </summary>
        public string VariableLevelName
        {
            get;
            set;
        }

        /// <summary>
        /// Passed as the velocity argument when the coin counter starts.
        /// </summary>
        public float CoinsAnimationVelocity
        {
            get;
            set;
        }

        public float TimeAnimationVelocity
        {
            get;
            set;
        }

        public float LengtAnimationVelocity
        {
            get;
            set;
        }

        public float CaloriesAnimationVelocity
        {
            get;
            set;
        }

        public float HeartbeatsAnimationVelocity
        {
            get;
            set;
        }

        /// <summary>
        /// Time each star takes to shrink from 1.5 times its size to its resting scale.
        /// </summary>
        public float StarsAnimationTime
        {
            get;
            set;
        }
    }
}
