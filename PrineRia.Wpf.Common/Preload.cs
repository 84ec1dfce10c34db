namespace PrineRia.Wpf.Common
{
    /// <summary>
    /// Created only to load this library ahead of the screens that use it.
    /// </summary>
    public class Preload
    {
    }
}
