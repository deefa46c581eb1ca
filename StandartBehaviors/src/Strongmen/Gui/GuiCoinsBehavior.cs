/*
 * Counts the coins picked up in the current level and shows the count in a text item. Load resets
 * the count, also resets SharedData.LevelCoinsCount and registers for EventDataCoinPicked. Each
 * event then adds one, copies the total to SharedData and refreshes the text. Every update also
 * broadcasts the coin image's absolute position through EventDataGuiCoinPosition.
 */
using RenriNex.Core;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects;

namespace StandartBehaviors.Strongmen.Gui
{
    public class GuiCoinsBehavior : PrefabBehavior<GuiCoinsBehaviorSharedOptions>, IBehaviorEventListener<EventDataCoinPicked>, ILoadBehavior, IUpdateBehavior
    {
        public int Score;

        private GuiCoinsBehaviorInternalOptions InternalOptions { get { return Options.InternalOptions; } }

        public GuiCoinsBehavior()
            : base()
        {
        }

        public void EventRised(BehaviorEventArgs<EventDataCoinPicked> data)
        {
            // Score and SharedData.LevelCoinsCount are kept equal; for example, a third pickup
            // sets both to 3.
            Score++;

            SharedData.LevelCoinsCount = Score;

            UpdateText();
        }

        public void UpdateText()
        {
            InternalOptions.Text.Text = Score.ToString();
            // RiseChanged follows the assignment so that the changed text is signalled after it is
            // set.
            InternalOptions.Text.RiseChanged();
        }

        public void Load(LoadArgs e)
        {
            // Both counters are reset before the listener is added, so each load starts the level
            // at 0.
            Score = 0;

            SharedData.LevelCoinsCount = 0;

            Package.CurrentScene.BehaviorEventsManager.AddEventListener(this);

            UpdateText();
        }

        public void Update(UpdateArgs e)
        {
            // The single shared Default instance is overwritten and raised again every frame
            // rather than allocating new event data.
            EventDataGuiCoinPosition.Default.Position = InternalOptions.Image.AbsolutePosition;
            Package.CurrentScene.BehaviorEventsManager.RiseEvent(EventDataGuiCoinPosition.Default);
        }
    }

    public class GuiCoinsBehaviorSharedOptions : BasicPrefabBehaviorOptions<GuiCoinsBehaviorInternalOptions>
    {
        public GuiCoinsBehaviorSharedOptions()
            : base()
        {
        }
    }

    public class GuiCoinsBehaviorInternalOptions: PrefabInternalOptions
    {
        public GuiCoinsBehaviorInternalOptions()
            : base()
        {
        }

        [BranoniaTypeEditor(BranoniaTypeEditorFlags.CustomVisualObject)]
        [BranoniaTypeConverter(BranoniaTypeConverterFlags.CustomObject)]
		public TextItem Text { get; set; }

		[BranoniaTypeConverter(BranoniaTypeConverterFlags.CustomObject)]
		[BranoniaTypeEditor(BranoniaTypeEditorFlags.CustomVisualObject)]
		public VisualObject Image { get; set; }
	}
}
