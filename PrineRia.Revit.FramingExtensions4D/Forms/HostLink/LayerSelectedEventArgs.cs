using System;
using PrineRia.Revit.FramingExtensions4D.Frame.Layers;

namespace PrineRia.Revit.FramingExtensions4D.Forms.HostLink
{
    public class LayerSelectedEventArgs : EventArgs
    {
        public LayerSelectedEventArgs(LayerSelectionSource selectionSource, FrameLayerType layerType, string sheathingPanelingConfigName)
        {
            SelectionSource = selectionSource;
            LayerType = layerType;
            SheathingPanelingConfigName = sheathingPanelingConfigName;
        }

        public LayerSelectionSource SelectionSource { get; }
        public FrameLayerType LayerType { get; }
        /// <summary>
        /// The name of the set linked to the layer; null when none is linked.
        /// </summary>
        public string SheathingPanelingConfigName { get; }
    }
}
