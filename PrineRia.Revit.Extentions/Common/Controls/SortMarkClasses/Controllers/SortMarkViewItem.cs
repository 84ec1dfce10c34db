/*
 * Carries one mark entry as six settable strings (the current and new mark, plus the current,
 * last, calculated and last-calculated sort mark ids) and renders them all as one labeled line.
 */
namespace PrineRia.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers
{
    public class SortMarkViewItem
    {
        public string CurrentMark { get; set; }
        public string NewMark { get; set; }
        public string SortMarkId { get; set; }
        public string LastSortMarkId { get; set; }
        public string CalculatedSortMarkId { get; set; }
        public string LastCalculatedSortMarkId { get; set; }
        public override string ToString()
        {
            // Null properties print as empty text; the two calculated ids are labeled Index here.
            return $"CurrentMark : {CurrentMark}, New Mark : {NewMark}, Sort Mark Id : {SortMarkId}, Last Sort Mark Id : {LastSortMarkId}, Calculated Index : {CalculatedSortMarkId}, Last Calculated Index : {LastCalculatedSortMarkId}";
        }

    }
}
