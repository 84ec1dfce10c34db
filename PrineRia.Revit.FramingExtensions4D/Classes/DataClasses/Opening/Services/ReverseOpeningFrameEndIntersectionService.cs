/*
 * Switches how one framed opening handles the clash between frame ends and its own elements. The
 * user picks an opening and its host, the opening is looked up in the first frame on that host,
 * its setting is toggled, and the frame is stored back on the host's main layer and rerun through
 * its updater.
 */
using Autodesk.Revit.DB;
using PrineRia.ElementUtils;
using PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using PrineRia.Revit.FramingExtensions4D.Classes.Framing.Update;
using PrineRia.Revit.FramingExtensions4D.Classes.Selection;

namespace PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.Opening.Services
{
    public class ReverseOpeningFrameEndIntersectionService
    {
        /// <summary>
        /// Document the user picks from; it is set once in the constructor.
        /// </summary>
        private Autodesk.Revit.UI.UIDocument _uiDoc;
        
        public ReverseOpeningFrameEndIntersectionService(Autodesk.Revit.UI.UIDocument uiDoc) { _uiDoc = uiDoc; }


        /// <summary>
        /// Get the Selected Openning, FrameHost and Frame:
        /// Gets a FrameOpening
        /// Flips the opening's frame end intersection resolve type
        /// Persist and update the frame
        /// </summary>
        /// <returns>Succsess or failiur result </returns>
        public Autodesk.Revit.UI.Result PromptToReverseDeleteType()
        {
            // Stays Cancelled on every early exit, and also when an exception is swallowed below.
            var result = Autodesk.Revit.UI.Result.Cancelled;
            try
            {
                //Select an opening and the wall/host to get the frame
                    WallAndFrames entry;
                    string openingElementUniqueID;
                    FramedHostObjectSelectionManager.GetSingleOpeningAndFrame(this._uiDoc, out openingElementUniqueID, out entry, true, true, false, true);
                    // Clears the selection straight after the pick, before any checks, so it is
                    // cleared even when nothing usable was returned.
                    SelectionUtils.ClearSelection(this._uiDoc);
                //Get the frame
                if (!string.IsNullOrWhiteSpace(openingElementUniqueID))
                {
                    if (entry != null)
                    {
                        if (entry.FrameHost != null)
                        {
                            // Only the first frame of the host entry is searched for the opening.
                            TotalFrame frame = entry.Frames[0];
                            FrameOpening opening = FrameOpeningUtils.FindOpening(frame, openingElementUniqueID);

                            if (opening != null)
                            {
                                // For example, DeleteFrameEnd becomes DeleteOpeningElements, and
                                // any other value becomes DeleteFrameEnd.
                                opening.InstanceSettings.FrameEndIntersectionResolveType = Flip(opening.InstanceSettings.FrameEndIntersectionResolveType);
                                // Writes the changed settings onto the host before the updater is
                                // fetched and run.
                                frame.PersistOn(entry.FrameHost, frame.LayerInfo.MainLayer);
                                if (!FramingUpdater.GetUpdaterForFrame(entry.FrameHost, frame).Update(frame))
                                    result = Autodesk.Revit.UI.Result.Succeeded;
                            }
                        }
                    }
                }
            }
            catch { }
            return result;
        }
        /// <summary>
        /// Two-way toggle in which every value other than DeleteFrameEnd maps to DeleteFrameEnd.
        /// </summary>
        private OpeningFrameEndIntersectsResolveType Flip(OpeningFrameEndIntersectsResolveType resolveType)
        { return resolveType == OpeningFrameEndIntersectsResolveType.DeleteFrameEnd ? OpeningFrameEndIntersectsResolveType.DeleteOpeningElements : OpeningFrameEndIntersectsResolveType.DeleteFrameEnd; }
    }
}
