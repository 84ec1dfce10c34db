using System;

namespace PrineRia.Revit.Extentions.Common.Controls.SortMarkClasses.Config
{
    [Serializable]
    /// <summary>
    /// Incremental data class, where every part description is stored and later used to generate increment
    /// </summary>
    public class SMMarkPart
    {
        public SMParameter Parameter; // Increment class (if null is constant)
        public int Spaces; // Number of spaces to fill in to number length
        public string Prefix; // Constant value at start
        public string Suffix; // Constant value at end
        public bool Letters;
        public string SplitBy; // Char by which we separate string
        public int TakeMember; // Member to take (where we stop taking)
        public int TakeSymbols; // Numbers of symbols to take (how many we take)
        public int RemoveSymbols; // Number of symbols to remove from result

        /// <summary>
        /// Defaults to 1 when the parameterless constructor is used, so serialized parts without a
        /// start number begin counting at 1.
        /// </summary>
        public int StartNr = 1; // This is only internal var

        public SMMarkPart() { }
        public SMMarkPart(SMParameter parameter, int spaces, int startNr, string prefix, string suffix, bool letters, string splitBy, int takeMember, int takeSymbols, int removeSymbols)
        {
            Parameter = parameter;
            Spaces = spaces;
            Prefix = prefix;
            StartNr = startNr;
            Suffix = suffix;
            Letters = letters;
            SplitBy = splitBy;
            TakeMember = takeMember;
            TakeSymbols = takeSymbols;
            RemoveSymbols = removeSymbols;
        }

        /// <summary>
        /// Compares every setting field by field, including StartNr; strings compare by value, so
        /// two null prefixes count as equal.
        /// </summary>
        public bool IsEqual(SMMarkPart other)
        {
            // Two constant parts (Parameter null) match on their parameter.
            if (other != null &&
                (Parameter?.IsEqual(other.Parameter) ?? other.Parameter == null) &&
                Spaces == other.Spaces &&
                Prefix == other.Prefix &&
                StartNr == other.StartNr &&
                Suffix == other.Suffix &&
                Letters == other.Letters &&
                SplitBy == other.SplitBy &&
                TakeMember == other.TakeMember &&
                TakeSymbols == other.TakeSymbols &&
                RemoveSymbols == other.RemoveSymbols
               )
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True only when a converter exists, the parameter allows letters and digits, and the part
        /// uses letter numbering or zero padding; otherwise the value is used as text.
        /// </summary>
        public bool ConversionToIntNeeded()
        {
            return Parameter?.ValueToIntConverter != null &&
                Parameter.ModifyOption == SMParameter.ParameterModificationOption.EnableLettersAndDigits &&
                (Letters || Spaces > 0);
        }
    }
}
