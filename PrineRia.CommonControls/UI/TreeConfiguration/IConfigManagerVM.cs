namespace PrineRia.CommonControls.UI.TreeConfiguration
{
    /// <summary>
    /// Manages the setting sets shown in a tree settings window; T is the window's view model.
    /// </summary>
    public interface IConfigManagerVM<T>
    {
        T GetCurentConfigVM();
    }
}
