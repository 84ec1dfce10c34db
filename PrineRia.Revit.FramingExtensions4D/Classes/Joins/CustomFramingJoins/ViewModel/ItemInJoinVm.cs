/*
 * Empty view model class for an item in a join.
 */
namespace PrineRia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel
{
    public class ItemInJoinVm
    {
    }
}
