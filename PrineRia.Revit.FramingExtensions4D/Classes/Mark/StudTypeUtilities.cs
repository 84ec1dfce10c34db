using Autodesk.Revit.DB.Structure;
using PrineRia.Revit.FramingExtensions4D.Classes.Utils;
using static PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;

namespace PrineRia.Revit.FramingExtensions4D.Classes.Mark
{
    public static class StudTypeUtilities
    {
        /// <summary>
        /// The localized name of a stud type ("enumStudType" + name); "" when there is none.
        /// </summary>
        public static string GetEnumName(StudType st, ConfigurationType ct, StructuralMaterialType mt, string tabTag)
        {
            return FramingLocalizationUtils.GetString("enumStudType" + st);
        }
    }
}
