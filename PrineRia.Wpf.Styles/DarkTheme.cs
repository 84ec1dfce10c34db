/*
 * Declares the dark theme's resources type, which adds no members.
 */
namespace PrineRia.Wpf.Styles
{
    internal class DarkTheme : IThemeResources
    {
    }
}
