/*
 * Builds the tree of settings nodes for one set. Each AddNode call makes a node, points every tab
 * at the set through Data and records the tab's side. For part sets it also moves the tab pictures
 * to the non-sheathing folder. IsVisible later asks the set whether a tab is shown, using that
 * recorded side.
 */
using System.Collections.Generic;
using PrineRia.CommonControls.UI.TreeConfiguration;
using PrineRia.CommonControls.UI.TreeConfiguration.Classes;
using PrineRia.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using PrineRia.Revit.FramingExtensions4D.Classes.Utils;
using PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.PartConfiguration;
using PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;
using PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
using PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;
using PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared;
using PrineRia.Wpf.Extensions.ObservableCollections;

namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The settings window's view of one part or sheathing set: its nodes and tabs, every tab
    /// editing the set. Part sets show the non-sheathing pictures.
    /// </summary>
    public class PartOrSheathingConfigurationTreeWindowVM<T> : ITreeConfigWindowVM where T : class
    {
        private readonly List<TreeViewNodeProvider> _nodes = new List<TreeViewNodeProvider>();
        /// <summary>
        /// The side each tab is for: true inner, false outer, null both.
        /// </summary>
        private readonly Dictionary<ITreeViewTabProvider, bool?> _tabSides = new Dictionary<ITreeViewTabProvider, bool?>();

        public PartOrSheathingConfigurationTreeWindowVM(T configurationVm)
        {
            // Set before any AddNode call, because AddNode reads it to set tab data and choose
            // pictures.
            EffectiveConfigurationVm = configurationVm;
            // Nodes appear in the order they are added, and tabs in argument order within a node.
            AddNode("treeNodeLayout", "Layout", (new SheatingLayoutInnerTabProvider(), true), (new SheatingLayoutOuterTabProvider(), false), (new SplitSettingsTabProvider(), null));
            AddNode("globalCaptionMarks", "Marks", (new SheatingMarkInnerTabProvider(), true), (new SheatingMarkOuterTabProvider(), false));
            AddNode("treeNodeDivisionProfile", "Division Profile", (new DivisionProfileInnerTabProvider(), true), (new DivisionProfileOuterTabProvider(), false));
            AddNode("treeNodeOpeningOffset", "Opening Offset", (new AdditionalOpeningOffsetInnerTabProvider(), true), (new AdditionalOpeningOffsetOutterTabProvider(), false));
            AddNode("globalCaptionSheatingDimensions", "Sheathing Dimensions", (new SheatingDimensionsTabProvider(), null));
            // ConnectionTabProvider is recorded as inner-side, so it hides with the other inner
            // tabs when an outer layer's tabs are filtered.
            AddNode("treeNodeConnections", "Connections", (new LInnerCornerInnerTabProvider(), true), (new LInnerCornerOuterTabProvider(), false),
                (new LOutterCornerInnerTabProvider(), true), (new LOuterCornerOuterTabProvider(), false), (new ConnectionTabProvider(), true));
            AddNode("treeNodeFreeEnds", "Free Ends", (new FreeEndStartTabProvider(), null), (new FreeStartEndInner(), true),
                (new FreeStartEndOuter(), false), (new FreeEndEndTabProvider(), null));
        }

        public T EffectiveConfigurationVm { get; }

        public IEnumerable<TreeViewNodeProvider> Nodes => _nodes;

        public bool IsVisible(ITreeViewTabProvider tab)
        {
            var configurationVm = EffectiveConfigurationVm as PartOrSheathingConfigurationVmBase;
            // Sets of another type show every tab. For example, with HideUnusedTabs set and
            // Visibility for an outer layer, the outer layout tab (false) shows, the inner one
            // (true) hides and SplitSettingsTabProvider (null) shows. A tab not added through
            // AddNode has no side entry, so the lookup throws KeyNotFoundException.
            return configurationVm == null || configurationVm.IsTabVisible(tab.TAG, _tabSides[tab]);
        }

        private void AddNode(string key, string defaultName, params (MouseMoveChangeImageTabBase Tab, bool? InnerSide)[] tabs)
        {
            var node = new TreeViewNodeProvider(FramingLocalizationUtils.GetString(key, defaultName), new ObservableCollectionEx<ITreeViewTabProvider>(), key);
            foreach (var (tab, innerSide) in tabs)
            {
                if (EffectiveConfigurationVm is PartConfigurationVM)
                {
                    // The folder part of the path is rewritten before SetDefaultImages runs. For
                    // example, \Resources\Images\ becomes \Resources\NonSheathingParts\Images\.
                    tab.BaseImagePath = tab.BaseImagePath.Replace("\\Resources\\Images", "\\Resources\\NonSheathingParts\\Images");
                    tab.SetDefaultImages();
                }
                // Every tab gets the same set object, so edits in any tab change that one set.
                tab.Data = EffectiveConfigurationVm;
                _tabSides[tab] = innerSide;
                node.TabsProvider.Add(tab);
            }
            _nodes.Add(node);
        }
    }
}
