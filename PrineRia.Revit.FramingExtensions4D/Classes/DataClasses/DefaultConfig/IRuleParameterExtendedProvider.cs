using PrineRia.Revit.FramingExtensions4D.Classes.Mark;

namespace PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    /// <summary>
    /// One rule entry of a settings tree tab, named after the kind of stud it configures.
    /// </summary>
    public interface IRuleParameterExtendedProvider
    {
        string TAG { get; }
        string GroupName { get; }
        StudType StudsType { get; }
        string DisplayName { get; set; }
    }
}
