/*
 * Constructs one throwaway instance of a type from each listed namespace and discards it, which
 * makes the runtime load the assemblies holding these types when Load is called.
 */
using PrineRia.Wpf.Extensions;
using PrineRia.Wpf.Styles;
using PrineRia.Wpf.Controls;
using PrineRia.Wpf.Common;
using PrineRia.HelpWindow;

using Ac.WpfControls;
using PrineRia.TreeListViewControl;
using Microsoft.Xaml.Behaviors.Media;

namespace PrineRia.Wpf.Preload
{
   public static class Preloader
   {
      public static void Load()
      {
         // The names are fully qualified because both imported namespaces declare a
         // WpfStylesPreload class, so the short name would be ambiguous.
         new PrineRia.Wpf.Extensions.WpfStylesPreload();
         new PrineRia.Wpf.Styles.WpfStylesPreload();
         new PrineRia.Wpf.Controls.Preload();
         new PrineRia.Wpf.Common.Preload();
         new IntegerUpDown();
         new TreeListViewCustom.TextChangedBehavior();
         new PrineRia.HelpWindow.ToolTipModlessWindow.HelpItem();
         new PlaySoundAction();
      }
   }
}
