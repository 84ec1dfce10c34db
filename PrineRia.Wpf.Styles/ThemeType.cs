/*
 * Lists the two theme choices, light and dark.
 */
namespace PrineRia.Wpf.Styles
{
    internal enum ThemeType
    {
        Light,
        Dark
    }
}
