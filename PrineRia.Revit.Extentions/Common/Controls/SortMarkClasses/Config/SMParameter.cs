/*
 * Holds a parameter name and how it may be modified; the converter field is marked NonSerialized,
 * so binary serialization skips it.
 */
using System;

namespace PrineRia.Revit.Extentions.Common.Controls.SortMarkClasses.Config
{
    /// <summary>
    /// The parameter a mark part increments.
    /// </summary>
    [Serializable]
    public class SMParameter
    {
        public enum ParameterModificationOption { EnableOnlyDigits, EnableLettersAndDigits }

        public string Name;
        public ParameterModificationOption ModifyOption;
        [NonSerialized]
        public Func<string, int> ValueToIntConverter;

        /// <summary>
        /// Compares name and option only, ignoring the converter; a null other gives false.
        /// </summary>
        public bool IsEqual(SMParameter other)
        {
            return other != null && Name == other.Name && ModifyOption == other.ModifyOption;
        }
    }
}
