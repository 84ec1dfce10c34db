/*
 * Declares the light theme's resources type, which adds no members.
 */
namespace PrineRia.Wpf.Styles
{
    internal class LightTheme : IThemeResources
    {
    }
}
