namespace PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class Config
    {
        /// <summary>The kind of layer a framing setting set is made for.</summary>
        public enum ConfigurationType
        {
            NONE,
            Wood,
            WoodLog,
            Siding,
            VerticalSiding,
            Batting
        }
    }
}
