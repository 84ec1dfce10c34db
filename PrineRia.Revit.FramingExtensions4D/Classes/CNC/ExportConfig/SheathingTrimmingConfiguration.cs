/*
 * Holds all sheathing trimming rules of a configuration in one list that starts empty.
 */
using System.Collections.Generic;

namespace PrineRia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    public class SheathingTrimmingConfiguration
    {
        public List<SheetingTrimmingConfig> ConfigItems { get; set; } = new List<SheetingTrimmingConfig>();
    }
}
