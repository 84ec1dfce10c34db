/*
 * Declares an empty class with no fields or methods.
 */
namespace PrineRia.HelpWindow.ToolTipModlessWindow
{
    public class HelpItem
    {
    }
}
