using System.Windows;

namespace PrineRia.CommonControls.UI.TreeConfiguration
{
    public partial class TreeConfigMainWindow : Window
    {
        public TreeConfigMainWindow()
        {
            InitializeComponent();
        }

        /// <summary>Data of the selected tree node.</summary>
        public object NodeData { get; set; }

        private void Tree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            NodeData = e.NewValue;
        }

        private void ButtonOk_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
