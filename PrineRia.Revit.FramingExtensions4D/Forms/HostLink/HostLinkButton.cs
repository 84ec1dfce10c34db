using System.Windows.Controls;

namespace PrineRia.Revit.FramingExtensions4D.Forms.HostLink
{
    /// <summary>
    /// Shows or hides the host link panel through its IsExpanded.
    /// </summary>
    public class HostLinkButton : Expander
    {
        public HostLinkButton()
        {
            Header = Ac.Mui.Localization.GetString("buttonHostTypeLinks", "Host type links");
        }
    }
}
