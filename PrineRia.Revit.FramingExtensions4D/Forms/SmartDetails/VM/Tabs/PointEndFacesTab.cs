/*
 * Sets up a tree-configuration tab that shows a localized 2D image for point end faces. The
 * constructor hands the add and remove callbacks and their can-run checks to the base class, then
 * sets the tab's tag and image URI.
 */
using PrineRia.CommonControls.UI.TreeConfiguration.Classes;
using PrineRia.Revit.FramingExtensions4D.Classes.Utils;
using PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using PrineRia.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Runtime.InteropServices;

namespace PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
  public class PointEndFacesTab : MouseMoveChangeImageTabBase
  {
    /// <summary>
    /// Win32 GDI import that releases a GDI object handle, such as a bitmap, and returns false if
    /// the release fails.
    /// </summary>
    [DllImport("gdi32.dll")]
    public static extern bool DeleteObject(IntPtr hObject);

    public PointEndFacesTab(
      WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
      WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
      WeakFunc<bool> canAddTab,
      WeakFunc<bool> canRemoveTab)
      : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
    {
      TAG = "PointEndFacesTab";
      // The pack URI points at an embedded resource in this assembly's Tabs image folder. The
      // helper only picks the language-specific file name, so the folder part never changes.
      this.TabInnerImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
    }
  }
}
