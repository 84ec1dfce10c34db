using System.ComponentModel;
using System.Xml.Serialization;
using PrineRia.Revit.FramingExtensions4D.Classes.Parts.Split;
using PrineRia.Revit.FramingExtensions4D.Classes.Parts.Split.Modify;

namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// What part and sheathing setting sets share in the settings window: name, id and which tabs
    /// are shown for the layer of a part being modified.
    /// </summary>
    public abstract class PartOrSheathingConfigurationVmBase : INotifyPropertyChanged
    {
        private bool _hideUnusedTabs;

        public string GUID { get; set; }
        public string ConfigurationName { get; set; }

        [XmlIgnore]
        public bool HideUnusedTabs
        {
            get { return _hideUnusedTabs; }
            set
            {
                _hideUnusedTabs = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(HideUnusedTabs)));
            }
        }

        [XmlIgnore]
        public VisibilitySettings Visibility { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Only the opening offset tabs of the layer's side are shown, and unused tabs are hidden.
        /// </summary>
        public void UpdateForOpeningModification(ModifyOpeningPartLayerMetadata metadata)
        {
            Visibility = new VisibilitySettings(metadata) { OnlyOpeningTabs = true };
            HideUnusedTabs = true;
        }

        /// <summary>
        /// innerSide: the side the tab is for (null: both).
        /// </summary>
        public bool IsTabVisible(string tag, bool? innerSide)
        {
            return !HideUnusedTabs || Visibility == null || Visibility.IsVisible(tag, innerSide);
        }

        /// <summary>
        /// The tabs used by a part's layer: those of its side, or only the opening offset tabs.
        /// </summary>
        public class VisibilitySettings
        {
            private readonly bool _innerSide;

            public VisibilitySettings(PartLayerMetadata metadata)
            {
                _innerSide = metadata.IsInnerSide;
            }

            public bool OnlyOpeningTabs { get; set; }

            public bool IsVisible(string tag, bool? innerSide)
            {
                return (innerSide == null || innerSide == _innerSide) && (!OnlyOpeningTabs || tag == "AdditionalOpeningOffsetTab");
            }
        }
    }
}
