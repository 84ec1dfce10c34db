namespace PrineRia.Wpf.Extensions
{
    /// <summary>
    /// Created only to load this library ahead of the screens that use it.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
