/*
 * Declares TreeListViewCustom with an empty nested TextChangedBehavior class.
 */
namespace PrineRia.TreeListViewControl
{
    public class TreeListViewCustom
    {
        public class TextChangedBehavior
        {
        }
    }
}
