namespace PrineRia.Wpf.Styles
{
    /// <summary>
    /// One theme's resource set.
    /// </summary>
    internal interface IThemeResources
    {
    }
}
