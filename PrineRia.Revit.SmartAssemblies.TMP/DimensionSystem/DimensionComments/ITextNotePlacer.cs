/*
 * Contract that turns a list of dimension descriptions into text notes, shaped by the dimensioning
 * type and the priority item type.
 */
using PrineRia.WorkshopDrawings.TextNote.Persistance;
using PrineRia.Revit.SmartAssemblies.TMP.DimensionSystem;
using System.Collections.Generic;
using PrineRia.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;

namespace PrineRia.Revit.SmartAssemblies.TMP.DimensionSystem.DimensionComments
{
    public interface ITextNotePlacer
    {
        /// <summary>
        /// Receives all the dimensions as one list and returns info for the created notes as one
        /// list.
        /// </summary>
        List<TextNoteExtendedInfo> CreateTextNotes(
             List<DimensionInfo> all
            , DimensioningType dimType
            , DimensionableItemType priorityType);
    }
}
