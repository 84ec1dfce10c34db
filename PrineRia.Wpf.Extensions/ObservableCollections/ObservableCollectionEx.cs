/*
 * Derives ObservableCollection<T> without adding or overriding any member.
 */
using System.Collections.ObjectModel;

namespace PrineRia.Wpf.Extensions.ObservableCollections
{
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
    }
}
