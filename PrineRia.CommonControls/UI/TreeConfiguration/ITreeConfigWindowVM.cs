using System.Collections.Generic;
using PrineRia.CommonControls.UI.TreeConfiguration.Classes;
using PrineRia.CommonControls.UI.TreeConfiguration.Classes.Interfaces;

namespace PrineRia.CommonControls.UI.TreeConfiguration
{
    /// <summary>
    /// What the settings window shows of a setting set: its nodes and which tabs are visible.
    /// </summary>
    public interface ITreeConfigWindowVM
    {
        IEnumerable<TreeViewNodeProvider> Nodes { get; }
        bool IsVisible(ITreeViewTabProvider tab);
    }
}
