/*
 * Script command that sets a text object's text from any value via ToString and raises its change
 * notification. A null value throws NullReferenceException.
 */
using RenriNex.Core;
using RenriNex.Objects.Models.Entities;

namespace RenriNex.Objects.Models.ScriptFunctions
{
	public class Text:ScriptExecutor
	{
		public Text(ScriptFacade scriptFacade) : base(scriptFacade)
		{
		}

		[BranoniaBrowsable(true)]
		public void SetText(string objectName, object text)
		{
			var sprite = ScriptFacade.GetObject<TextItem>(objectName);
			sprite.Text = text.ToString();
			sprite.RiseChanged();
		}
	}
}
