using System;
using System.Collections.Generic;
using System.Linq;
using Ac.Revit.Framing4D.UI.ViewModels;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;
using PrineRia.Revit.FramingExtensions4D.Frame.Layers;

namespace PrineRia.Revit.FramingExtensions4D.Forms.HostLink
{
    /// <summary>
    /// The host-type layers shown in the link panel, each with the sets it can be linked to
    /// (sheathing sets for sheathing layers, paneling sets otherwise).
    /// </summary>
    public class FamilyTypeLayersSettings
    {
        private readonly FrameHostTypesMegaConfig _megaConfig;

        public FamilyTypeLayersSettings(FrameHostTypesMegaConfig megaConfig)
        {
            _megaConfig = megaConfig;
            Rows = megaConfig.Links.Select(x => new Row { Link = x, Configs = x.LayerType.IsSheathing() ? megaConfig.SheathingConfigs : megaConfig.PanelingConfigs }).ToList();
        }

        public List<Row> Rows { get; }

        public event EventHandler<LayerSelectedEventArgs> LayerSelected;

        public void SelectLayer(FrameHostTypeLayerLink link, LayerSelectionSource source)
        {
            LayerSelected?.Invoke(this, new LayerSelectedEventArgs(source, link.LayerType, _megaConfig.GetConfigName(link.ConfigurationGuid)));
        }

        public class Row
        {
            public FrameHostTypeLayerLink Link { get; set; }
            public List<FrameConfigurationBase> Configs { get; set; }
        }
    }
}
