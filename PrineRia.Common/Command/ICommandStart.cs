using Autodesk.Revit.UI;

namespace PrineRia.Common.Command
{
    /// <summary>
    /// What a core reads of the command that started it.
    /// </summary>
    public interface ICommandStart
    {
        UIApplication UiApp { get; set; }
        Result Start();
    }
}
