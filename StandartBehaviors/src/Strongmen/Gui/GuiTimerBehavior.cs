/*
 * Counts elapsed level time by summing each update's time step, starting from zero at load. It
 * publishes the total to SharedData.LevelTime and shows it in a text item as a TimeSpan, using the
 * configured format string.
 */
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Scripting;
using System;
using RenriNex.Objects;
using RenriNex.Core;
using RenriNex.Objects.Models.Abstracts;

namespace StandartBehaviors.Strongmen.Gui
{
	public class GuiTimerBegavior : PrefabBehavior<GuiTimerBegaviorSharedOptions>,
		ILoadBehavior, IUpdateBehavior
	{
		public float Time;

		public void Load(LoadArgs e)
		{
			Time = 0;
			SharedData.LevelTime = 0;
		}

		public void Update(RenriNex.Objects.Models.Scenes.UpdateArgs e)
		{
			// The total is in seconds. For example, steps of 1.5 and 0.02 give 1.52, which the
			// default format renders as 00:01.52.
			Time += e.Time;
			SharedData.LevelTime = Time;
			Options.InternalOptions.Text.Text = TimeSpan.FromSeconds(Time).ToString(Options.InternalOptions.Format);
			Options.InternalOptions.Text.RiseChanged();
		}
	}

	public class GuiTimerBegaviorSharedOptions : BasicPrefabBehaviorOptions<GuiTimerBegaviorInternalOptions>
	{
		
	}

	public class GuiTimerBegaviorInternalOptions : PrefabInternalOptions
	{
		[BranoniaTypeEditor("CustomVisualObject")]
		[BranoniaTypeConverter("CustomObject")]
		public RenriNex.Objects.Models.Entities.TextItem Text { get; set; }
		/// <summary>
		/// The backslashes make the colon and dot literal characters in a custom TimeSpan format.
		/// Because mm is the minutes component, hours are not shown and minutes wrap after 59.
		/// </summary>
		private string _format = "mm\\:ss\\.ff";
		public string Format { get { return _format; } set { _format = value; } }
	}
}
