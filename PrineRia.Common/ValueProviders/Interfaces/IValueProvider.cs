/*
 * Declares a source that hands out a value of type T on request.
 */
namespace PrineRia.Common.ValueProviders.Interfaces
{
    public interface IValueProvider<T>
    {
        T GetValue();
    }
}
