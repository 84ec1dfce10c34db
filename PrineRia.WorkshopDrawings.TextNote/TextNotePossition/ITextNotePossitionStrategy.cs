using Autodesk.Revit.DB;

namespace PrineRia.WorkshopDrawings.TextNote.TextNotePossition
{
	/// <summary>
	/// Implementations turn a dimension and a simplified PositionType into points, a text alignment
	/// and a direction.
	/// </summary>
	public interface ITextNotePossitionStrategy
	{
		XYZ GetTextNotePositionOrigin(Dimension dimension, PositionType simplifiedPosition);
		XYZ TextNodeUnderlineStartPossition(Dimension dimension, PositionType simplifiedPosition);
		TextAlignFlags GetTextNoteTextAlignment(PositionType simplifiedPosition);
		/// <summary>
		/// Only the position type is passed here, so the direction cannot depend on the dimension's
		/// geometry.
		/// </summary>
		XYZ GetTextNoteLineDirection (PositionType simplifiedPosition);
	}
}
