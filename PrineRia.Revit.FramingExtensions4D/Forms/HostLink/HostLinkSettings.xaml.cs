/*
 * Code-behind of the host link panel. It builds FamilyTypeLayersSettings from the mega config,
 * shows its rows in layersList, and turns two UI events into SelectLayer calls tagged with where
 * the pick came from.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;

namespace PrineRia.Revit.FramingExtensions4D.Forms.HostLink
{
    /// <summary>
    /// Lists the host-type layers; picking a row or linking a set to a layer raises LayerSelected.
    /// </summary>
    public partial class HostLinkSettings : UserControl
    {
        public HostLinkSettings(FrameHostTypesMegaConfig megaConfig)
        {
            // Must run first, because layersList exists only after it.
            InitializeComponent();
            FamilyTypeLayersSettings = new FamilyTypeLayersSettings(megaConfig);
            layersList.ItemsSource = FamilyTypeLayersSettings.Rows;
        }

        public FamilyTypeLayersSettings FamilyTypeLayersSettings { get; }

        private void LayersList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (layersList.SelectedItem is FamilyTypeLayersSettings.Row row)
                FamilyTypeLayersSettings.SelectLayer(row.Link, LayerSelectionSource.Row);
        }

        private void Config_DropDownClosed(object sender, EventArgs e)
        {
            // The sender sits inside a row's template, so its DataContext is that row. This fires
            // on every close, even when nothing new was chosen.
            if (((FrameworkElement)sender).DataContext is FamilyTypeLayersSettings.Row row)
                FamilyTypeLayersSettings.SelectLayer(row.Link, LayerSelectionSource.SheathingPaneling);
        }
    }
}
