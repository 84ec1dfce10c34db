/*
 * Creates a tab of type T through its parameterless constructor and then overwrites its tag,
 * captions, image path and name, and outer-image flag with the builder's values. It then reloads
 * the images and attaches data if any was given. Activator.CreateInstance needs a public
 * parameterless constructor, which the type constraint does not require, so tabs such as
 * ExteriorSheatingNailingTab would throw at run time. Like the other builder, this one keeps its
 * values between Build calls.
 */
using System;
using System.Windows.Controls;
using PrineRia.CommonControls.UI.TreeConfiguration.Classes.Abstract;
using PrineRia.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using PrineRia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using PrineRia.Wpf.Extensions.EventsHandlers.WeakAction;

namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class TreeConfigTabBuilder<T> where T : MouseMoveChangeImageTabBase
    {
        private string _tagName;
        private string _displayName;
        /// <summary>
        /// These defaults select the mark image set unless SetBaseImagePath or SetBaseImageName
        /// replaces them.
        /// </summary>
        private string _baseImagePath = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
        private string _baseImageName = "CNC_Mark_Tab";
        private bool _tabOutterImageVisible;
        private string _groupBoxDisplayName;
        private object _dataContext;

        public TreeConfigTabBuilder()
        {
        }

        public TreeConfigTabBuilder<T> SetTagName(string tagName)
        {
            this._tagName = tagName;
            return this;
        }

        public TreeConfigTabBuilder<T> SetDisplayName(string displayName)
        {
            this._displayName = displayName;
            return this;
        }

        public TreeConfigTabBuilder<T> SetBaseImagePath(string baseImagePath)
        {
            this._baseImagePath = baseImagePath;
            return this;
        }

        public TreeConfigTabBuilder<T> SetBaseImageName(string baseImageName)
        {
            this._baseImageName = baseImageName;
            return this;
        }

        public TreeConfigTabBuilder<T> SetTabOutterImageVisible(bool tabOutterImageVisible)
        {
            this._tabOutterImageVisible = tabOutterImageVisible;
            return this;
        }

        public TreeConfigTabBuilder<T> SetGroupBoxDisplayName(string groupBoxDisplayName)
        {
            this._groupBoxDisplayName = groupBoxDisplayName;
            return this;
        }

        public TreeConfigTabBuilder<T> SetDataContext(object dataContext)
        {
            this._dataContext = dataContext;
            return this;
        }
        
        public T Build()
        {
            // The subclass constructor runs here and sets its own tag, caption and images before
            // the lines below replace them.
            T tab = Activator.CreateInstance<T>();
            tab.TAG = _tagName;
            // Every value is assigned even when it was never set, so a null replaces the
            // constructor's caption. For example, building a CncNailingTab without SetDisplayName
            // gives it a null DisplayName.
            tab.DisplayName = _displayName;
            tab.BaseImagePath = _baseImagePath;
            tab.BaseImageName = _baseImageName;
            tab.TabOutterImageVisible = _tabOutterImageVisible;
            tab.GroupBoxDisplayName = _groupBoxDisplayName;
            // Reloads the images after the path and name are overwritten, so the images match the
            // builder's values rather than those set by the constructor.
            tab.SetDefaultImages();

            // Data is replaced only when a context was given, so otherwise the tab keeps whatever
            // Data it was constructed with.
            if (_dataContext != null)
            {
                tab.Data = _dataContext;
            }
            
            return tab;
        }
    }
}
