/*
 * Ties an inserted detail element to its info, its host, the host record it may offer to other
 * details, and that host's insertion group. GetDetailRuleInHost finds the rule that placed it, by
 * rule GUID when info exists, else by the element's UniqueId.
 */
using Autodesk.Revit.DB;

namespace PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    public class InsertedDetailAndHost
    {
        public Element Detail;
        public IEInfo DetailInfo;
        public SmartDetailHost DetailHostInfo;
        public SmartDetailHost DetailAsHostForOtherDetailsInfo;
        public InsertedSmartDetailsByConfig DetailsInsertionGroupInHost;
        public InsertedDetailAndHost(IEInfo detailInfo, SmartDetailHost detailHostInfo, InsertedSmartDetailsByConfig detailsInsertionGroupInHost, Element detail,SmartDetailHost detailAsHostForOtherDetailsInfo)
        {
            this.DetailInfo = detailInfo;
            this.DetailHostInfo = detailHostInfo;
            this.DetailsInsertionGroupInHost = detailsInsertionGroupInHost;
            this.Detail = detail;
            this.DetailAsHostForOtherDetailsInfo = detailAsHostForOtherDetailsInfo;
        }

        public InsertedRulesList GetDetailRuleInHost()
        {
            InsertedRulesList result = null;
            try
            {
                if (this.DetailInfo != null)
                {
                    // With no insertion group the null-conditional yields null; Find also returns
                    // null when no entry shares the GUID.
                    result = this.DetailsInsertionGroupInHost?.InsertedElementsToHost.Find(x => x.RuleInsatnceGUID == this.DetailInfo.RuleInsatnceGUID);

                }
                else if (Detail.IsValidObject)
                {
                    // Reached only without info and when the element still exists in its document.
                    result = this.DetailsInsertionGroupInHost?.GetRuleByInsertedDetail(this.Detail?.UniqueId);
                }
            }
            catch
            {

            }
            // Any exception, including one from a null Detail, leaves result null, so null means
            // either no rule or a failed lookup.
            return result;
        }

    }
}
