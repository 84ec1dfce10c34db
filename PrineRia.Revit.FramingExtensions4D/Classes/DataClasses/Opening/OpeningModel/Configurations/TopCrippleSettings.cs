namespace PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations
{
    /// <summary>
    /// The top cripples of an opening.
    /// </summary>
    public class TopCrippleSettings
    {
        public string TypeName { get; set; }
        public double Spacing { get; set; }
    }
}
