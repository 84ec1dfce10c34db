/*
 * A plain tree-window tab that sets only a caption and an optional tag, which defaults to an empty
 * string; it sets no images.
 */
using PrineRia.CommonControls.UI.TreeConfiguration.Classes;

namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {       

        public TreeWindowTab(string displayName, string tag = "") : base()
        {
            TAG = tag;
            DisplayName = displayName;
        }
    }
}
