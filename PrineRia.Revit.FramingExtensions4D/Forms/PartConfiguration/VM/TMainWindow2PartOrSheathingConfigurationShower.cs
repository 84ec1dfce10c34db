/*
 * Opens the part and sheathing configuration windows as modal dialogs. Each entry point returns
 * ShowDialog's result, or null when a window with the same identifier is already open. All three
 * public entry points go through InitializeConfigurationWindow, which picks the window identifier,
 * title key and settings file by the generic type. It creates either a multi-set config manager
 * over the shared repository or a single-set manager over the caller's repository. ShowForm then
 * adds the host link panel, whose link info is kept in step with the set list and persisted on OK.
 * The two modification entry points instead tie tab visibility to the given part layer metadata
 * and reapply it whenever the current configuration changes.
 */
using Ac.Revit.Framing4D.UI.ViewModels;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;
using PrineRia.CommonControls.UI.TreeConfiguration;
using PrineRia.Common.UI;
using PrineRia.DataAnalytics.GoogleAnalytics;
using PrineRia.ElementExtentions;
using PrineRia.Repository.Configuration;
using PrineRia.Repository.Repositories.Implementations;
using PrineRia.Revit.FramingExtensions4D.Classes.Parts.Split;
using PrineRia.Revit.FramingExtensions4D.Forms.HostLink;
using PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.Controllers;
using PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.PartConfiguration;
using Autodesk.Revit.UI;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using PrineRia.Revit.FramingExtensions4D.Classes.Parts.Split.Modify;
using PrineRia.Wpf.Extensions.Converters;
using PrineRia.Utilities.AppDomainUtils;
using CommonArgs = PrineRia.CommonControls.UI.TreeConfiguration.Configuration;
using PrineRia.Revit.FramingExtensions4D.Frame.Layers;

namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// Holds only constants and static methods, so each call builds its own window, manager and
    /// event handlers with no state shared between calls.
    /// </summary>
    public class TMainWindow2PartOrSheathingConfigurationShower
    {
        //Part Optimization wizard - Configuration window

        private const String SheathingConfigWindowGuid = "885E2319-03C4-4244-A7D1-415637538664";
        private const String SheathingConfigWindowTitleMessageKey = "cSheathingConfigurationForm";
        private const string SheathingConfigWindowSettingsFilename = "SheathingConfigutationWindowSettings.xml";

        /// <summary>
        /// The matching identifier, title key and settings file name used when T is exactly
        /// PartConfigurationVM.
        /// </summary>
        private const String PartConfigWindowGuid = "E15FBE58-E4A4-471E-B4D3-7E87CDA0374A";
        private const string PartConfigWindowTitleMessageKey = "globalCaptionPartSettingsForm";
        private const string PartConfigWindowSettingsFilename = "PartConfigutationWindowSettings.xml";

        /// <summary>
        /// Localization key for the caption of the checkbox that ShowFormForModification adds to
        /// the menu area.
        /// </summary>
        private const string HideUnusedTabsLabelKey = "labelHideUnusedTabs";

        /// <summary>
        /// Opens the window that manages every set of T, with the host link panel added; returns
        /// null without showing anything when the window is already open.
        /// </summary>
        public static bool? ShowForm<T>(UIApplication uiApp) where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
        {
            // No repository is passed because the non-modification path loads the shared
            // repository for T itself.
            var shower = InitializeConfigurationWindow<T>(uiApp, null, false);
            if (shower == null)
                return null;

            // Relies on the multi-set config manager that InitializeConfigurationWindow creates
            // when isModification is false, since the method casts ConfigManager to that type.
            AddHostLinkControls<T>(uiApp.ActiveUIDocument.Document, shower);

            return shower.Form.ShowDialog();
        }
        
        /// <summary>
        /// Adds the link button and panel, and keeps the host link info in step when a setting set
        /// is duplicated, renamed or deleted. For a type other than the two VM types, both flags
        /// are false and the duplicate, rename and delete handlers change no link.
        /// </summary>
        private static void AddHostLinkControls<T>(Autodesk.Revit.DB.Document document, TMainWindow2Shower<PartOrSheathingConfigurationTreeWindowVM<T>> shower) where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
        {
            // These are exact type checks, so a type derived from either VM type sets neither
            // flag.
            bool isSheathingConfig = typeof(T) == typeof(SheathingConfigurationVM);
            bool isPanelingConfig = typeof(T) == typeof(PartConfigurationVM);
            var hostLinkButton = new HostLinkButton();
            // Link info for the whole document is loaded once and shared by the panel and every
            // handler below, so edits from both reach the same object.
            var megaConfig = FrameHostTypesMegaConfig.GetAllLinkInfo(document);
            var hostLinkUserControl = new HostLinkSettings(megaConfig);
            // The panel's visibility follows the button's IsExpanded value through
            // BoolToVisibleOrHidden.
            var bindHostLinkSettingsVisbilityToHostLinkButton = new System.Windows.Data.Binding("IsExpanded") { Source = hostLinkButton, Converter = new BoolToVisibleOrHidden() };
            hostLinkUserControl.SetBinding(UIElement.VisibilityProperty, bindHostLinkSettingsVisbilityToHostLinkButton);
            shower.Form.gridForCustomControlsAfterMenu.Children.Add(hostLinkButton);
            // Replacing the existing columns with one default column lets the panel take the whole
            // second row.
            shower.Form.SecondRowGridPlaceholder.ColumnDefinitions.Clear();
            shower.Form.SecondRowGridPlaceholder.ColumnDefinitions.Add(new ColumnDefinition());
            shower.Form.SecondRowGridPlaceholder.Children.Add(hostLinkUserControl);

            // Link changes are written back only when OK is clicked; closing the window any other
            // way does not reach this Persist call.
            shower.Form.buttonOk.Click += (sender, args) => { megaConfig.Persist(); };

            // Matches the manager type that InitializeConfigurationWindow creates on the
            // non-modification path.
            var configManager = shower.ConfigManager as PartOrSheathingConfigurationVmConfigManager<T>;
            configManager.ConfigurationDuplicated += (sender, args) =>
            {
                // The copy is looked up by its id in the shared repository's base info list; if it
                // is not found there, no link entry is added.
                T newConfig = PartOrSheathingConfigurationVmRepository<T>.GetRepository().GetConfigBaseInfo(false).Find(x => x.GUID == args.ConfigurationId);
                if (newConfig == null)
                {
                    return;
                }

                // The new link entry uses the set name both as its name and as its last argument,
                // with configuration type NONE and 0.
                FrameConfigurationBase newBaseConfigInfo = new FrameConfigurationBase(newConfig.ConfigurationName, newConfig.GUID, PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.NONE, 0, newConfig.ConfigurationName);

                if (isSheathingConfig)
                {
                    megaConfig.AddNewSheathingConfig(newBaseConfigInfo);
                }
                else if (isPanelingConfig)
                {
                    megaConfig.AddNewPanelingConfig(newBaseConfigInfo);
                }
            };

            // Renames and deletes are passed on by configuration id, with the new name for a
            // rename.
            configManager.ConfigurationRenamed += (sender, args) =>
            {
                if (isSheathingConfig)
                {
                    megaConfig.RenameSheathingConfig(args.ConfigurationId, args.ConfigurationName);
                }
                else if (isPanelingConfig)
                {
                    megaConfig.RenamePanelingConfig(args.ConfigurationId, args.ConfigurationName);
                }
            };

            configManager.ConfigurationDeleted += (sender, args) =>
            {
                if (isSheathingConfig)
                {
                    megaConfig.DeleteSheathingConfig(args.ConfigurationId);
                }
                else if (isPanelingConfig)
                {
                    megaConfig.DeletePanelingConfig(args.ConfigurationId);
                }
            };

            //Change activated tab by click on specific layer struct thumbnail 
            hostLinkUserControl.FamilyTypeLayersSettings.LayerSelected += (sender, args) =>
            {
                // Only selections coming from the sheathing/paneling thumbnail or from a row
                // switch the current set; any other selection source is ignored.
                if (args.SelectionSource != LayerSelectionSource.SheathingPaneling && args.SelectionSource != LayerSelectionSource.Row)
                {
                    return;
                }

                // The sheathing window reacts only to sheathing layers and the paneling window
                // only to the eight layer types listed below; for any other T both checks pass.
                if (isSheathingConfig && !args.LayerType.IsSheathing())
                {
                    return;
                }

                if (isPanelingConfig && args.LayerType != FrameLayerType.Frame
                    && args.LayerType != FrameLayerType.Nailer 
                    && args.LayerType != FrameLayerType.Siding
                    && args.LayerType != FrameLayerType.WoodLog
                    && args.LayerType != FrameLayerType.Batting
                    && args.LayerType != FrameLayerType.SecondaryFrame 
                    && args.LayerType != FrameLayerType.VerticalSiding
                    && args.LayerType != FrameLayerType.Paneling)
                {
                    return;
                }


                // Sets are matched by display name, not by id. With duplicate names the first item
                // in the combo box wins, and a name with no match leaves the selection unchanged.
                var matchingConfig = configManager.cbConfigs.Items.OfType<T>().FirstOrDefault(x => x.ConfigurationName == args.SheathingPanelingConfigName);
                if (matchingConfig == null)
                {
                    return;
                }

                configManager.cbConfigs.SelectedItem = matchingConfig;
            };
        }

        /// <summary>
        /// Opens the window over the caller's repository with a single-set manager and drives tab
        /// visibility from partLayerMetadata; returns null when the window is already open.
        /// </summary>
        public static bool? ShowFormForModification<T>(UIApplication uiApp, GenericRepository<T> repository, PartLayerMetadata partLayerMetadata) where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
        {
            // T is inferred from the repository, and passing true for isModification keeps that
            // repository instead of the shared one.
            var shower = InitializeConfigurationWindow(uiApp, repository, true);

            if (shower == null)
                return null;

            // Both branches yield the same path string "HideUnusedTabs", because nameof takes only
            // the member name.
            string hideUnusedTabsPathBinding = null;
            if (shower.ConfigManager.GetCurentConfigVM().EffectiveConfigurationVm is SheathingConfigurationVM sheatingconfig)
            {
                hideUnusedTabsPathBinding = nameof(SheathingConfigurationVM.HideUnusedTabs);
                // The current VM's visibility settings are rebuilt from this call's part layer
                // metadata.
                sheatingconfig.Visibility = new SheathingConfigurationVM.VisibilitySettings(partLayerMetadata);
            }
            else if (shower.ConfigManager.GetCurentConfigVM().EffectiveConfigurationVm is PartConfigurationVM partconfig)
            {
                hideUnusedTabsPathBinding = nameof(PartConfigurationVM.HideUnusedTabs);
                partconfig.Visibility = new PartConfigurationVM.VisibilitySettings(partLayerMetadata);
            }

            // Add hide unused tabs checkbox
            var hideUnusedTabsCheckbox = new CheckBox
            {
                Content = Ac.Mui.Localization.GetString(HideUnusedTabsLabelKey),
            };
            // Checking and unchecking do the same thing: refresh the window, then activate the
            // first tab that has a visible node.
            hideUnusedTabsCheckbox.Checked += (sender, args) =>
            {
                shower.Form.Refresh();
                shower.Form.SetActiveTabWithFirstVisibleNode();
            };
            hideUnusedTabsCheckbox.Unchecked += (sender, args) =>
            {
                shower.Form.Refresh();
                shower.Form.SetActiveTabWithFirstVisibleNode();
            };
            // IsChecked binds two-way by default, so the checkbox writes straight to
            // HideUnusedTabs on the current VM, and the setting belongs to that configuration.
            var hideUnusedTabsBinding = new System.Windows.Data.Binding(hideUnusedTabsPathBinding) { Source = shower.ConfigManager.GetCurentConfigVM().EffectiveConfigurationVm };
            hideUnusedTabsCheckbox.SetBinding(System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty, hideUnusedTabsBinding);
            shower.Form.gridForCustomControlsAfterMenu.Children.Add(hideUnusedTabsCheckbox);


            // Matches the manager type that InitializeConfigurationWindow creates when
            // isModification is true.
            var configManager = shower.ConfigManager as SinglePartOrSheathingConfigurationVmConfigManager<T>;
            // A newly chosen set comes with its own VM, so its visibility settings are rebuilt
            // from the same metadata and the checkbox is rebound to it. Without this, the checkbox
            // would keep editing the previous VM.
            configManager.ConfigurationChanged += (sender, args) =>
            {
                if (args.ConfigVm is SheathingConfigurationVM sheatingconfig2)
                {
                    sheatingconfig2.Visibility = new SheathingConfigurationVM.VisibilitySettings(partLayerMetadata);

                    //bind the visibility
                    var changedConfigBinding = new System.Windows.Data.Binding(hideUnusedTabsPathBinding) { Source = sheatingconfig2 };
                    hideUnusedTabsCheckbox.SetBinding(System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty, changedConfigBinding);
                }
                else if (args.ConfigVm is PartConfigurationVM partconfig2)
                {
                    partconfig2.Visibility = new PartConfigurationVM.VisibilitySettings(partLayerMetadata);

                    //bind the visibility
                    var changedConfigBinding = new System.Windows.Data.Binding(hideUnusedTabsPathBinding) { Source = partconfig2 };
                    hideUnusedTabsCheckbox.SetBinding(System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty, changedConfigBinding);
                }
            };

            return shower.Form.ShowDialog();
        }

        //opening splitting -  uses other values for tab visbility visbility
        public static bool? ShowFormForOpeningsModification<T>(UIApplication uiApp, GenericRepository<T> repository, PartLayerMetadata partLayerMetadata) where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
        {
            // Returns false, not null, when the metadata is not for opening modification, and no
            // window is created; null is kept for the window-already-open case.
            if (!(partLayerMetadata is ModifyOpeningPartLayerMetadata modifyOpeningPartLayerMetadata))
            {
                return false;
            }

            // Uses a single-set manager over the caller's repository, as in
            // ShowFormForModification.
            var shower = InitializeConfigurationWindow<T>(uiApp, repository, true);

            if (shower == null)
                return null;

            // Applies the opening-specific tab state to the current VM before the window shows;
            // each set chosen later gets the same update in the handler below.
            if (shower.ConfigManager.GetCurentConfigVM().EffectiveConfigurationVm is SheathingConfigurationVM sheatingconfig)
            {
                sheatingconfig.UpdateForOpeningModification(modifyOpeningPartLayerMetadata);
            }
            else if (shower.ConfigManager.GetCurentConfigVM().EffectiveConfigurationVm is PartConfigurationVM partconfig)
            {
                partconfig.UpdateForOpeningModification(modifyOpeningPartLayerMetadata);
            }

            var configManager = shower.ConfigManager as SinglePartOrSheathingConfigurationVmConfigManager<T>;
            configManager.ConfigurationChanged += (sender, args) =>
            {
                if (args.ConfigVm is SheathingConfigurationVM sheatingconfig2)
                {                   
                    sheatingconfig2.UpdateForOpeningModification(modifyOpeningPartLayerMetadata);
                }
                else if (args.ConfigVm is PartConfigurationVM partconfig2)
                {                   
                    partconfig2.UpdateForOpeningModification(modifyOpeningPartLayerMetadata);
                }
                // After every switch of set, the active tab moves to the first tab with a visible
                // node.
                shower.Form.SetActiveTabWithFirstVisibleNode();
            };

            shower.Form.btSaveA.Visibility = Visibility.Collapsed;// Prevent from saving configs
            shower.Form.MoreOptionsMenu.Visibility = Visibility.Collapsed;
            // Run once before showing, so the dialog opens on a tab that has a visible node.
            shower.Form.SetActiveTabWithFirstVisibleNode();
            return shower.Form.ShowDialog();
        }

        /// <summary>
        /// Returns null when the window is already open; otherwise returns a shower whose form is
        /// bound to the current set and is sized, titled and tied to the active document, but not
        /// yet shown. For a T other than the two VM types, the identifier, title key and settings
        /// file stay null.
        /// </summary>
        private static TMainWindow2Shower<PartOrSheathingConfigurationTreeWindowVM<T>> InitializeConfigurationWindow<T>(UIApplication uiApp, GenericRepository<T> repository, bool isModification)
            where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
        {

            string configWindowGuid = null;
            string configWindowTitleMessageKey = null;
            string settingsFilename = null;

            if (typeof(T) == typeof(SheathingConfigurationVM))
            {
                configWindowGuid = SheathingConfigWindowGuid;
                configWindowTitleMessageKey = SheathingConfigWindowTitleMessageKey;
                settingsFilename = SheathingConfigWindowSettingsFilename;
            }
            else if (typeof(T) == typeof(PartConfigurationVM))
            {
                configWindowGuid = PartConfigWindowGuid;
                configWindowTitleMessageKey = PartConfigWindowTitleMessageKey;
                settingsFilename = PartConfigWindowSettingsFilename;
            }

            var shower = new TMainWindow2Shower<PartOrSheathingConfigurationTreeWindowVM<T>>(configWindowGuid, !isModification);
            // When a window with this identifier is already open, nothing else is set up and null
            // goes back to the caller.
            if (shower.WasAlreadyOpened)
            {
                return null;
            }

            if (isModification)
            {
                shower.ConfigManager = new SinglePartOrSheathingConfigurationVmConfigManager<T>(shower.Form, uiApp.ActiveUIDocument.Document, repository, "");
            }
            else
            {
                // Any repository passed in is replaced here by the shared repository for T.
                repository = PartOrSheathingConfigurationVmRepository<T>.GetRepository();
                shower.ConfigManager = new PartOrSheathingConfigurationVmConfigManager<T>(shower.Form, uiApp.ActiveUIDocument.Document, repository, "");
            }

            TreeConfigWindowHelper.SetTemplateDictionaries(shower.Form);

            // ConfigManager has to be assigned first, because the current set's VM is taken from
            // it.
            PartOrSheathingConfigurationTreeWindowVM<T> treeWindowVm = shower.ConfigManager.GetCurentConfigVM();
            shower.Form.BindCurrentConfig(treeWindowVm);


            shower.Form.Width = 1310;
            shower.Form.Height = 700;
            shower.Form.HelpUrl = ConfigAppDomain.GetHelpUrl("");
            // The title is the component display name, a period and a space, then the localized
            // caption, e.g. "Name. Caption".
            shower.Form.Title = ConfigAppDomain.GetComponentDisplayName() + ". " + Ac.Mui.Localization.GetString(configWindowTitleMessageKey);

            //bind window to revit active doc
            shower.Form.DocHolder = new DocumentContainer(uiApp, false, true);
            // Window settings are tied to the file name chosen above from T.
            ConfigurabelWindowSettingsAutomatic.BindWindowSettingsToFile(shower.Form, settingsFilename, true, true);
            Ga4TrackerHelper.AttachGATrakcingToWindow(shower.Form, false);

            return shower;
        }
    }
}
