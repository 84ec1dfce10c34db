using System;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using PrineRia.CommonControls.UI.TreeConfiguration.Classes;
using PrineRia.ElementExtentions;

namespace PrineRia.CommonControls.UI.TreeConfiguration
{
    /// <summary>
    /// Settings window: the nodes of the bound set on the left, the visible tabs of the selected
    /// node on the right.
    /// </summary>
    public partial class TreeConfigMainWindow : Window
    {
        private ITreeConfigWindowVM _vm;

        public TreeConfigMainWindow()
        {
            InitializeComponent();
        }

        /// <summary>Data of the selected tree node.</summary>
        public object NodeData { get; set; }
        public string HelpUrl { get; set; }
        public DocumentContainer DocHolder { get; set; }

        public void BindCurrentConfig(ITreeConfigWindowVM vm)
        {
            _vm = vm;
            DataContext = vm;
            ShowNodes();
        }

        /// <summary>
        /// Shows again the nodes with a visible tab once the current input is handled (a check
        /// box's bound value is set only after its Checked event).
        /// </summary>
        public void Refresh()
        {
            Dispatcher.BeginInvoke(new Action(ShowNodes));
        }

        public void SetActiveTabWithFirstVisibleNode()
        {
            Dispatcher.BeginInvoke(new Action(() =>
            {
                ShowNodes();
                nodeList.SelectedIndex = 0;
                ShowTabs();
            }));
        }

        /// <summary>
        /// The selected node stays selected while shown; else the first node is selected.
        /// </summary>
        private void ShowNodes()
        {
            object selected = nodeList.SelectedItem;
            nodeList.ItemsSource = _vm.Nodes.Where(x => x.TabsProvider.Any(_vm.IsVisible)).ToList();
            nodeList.SelectedItem = selected;
            if (nodeList.SelectedItem == null)
                nodeList.SelectedIndex = 0;
            ShowTabs();
        }

        private void NodeList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ShowTabs();
        }

        private void ShowTabs()
        {
            var node = nodeList.SelectedItem as TreeViewNodeProvider;
            NodeData = node?.Data;
            tc.ItemsSource = node?.TabsProvider.Where(_vm.IsVisible).ToList();
            tc.SelectedIndex = 0;
        }

        private void Help_Click(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(HelpUrl))
                Process.Start(HelpUrl);
        }

        private void ButtonOk_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
