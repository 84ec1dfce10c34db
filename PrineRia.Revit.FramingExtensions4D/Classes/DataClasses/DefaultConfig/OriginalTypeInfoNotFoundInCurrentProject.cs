/*
 * Holds a copy of a type's name, family name, UID, width and depth, taken from a
 * CommonTypeInfoBase, a SerializedType or raw values. It can then be matched against either source
 * type by name, family and UID.
 */
using PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        #region Properties

            public string TypeName { get; set; }

        /// <summary>
        /// Get-only, so the family name is fixed once a constructor has set it, while the other
        /// properties stay writable.
        /// </summary>
        public string TypeFamilyName { get; }

        public string TypeUID { get; set; }

        public double Width { get; set; }

        public double Depth { get; set; }


        #endregion

        #region Constructor

        /// <summary>
        /// Copies the values once, so later changes to the source object do not show up here.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        public OriginalTypeInfoNotFoundInCurrentProject(SerializedType commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
        {
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }

        #endregion

        #region Method

        /// <summary>
        /// Null gives false. The strings are compared case-sensitively with ==, and Width and Depth
        /// are ignored, so a 200 by 300 copy still matches a 250 by 300 source with the same three
        /// strings.
        /// </summary>
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            return commonTypeInfo is not null &&
                commonTypeInfo.TypeName == TypeName &&
                commonTypeInfo.TypeFamilyName == TypeFamilyName &&
                commonTypeInfo.TypeUID == TypeUID;
        }
        /// <summary>
        /// Uses the same three-string rule for SerializedType.
        /// </summary>
        public bool IsEqaulTo(SerializedType commonTypeInfo)
        {
            return commonTypeInfo is not null &&
                commonTypeInfo.TypeName == TypeName &&
                commonTypeInfo.TypeFamilyName == TypeFamilyName &&
                commonTypeInfo.TypeUID == TypeUID;
        }

        #endregion
    }
}
