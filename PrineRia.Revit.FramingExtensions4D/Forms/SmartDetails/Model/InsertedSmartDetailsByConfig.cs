using System.Collections.Generic;

namespace PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    /// <summary>
    /// The details that one configuration inserted on a host, one entry per rule instance.
    /// </summary>
    public class InsertedSmartDetailsByConfig
    {
        public List<InsertedRulesList> InsertedElementsToHost { get; set; } = new List<InsertedRulesList>();

        /// <summary>The rule instance whose inserted elements include this UniqueId, else null.</summary>
        public InsertedRulesList GetRuleByInsertedDetail(string uniqueId)
        {
            return InsertedElementsToHost.Find(x => x.InsertedElementGUIDS != null && x.InsertedElementGUIDS.Contains(uniqueId));
        }
    }
}
