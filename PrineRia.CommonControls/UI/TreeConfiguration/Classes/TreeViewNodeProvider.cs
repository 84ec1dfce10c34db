/*
 * Describes one node of the settings tree: its caption, tag and the tabs the window lists when it
 * is selected. The settings window shows a node only while at least one of its tabs is visible.
 */
using PrineRia.CommonControls.UI.TreeConfiguration.Classes.Abstract;
using PrineRia.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using PrineRia.Wpf.Extensions.ObservableCollections;

namespace PrineRia.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tree node with its icon and the tabs shown when it is selected.
    /// </summary>
    public class TreeViewNodeProvider : TreeViewItemProviderBase
    {
        public TreeViewNodeProvider(string displayName, ObservableCollectionEx<ITreeViewTabProvider> tabsProvider, string tag)
        {
            DisplayName = displayName;
            TabsProvider = tabsProvider;
            TAG = tag;
        }

        public ObservableCollectionEx<ITreeViewTabProvider> TabsProvider { get; }
        public string ImageResourceName { get; set; }
        public object VisibilitySettings { get; set; }
    }
}
