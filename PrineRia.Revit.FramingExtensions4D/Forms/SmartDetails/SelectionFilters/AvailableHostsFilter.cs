/*
 * Limits interactive Revit picking to elements whose category is supported for the chosen smart
 * detail configuration type.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

namespace PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.SelectionFilters {
    public class AvailableHostsFilter : ISelectionFilter {

        private readonly SmartDetailsConfigurationType _configType;

        /// <summary>
        /// Without an argument, the filter checks categories against the Details configuration
        /// type.
        /// </summary>
        public AvailableHostsFilter(SmartDetailsConfigurationType configType = SmartDetailsConfigurationType.Details) {

            _configType = configType;
        }

        public bool AllowElement(Element elem) {
            return SmartDetailSupportedCategories
                .IsCategorySupported(elem, _configType);
        }

        public bool AllowReference(Reference reference, XYZ position) {
            // Returning false rejects every reference, so only whole elements that pass
            // AllowElement can be picked.
            return false;
        }
    }
}
