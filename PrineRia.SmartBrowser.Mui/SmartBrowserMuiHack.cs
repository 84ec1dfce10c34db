/*
 * Declares a class whose only member is an empty parameterless constructor.
 */
using Ac.Mui;
using System.Windows;
using System.Windows.Forms;

namespace PrineRia.SmartBrowser.Mui
{
    public class SmartBrowserMuiHack
    {
        public SmartBrowserMuiHack()
        {
        }
    }
}
