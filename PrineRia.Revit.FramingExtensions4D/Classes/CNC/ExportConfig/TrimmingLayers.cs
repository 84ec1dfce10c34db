namespace PrineRia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    public class TrimmingLayers
    {
        public bool Interior { get; set; }
        public bool Exterior { get; set; }

        /// <summary>Swaps to the other side: a rule for the interior layer becomes one for the exterior.</summary>
        public void InverseUtilizedLayers()
        {
            Interior = !Interior;
            Exterior = !Exterior;
        }
    }
}
