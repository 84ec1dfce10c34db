/*
 * Declares an empty storage class with no members.
 */
namespace PrineRia.ElementExtentions.StorageClasses
{
    public class KeyValue
    {
    }
}
