namespace PrineRia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Pairs a Revit dimension with an independent tag so both travel as one value.
    /// </summary>
    public class DimensionAndTag
    {
        public Autodesk.Revit.DB.Dimension Dimension { get; set; }
        public Autodesk.Revit.DB.IndependentTag Tag { get; set; }
        /// <summary>
        /// Stores both arguments unchecked, so either may be null.
        /// </summary>
        public DimensionAndTag (Autodesk.Revit.DB.Dimension dimension, Autodesk.Revit.DB.IndependentTag tag) 
        {
            Dimension = dimension;
            this.Tag = tag;
        }
    }
}
