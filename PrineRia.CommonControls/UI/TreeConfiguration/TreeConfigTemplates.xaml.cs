/*
 * Loads the XAML template dictionary that the settings window merges in.
 */
using System.Windows;

namespace PrineRia.CommonControls.UI.TreeConfiguration
{
    public partial class TreeConfigTemplates : ResourceDictionary
    {
        public TreeConfigTemplates()
        {
            InitializeComponent();
        }
    }
}
