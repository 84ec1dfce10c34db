using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using PrineRia.Revit.FramingExtensions4D.Classes.DataClasses;
using PrineRia.Revit.FramingExtensions4D.Classes.Selection;
using PrineRia.Revit.FramingExtensions4D.Classes.Services.Search;

namespace PrineRia.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify
{
    /// <summary>class designed for Selection of BraceGroup, internally based on the Revit's ISelectionFilter class</summary>
    public class BraceGroupElementSelectionFilter : ISelectionFilter
    {
        /// <summary>filter that decides first whether the element is a Stud</summary>
        private readonly ISelectionFilter _studFilter;

        /// <summary>main constructor, wich is practically the only way to create object of this Class</summary>
        /// <param name="studFilter">the sole filter, that would make the selection of Framing possible</param>
        public BraceGroupElementSelectionFilter(ISelectionFilter studFilter)
        {
            _studFilter = studFilter;
        }

        /// <summary>return "true" if the element, which is a subject for select, is one of the Studs of a bracing group</summary>
        /// <param name="elem">the element subject for selection</param>
        /// <returns>"true" if we should select the element at the current Pick-operation</returns>
        public bool AllowElement(Element elem)
        {
            // The stud filter runs first, so the frame lookup below is only attempted for elements
            // it accepts.
            if (_studFilter.AllowElement(elem))
            {
                // Any exception while reading frame data is swallowed, so the element is simply
                // rejected instead of breaking the pick operation.
                try
                {
                    TotalFrame frame = ExtractFrameRelatedDataFromElement.GetFrameFromStud(elem, null);
                    // Rejects both a missing frame and a frame that has no wall frame info.
                    if (frame?.CommonWallFrameInfo != null)
                    {
                        // The stud must belong to a bracing group segment, matched by its
                        // UniqueId.
                        if (frame.FindBracingGroupSegmentByBeamUid(elem.UniqueId) != null)
                            return true;
                    }
                }
                catch
                {
                }
            }
            return false;
        }

        /// <summary>always returns "false" - never need selecting Faces in this check</summary>
        /// <returns>"false"</returns>
        public bool AllowReference(Reference reference, XYZ position)
        {
            // Face and sub-element picks are never accepted.
            return false;
        }
    }
}
