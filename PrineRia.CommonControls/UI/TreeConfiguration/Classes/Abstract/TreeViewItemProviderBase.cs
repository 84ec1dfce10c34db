using System.ComponentModel;

namespace PrineRia.CommonControls.UI.TreeConfiguration.Classes.Abstract
{
    /// <summary>
    /// What tree nodes and tabs share: a tag, a caption, the edited data and change events.
    /// </summary>
    public abstract class TreeViewItemProviderBase : INotifyPropertyChanged
    {
        public string TAG { get; set; }
        public string DisplayName { get; set; }
        public object Data { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
