/*
 * Code-behind for a WPF user control whose constructor only loads its content from the XAML.
 */
using PrineRia.ElementUtils;
using PrineRia.Wpf.Extensions;
using System.Windows;
using System.Windows.Controls;

namespace PrineRia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Interaction logic for UserAttributesTextBoxMappingView.xaml
    /// </summary>
    public partial class UserAttributesTextBoxMappingView : UserControl
    {
        public UserAttributesTextBoxMappingView()
        {
            // Builds the element tree declared in the XAML, so the control's content is only
            // present after this call.
            InitializeComponent();
        }
    }
}
