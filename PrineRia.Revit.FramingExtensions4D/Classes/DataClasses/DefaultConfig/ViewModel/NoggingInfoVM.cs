using PrineRia.Revit.FramingExtensions4D.Classes.Mark;

namespace PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    /// <summary>
    /// One nogging row; rows after the first are numbered with Roman numerals.
    /// </summary>
    public class NoggingInfoVM : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }
        public string GroupName { get; set; }
        public StudType StudsType { get; set; }
        public string DisplayName { get; set; }
        public int Index { get; set; }

        /// <summary>"" for the first row (index 0), then " II", " III", ...</summary>
        public static string GetRomanNumberFromIndexSkipFirst(int index)
        {
            if (index <= 0)
                return "";
            int number = index + 1;
            int[] values = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
            string[] numerals = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };
            string result = " ";
            for (int i = 0; i < values.Length; i++)
                for (; number >= values[i]; number -= values[i])
                    result += numerals[i];
            return result;
        }
    }
}
