/*
 * Builds the side-faces counterpart of the point end-faces tab. It passes the same four weak
 * delegates to the base class, then sets its own tag and a localized side-faces 2D image, which
 * are the only differences.
 */
using PrineRia.CommonControls.UI.TreeConfiguration.Classes;
using PrineRia.Revit.FramingExtensions4D.Classes.Utils;
using PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using PrineRia.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Runtime.InteropServices;

namespace PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
  public class PointSideFacesTab : MouseMoveChangeImageTabBase
  {
    /// <summary>
    /// Native GDI handle release; the true or false result says whether the object was freed.
    /// </summary>
    [DllImport("gdi32.dll")]
    public static extern bool DeleteObject(IntPtr hObject);

    public PointSideFacesTab(
      WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
      WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
      WeakFunc<bool> canAddTab,
      WeakFunc<bool> canRemoveTab)
      : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
    {
      TAG = "PointSideFacesTab";
      // Joins the fixed resource path with the localized file name, so the base class gets a
      // complete pack URI string for the selected language.
      this.TabInnerImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");
    }
  }
}
