/*
 * Declares the common theme's resources type, which adds no members.
 */
namespace PrineRia.Wpf.Styles
{
    internal class CommonTheme : IThemeResources
    {
    }
}
