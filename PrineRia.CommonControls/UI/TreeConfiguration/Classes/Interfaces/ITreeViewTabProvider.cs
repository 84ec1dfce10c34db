/*
 * Declares a tab that a tree node lists, known by its tag.
 */
namespace PrineRia.CommonControls.UI.TreeConfiguration.Classes.Interfaces
{
    public interface ITreeViewTabProvider
    {
        string TAG { get; }
    }
}
