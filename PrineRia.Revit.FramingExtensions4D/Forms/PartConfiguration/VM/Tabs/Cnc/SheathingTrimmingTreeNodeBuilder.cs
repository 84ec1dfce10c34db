/*
 * Builds the sheathing trimming tree node with one add/remove tab per configuration item, and
 * handles those tabs' add and remove callbacks. Each callback edits the configuration list and the
 * visible node's tab collection together and then rebinds the main window's tab control. The
 * configuration and the tab builder must be set before Provide is called, because Provide reads
 * the items and CreateTab uses the builder. The visibility settings field is static, so every
 * instance of the builder shares the value from the most recent UsingVisibilitySettings call.
 */
using System;
using System.Windows.Controls;
using PrineRia.CommonControls.UI.TreeConfiguration;
using PrineRia.CommonControls.UI.TreeConfiguration.Classes;
using PrineRia.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using PrineRia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using PrineRia.Revit.FramingExtensions4D.Classes.Utils;
using PrineRia.Wpf.Extensions;
using PrineRia.Wpf.Extensions.EventsHandlers.WeakAction;
using PrineRia.Wpf.Extensions.ObservableCollections;
using Ac.Mui;

namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class SheathingTrimmingTreeNodeBuilder
    {
        private TreeConfigMainWindow _mainView;
        private SheathingTrimmingConfiguration _config;
        private AddRemoveConfigurationTabBuilder _tabBuilder;
        private string _treeImagesBasePath;
        /// <summary>
        /// Static, so a call on any instance replaces the value that every other instance passes to
        /// its node.
        /// </summary>
        private static AdvancedExportSettingsVisibility _visibilitySettings;

        private SheathingTrimmingTreeNodeBuilder(TreeConfigMainWindow mainView)
        {
            _mainView = mainView;
        }
        
        public static SheathingTrimmingTreeNodeBuilder ForTreeConfigMainWindow(TreeConfigMainWindow mainView)
        {
            return new SheathingTrimmingTreeNodeBuilder(mainView);
        }

        public SheathingTrimmingTreeNodeBuilder UsingVisibilitySettings(AdvancedExportSettingsVisibility settings)
        {
            _visibilitySettings = settings;
            return this;
        }
        public SheathingTrimmingTreeNodeBuilder SetTabImageBasePath(string treeImagesBasePath)
        {
            _treeImagesBasePath = treeImagesBasePath;
            return this;
        }
        public SheathingTrimmingTreeNodeBuilder ForConfiguration(SheathingTrimmingConfiguration configuration)
        {
            _config = configuration;
            return this;
        }
        public SheathingTrimmingTreeNodeBuilder UsingTabBuilder(AddRemoveConfigurationTabBuilder tabBuilder)
        {
            _tabBuilder = tabBuilder;
            return this;
        }

        public TreeViewNodeProvider Provide()
        {
            TreeViewNodeProvider node = new TreeViewNodeProvider(Localization.GetString("globalCaptionSheetingTrimmingConfig", "Sheathing Trimming"),
                new ObservableCollectionEx<ITreeViewTabProvider>{},"SheetingTrimmingConfig");
            node.VisibilitySettings = _visibilitySettings;
            // The base path is joined to the file name with no separator added, so it must end
            // with one.
            node.ImageResourceName = _treeImagesBasePath + "OpeningTrimmingTree.png";
            // The node serves as its own data object.
            node.Data = node;
            
            // Creates one tab for each configuration item, in list order, so tab positions match
            // item positions.
            foreach (SheetingTrimmingConfig element in _config.ConfigItems)
            {
                node.TabsProvider.Add(CreateTab(element));
            }
            
            return node;
        }

        /// <summary>
        /// Reuses the shared tab builder and overwrites every value that builder allows to be set,
        /// so nothing from the previous tab carries over. The tab's data is the item itself, not a
        /// copy.
        /// </summary>
        private ITreeViewTabProvider CreateTab(SheetingTrimmingConfig configItem)
        {
            return _tabBuilder.SetAddTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(AddTab, true))
                .SetRemoveTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(RemoveTab, true))
                .SetTagName("SheetingTrimmingConfigTab")
                .SetDisplayName(FramingLocalizationUtils.GetString("globalCaptionSheetingTrimming", "Sheathing Trimming"))
                .SetTabInnerImage("pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SheathingTrimming_Tab_2D.png")
                .SetDataContext(configItem)
                .Build();
        }

        /// <summary>
        /// Called when a tab's add action fires. It adds a copy of that tab's item as a new item
        /// and selects the new tab. Nothing is added once the list holds 10 items. For example,
        /// with 3 items a fourth is appended and selected. Any exception is caught and ignored, and
        /// steps already done stay done.
        /// </summary>
        public void AddTab(TreeViewTabProviderWithAddRemove tabsProvider)
        {
            try
            {
                if (_config.ConfigItems.Count == 10) return;

                // Adds the tab to the node currently shown in the main window rather than to the
                // node returned by Provide.
                TreeViewNodeProvider node = _mainView.NodeData as TreeViewNodeProvider;
                if (node == null) return;

                // The copy is made through an XML round trip, so the new item starts with the
                // settings of the tab whose add action fired.
                SheetingTrimmingConfig configItem =
                    ObjectCopier.CloneXML(tabsProvider.Data as SheetingTrimmingConfig);
                if (configItem == null) return;
                // A fresh Uid gives the copy an identity distinct from its source.
                configItem.Uid = Guid.NewGuid().ToString();
                configItem.ValidForLayers.InverseUtilizedLayers();
                // The item is added to the list before its tab is appended, which keeps the list
                // and the tabs in the same order.
                _config.ConfigItems.Add(configItem);
                ITreeViewTabProvider tab = CreateTab(configItem);
                node.TabsProvider.Add(tab);

                // The source is reassigned before SelectedItem is set, so the new tab is part of
                // the items when it is selected.
                _mainView.tc.ItemsSource = node.TabsProvider;
                _mainView.tc.SelectedItem = tab;
            }
            catch{}
        }

        /// <summary>
        /// Called when a tab's remove action fires. It removes the tab and its item, keeping at
        /// least one item, and selects the previous tab. For example, removing the tab at index 2
        /// of 4 selects index 1, and removing index 0 selects the tab that moves into index 0.
        /// Exceptions are caught and ignored.
        /// </summary>
        public void RemoveTab(TreeViewTabProviderWithAddRemove tabsProvider)
        {
            try
            {
                if (_config.ConfigItems.Count == 1)
                    return;

                TreeViewNodeProvider node = _mainView.NodeData as TreeViewNodeProvider;
                if (node == null)
                    return;
                
                _config.ConfigItems.Remove(tabsProvider.Data as SheetingTrimmingConfig);
                // The index is read before removal because the tab can no longer be found
                // afterwards. If the tab is not in the collection, IndexOf gives -1, and setting
                // SelectedIndex to -1 clears the selection.
                int index = node.TabsProvider.IndexOf (tabsProvider);
                node.TabsProvider.Remove(tabsProvider);
                _mainView.tc.ItemsSource = node.TabsProvider;
                _mainView.tc.SelectedIndex = index > 0 ? index - 1 : index;
            }
            catch {}
        }
    }
}
