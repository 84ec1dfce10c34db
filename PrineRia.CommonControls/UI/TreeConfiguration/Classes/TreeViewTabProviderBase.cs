/*
 * Describes one tab of a tree node, with its captions and picture names. Only the two image
 * properties raise PropertyChanged when set, so bound views update for them alone.
 */
using PrineRia.CommonControls.UI.TreeConfiguration.Classes.Abstract;
using PrineRia.CommonControls.UI.TreeConfiguration.Classes.Interfaces;

namespace PrineRia.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab of a tree node: caption, group box title and its inner and outer pictures.
    /// </summary>
    public class TreeViewTabProviderBase : TreeViewItemProviderBase, ITreeViewTabProvider
    {
        private string _tabInnerImage;
        private string _tabOutterImage;

        public string GroupBoxDisplayName { get; set; }
        /// <summary>
        /// The outer picture shows unless this is turned off.
        /// </summary>
        public bool TabOutterImageVisible { get; set; } = true;

        public string TabInnerImage
        {
            get { return _tabInnerImage; }
            set { _tabInnerImage = value; OnPropertyChanged(nameof(TabInnerImage)); }
        }

        public string TabOutterImage
        {
            get { return _tabOutterImage; }
            set { _tabOutterImage = value; OnPropertyChanged(nameof(TabOutterImage)); }
        }
    }
}
