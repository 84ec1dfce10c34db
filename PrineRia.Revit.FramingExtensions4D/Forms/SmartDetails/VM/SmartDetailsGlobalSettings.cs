/*
 * Holds in one static field which smart details tool is running, starting as Details, and tests a
 * tool value for the MEP hangers tool.
 */
namespace PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.VM
{
    public enum SmartDetailsToolType
    {
        Details,
        MepHangers
    }

    public static class SmartDetailsGlobalSettings
    {
        /// <summary>Which smart details tool is running.</summary>
        public static SmartDetailsToolType SmartDetailsToolType = SmartDetailsToolType.Details;

        public static bool IsMepHanges(this SmartDetailsToolType toolType)
        {
            return toolType == SmartDetailsToolType.MepHangers;
        }
    }
}
