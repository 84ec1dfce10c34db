namespace PrineRia.Revit.FramingExtensions4D.Classes.DataClasses
{
    public class OpeningLinesFetchSettings
    {
        /// <summary>
        /// When set, the members of openings built in place are left out.
        /// </summary>
        public bool DontTakeBuildInPlace { get; set; }
    }
}
