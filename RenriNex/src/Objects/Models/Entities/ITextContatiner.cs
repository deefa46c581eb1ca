/*
 * Text set through a property or SetText, plus RiseChanged.
 */
using System;

namespace RenriNex.Objects.Models.Entities {
	public interface ITextContatiner {
		String Text { get; set; }

		void SetText(String value);
		void RiseChanged();
	}

}
