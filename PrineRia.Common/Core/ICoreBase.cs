/*
 * Contract for a core that runs a command and reports its Revit result.
 */
using PrineRia.Common.Command;

namespace PrineRia.Common.Core
{
    public interface ICoreBase
    {
        Autodesk.Revit.UI.Result Result { get; set; }
        ICommandStart Command { get; set; }
        void Start(ICommandStart command);
    }
}
