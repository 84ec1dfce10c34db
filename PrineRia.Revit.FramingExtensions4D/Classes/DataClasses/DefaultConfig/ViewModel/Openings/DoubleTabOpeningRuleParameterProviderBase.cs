using System.Collections.Generic;
using PrineRia.Revit.FramingExtensions4D.Classes.Mark;

namespace PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    /// <summary>
    /// An opening rule entry whose parameters may hold further rule entries (shown on a second tab).
    /// </summary>
    public abstract class DoubleTabOpeningRuleParameterProviderBase : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }
        public string GroupName { get; set; }
        public StudType StudsType { get; set; }
        public string DisplayName { get; set; }
        public List<RuleParameter> RuleParameters { get; set; } = new List<RuleParameter>();
    }
}
