/*
 * Gathers the vertical framing lines with their beams, for placing free noggings, from either the
 * current frame or a main frame resolved through the host. The query settings come from the
 * current frame's vertical free nogging manager, whichever frame is searched.
 */
using PrineRia.Revit.FramingExtensions4D.Classes.DataClasses;
using PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using PrineRia.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using System.Collections.Generic;

namespace PrineRia.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    public class VerticalFreeNoggingCalculator
    {
        private readonly FramingHost _frameHost;
        private readonly TotalFrame _frame;
        private TwoArrayNoggingsManager _twoArrayManager;
        public VerticalFreeNoggingCalculator(FramingHost frameHost, TotalFrame frame)
        {
            _frameHost = frameHost;
            _frame = frame;
        }

        /// <summary>
        /// Returns an empty list when no main frame resolves, when the settings are not
        /// VerticalFreeNogingInfo, or when anything in the lookup throws.
        /// </summary>
        public List<LineBeamAndSegmentUID> GetMainFrameLines(bool isByCurrentFrame)
        {
            var verticalLines = new List<LineBeamAndSegmentUID>();
            try
            {
                TotalFrame mainFrame;

                if (isByCurrentFrame)
                {
                    mainFrame = _frame;
                }
                else
                {
                    // The main frame is resolved from the host and the current frame, and may come
                    // back null.
                    mainFrame = Classes.DataClasses.TotalFrameUtils.GetMainFrameForAlignWithMainFrame(_frameHost, _frame);
                }

                if (mainFrame != null)
                {
                    if (_frame.VerticalFreeNoggingManager.Settings.Settings is VerticalFreeNogingInfo settings)
                    {
                        var fetchSettings = settings.Settings;
                        fetchSettings.OpeningSettings.DontTakeBuildInPlace = false;
                        // The frame choice is already made above, so the query passes
                        // isByCurrentFrame as true whatever the caller passed.
                        verticalLines = Classes.DataClasses.TotalFrameUtils.GetVerticalLinesAndBeams(mainFrame, _frameHost.Document,
                            verticalMullions: null, settings: fetchSettings,
                        isByCurrentFrame: true);
                    }
                }
            }
            catch { }
            return verticalLines;
        }
    }
}
