/*
 * Collects the settings for one add/remove tab through chained setters, each storing a value and
 * returning the same builder, and then turns them into a TreeViewTabProviderWithAddRemove in
 * Build. The add and remove callbacks go to the provider's constructor, and the other values go
 * into its properties. No field is reset after Build, so a builder reused for several tabs passes
 * earlier values on to later tabs unless they are set again.
 */
using PrineRia.CommonControls.UI.TreeConfiguration.Classes;
using PrineRia.Wpf.Extensions.EventsHandlers.WeakAction;

namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class AddRemoveConfigurationTabBuilder
    {
        private string _tagName;
        private string _displayName;
        /// <summary>
        /// This inner image is used until SetTabInnerImage replaces it, and it stays in place
        /// across later Build calls.
        /// </summary>
        private string _tabInnerImage = "pack://application:,,,/PrineRia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png";
        private bool _tabOutterImageVisible;
        private string _groupBoxDisplayName;
        /// <summary>
        /// These callbacks are handed to the provider's constructor rather than set as properties,
        /// so they must be set before Build to reach the tab.
        /// </summary>
        private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private object _dataContext;

        /// <summary>
        /// Gives the same result as the constructor and is meant as the start of a setter chain.
        /// </summary>
        public static AddRemoveConfigurationTabBuilder InitNew()
        {
            return new AddRemoveConfigurationTabBuilder();
        }

        public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
        {
            this._tagName = tagName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
        {
            this._displayName = displayName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
        {
            this._tabInnerImage = tabInnerImage;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            this._addTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            this._removeTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            this._dataContext = dataContext;
            return this;
        }

        /// <summary>
        /// Each call creates a new provider. Its Data refers to the object given to SetDataContext
        /// and is not a copy, so edits made through the tab reach that object.
        /// </summary>
        public TreeViewTabProviderWithAddRemove Build()
        {
            return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
            {
                TAG = _tagName,
                DisplayName = _displayName,
                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,
                GroupBoxDisplayName = _groupBoxDisplayName,
                Data = _dataContext
            };
        }
    }
}
