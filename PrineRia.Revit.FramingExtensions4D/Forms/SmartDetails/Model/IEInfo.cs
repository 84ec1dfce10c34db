namespace PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    /// <summary>
    /// What an inserted detail knows of the rule instance that placed it.
    /// </summary>
    public class IEInfo
    {
        public string RuleInsatnceGUID { get; set; }
    }
}
