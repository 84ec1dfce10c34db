/*
 * Declares TextNoteExtendedInfo for text note persistence; it holds no members.
 */
namespace PrineRia.WorkshopDrawings.TextNote.Persistance
{
    public class TextNoteExtendedInfo
    {
    }
}
