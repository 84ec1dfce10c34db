/*
 * Drives the set picker in the settings window for a GenericRepository<T>. A combo box lists the
 * sets, and choosing one wraps it in a new tree-window VM, rebinds the form and raises
 * ConfigurationChanged. The Duplicate, Rename and Delete menu items act on the current set,
 * refresh the combo and raise their own events, while Save writes the repository. After
 * construction, the combo's SelectionChanged handler is the only path that replaces _current.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Autodesk.Revit.DB;
using PrineRia.CommonControls.UI.TreeConfiguration;
using PrineRia.CommonControls.UI.TreeConfiguration.Configuration;
using PrineRia.Repository.Configuration;
using PrineRia.Repository.Repositories.Implementations;
using PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;

namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.Controllers
{
    /// <summary>
    /// Lets the user choose, duplicate, rename and delete the sets of a repository in the settings
    /// window; Save writes the repository. The window is bound to the chosen set.
    /// </summary>
    public class SinglePartOrSheathingConfigurationVmConfigManager<T> : IConfigManagerVM<PartOrSheathingConfigurationTreeWindowVM<T>>
        where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        /// <summary>
        /// Protected so the full-editor subclass can also save it when OK is clicked.
        /// </summary>
        protected readonly GenericRepository<T> Repository;
        private readonly TreeConfigMainWindow _form;
        private PartOrSheathingConfigurationTreeWindowVM<T> _current;
        public ComboBox cbConfigs;

        /// <summary>
        /// The set with selectedConfigurationId is chosen first; else the first set.
        /// </summary>
        public SinglePartOrSheathingConfigurationVmConfigManager(TreeConfigMainWindow form, Document document, GenericRepository<T> repository, string selectedConfigurationId)
        {
            _form = form;
            Repository = repository;
            var configs = repository.GetConfigBaseInfo(false);
            // Needs at least one set: if no id matches and the list is empty, configs[0] throws.
            _current = new PartOrSheathingConfigurationTreeWindowVM<T>(configs.Find(x => x.GUID == selectedConfigurationId) ?? configs[0]);

            cbConfigs = new ComboBox { ItemsSource = configs, DisplayMemberPath = nameof(IXmlConfiguration.ConfigurationName), MinWidth = 200 };
            // Selected before the handler is attached, so the first choice neither calls Choose
            // nor raises ConfigurationChanged.
            cbConfigs.SelectedItem = _current.EffectiveConfigurationVm;
            cbConfigs.SelectionChanged += (sender, args) =>
            {
                // Choosing the set already shown, or a null selection, does nothing.
                if (cbConfigs.SelectedItem is T config && config != _current.EffectiveConfigurationVm)
                    Choose(config);
            };
            form.ConfigPanel.Children.Add(cbConfigs);
            form.btSaveA.Click += (sender, args) => Repository.Save();
            AddMenuItem("menuItemDuplicate", "Duplicate", Duplicate);
            AddMenuItem("menuItemRename", "Rename", Rename);
            AddMenuItem("menuItemDelete", "Delete", Delete);
        }

        public event EventHandler<ConfigurationChangedEventArgs> ConfigurationChanged;
        public event EventHandler<ConfigurationEventArgs> ConfigurationDuplicated;
        public event EventHandler<ConfigurationEventArgs> ConfigurationRenamed;
        public event EventHandler<ConfigurationEventArgs> ConfigurationDeleted;

        public PartOrSheathingConfigurationTreeWindowVM<T> GetCurentConfigVM()
        {
            return _current;
        }

        private void Choose(T config)
        {
            // A fresh VM is built for each choice, and its tabs are wired to config.
            _current = new PartOrSheathingConfigurationTreeWindowVM<T>(config);
            _form.BindCurrentConfig(_current);
            ConfigurationChanged?.Invoke(this, new ConfigurationChangedEventArgs(config));
        }

        private void Duplicate()
        {
            T source = _current.EffectiveConfigurationVm;
            // For example, a set named "Wall A" proposes "Wall A - Copy". A cancelled or blank
            // answer leaves the repository unchanged.
            string name = AskName(source.ConfigurationName + " - Copy");
            if (name == null)
                return;
            T copy = Repository.Duplicate(source, name);
            cbConfigs.Items.Refresh();
            // Selecting the copy fires SelectionChanged, which calls Choose so the form edits the
            // copy, once the refreshed list holds it.
            cbConfigs.SelectedItem = copy;
            ConfigurationDuplicated?.Invoke(this, new ConfigurationEventArgs(copy.GUID, copy.ConfigurationName));
        }

        private void Rename()
        {
            T config = _current.EffectiveConfigurationVm;
            string name = AskName(config.ConfigurationName);
            if (name == null)
                return;
            // The name is changed in place, so nothing is written until Save runs. The form stays
            // bound to the same set.
            config.ConfigurationName = name;
            cbConfigs.Items.Refresh();
            ConfigurationRenamed?.Invoke(this, new ConfigurationEventArgs(config.GUID, name));
        }

        /// <summary>
        /// The last set is never deleted; after deleting, the first set is chosen.
        /// </summary>
        private void Delete()
        {
            var configs = Repository.GetConfigBaseInfo(false);
            T config = _current.EffectiveConfigurationVm;
            // With one set left the call returns unchanged, so the repository is never emptied.
            if (configs.Count == 1)
                return;
            configs.Remove(config);
            cbConfigs.Items.Refresh();
            // Selecting index 0 goes through SelectionChanged, which rebinds the form to the first
            // remaining set unless that set is already current.
            cbConfigs.SelectedIndex = 0;
            ConfigurationDeleted?.Invoke(this, new ConfigurationEventArgs(config.GUID, config.ConfigurationName));
        }

        private void AddMenuItem(string key, string defaultText, Action action)
        {
            // The header comes from the localization key, with the English default text as
            // fallback.
            var item = new MenuItem { Header = Ac.Mui.Localization.GetString(key, defaultText) };
            item.Click += (sender, args) => action();
            _form.MoreOptionsMenu.Items.Add(item);
        }

        /// <summary>
        /// A small dialog for a set's name; null when cancelled or left blank.
        /// </summary>
        private string AskName(string name)
        {
            var textBox = new TextBox { Text = name, Margin = new Thickness(8) };
            var okButton = new Button { Content = "OK", IsDefault = true, Margin = new Thickness(8) };
            var dialog = new Window { Owner = _form, Width = 320, SizeToContent = SizeToContent.Height, Title = _form.Title, WindowStartupLocation = WindowStartupLocation.CenterOwner };
            dialog.Content = new StackPanel { Children = { textBox, okButton } };
            okButton.Click += (sender, args) => dialog.DialogResult = true;
            // Only the OK click sets DialogResult to true, so closing the window gives false.
            // Whitespace-only text counts as blank, and other text is returned untrimmed.
            return dialog.ShowDialog() == true && !string.IsNullOrWhiteSpace(textBox.Text) ? textBox.Text : null;
        }
    }
}
