using System.Windows.Input;
using PrineRia.Wpf.Extensions.Base;
using PrineRia.Wpf.Extensions.EventsHandlers.WeakAction;

namespace PrineRia.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab with add and remove buttons: the commands hand this tab to the given actions, and
    /// are enabled while an action is set and its can-add/can-remove check (if any) allows it.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
    {
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private readonly WeakFunc<bool> _canAddTab;
        private readonly WeakFunc<bool> _canRemoveTab;

        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction = null,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction = null,
            WeakFunc<bool> canAddTab = null,
            WeakFunc<bool> canRemoveTab = null)
        {
            _addTabAction = addTabAction;
            _removeTabAction = removeTabAction;
            _canAddTab = canAddTab;
            _canRemoveTab = canRemoveTab;
            AddTabCommand = new RelayCommandWithRS(p => _addTabAction.Execute(this),
                p => _addTabAction != null && (_canAddTab == null || _canAddTab.Execute()));
            RemoveTabCommand = new RelayCommandWithRS(p => _removeTabAction.Execute(this),
                p => _removeTabAction != null && (_canRemoveTab == null || _canRemoveTab.Execute()));
        }

        public ICommand AddTabCommand { get; }
        public ICommand RemoveTabCommand { get; }
    }
}
