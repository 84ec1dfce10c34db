/*
 * Covers two stores of sheathing and paneling settings. A generic repository backed by an XML file
 * in the temp folder starts with one Default set. It duplicates sets under a new GUID and saves
 * them in order, and a fresh repository on the same file reads them back. A document-level mega
 * config adds, renames and deletes sets, clears links to deleted sets, and persists through a
 * committed transaction.
 */
using System;
using System.IO;
using System.Linq;
using Ac.Revit.Framing4D.UI.ViewModels;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;
using Autodesk.Revit.DB;
using PrineRia.Repository.Repositories.Implementations;
using PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using PrineRia.Revit.FramingExtensions4D.Frame.Layers;
using Xunit;

namespace PrineRia.Tests
{
    public class SettingsWindowTests
    {
        [Fact]
        public void Repository_keeps_sets_and_their_duplicates_in_its_settings_file()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            var repository = new GenericRepository<SheathingConfigurationVM>(file);
            var source = repository.GetConfigBaseInfo(false).Single();
            Assert.Equal("Default", source.ConfigurationName);

            var copy = repository.Duplicate(source, "Copy");
            // This is set only on the copy after duplication, and the read-back below expects
            // false, so this flag is not among the saved values.
            copy.HideUnusedTabs = true;
            Assert.NotSame(source, copy);
            Assert.NotEqual(source.GUID, copy.GUID);
            Assert.Same(copy, repository.GetConfigBaseInfo(false)[1]);

            repository.Save();
            var read = new GenericRepository<SheathingConfigurationVM>(file).GetConfigBaseInfo(false);
            Assert.Equal(new[] { source.GUID, copy.GUID }, read.Select(x => x.GUID));
            Assert.Equal(new[] { "Default", "Copy" }, read.Select(x => x.ConfigurationName));
            Assert.False(read[1].HideUnusedTabs);

            // Saving a repository that only loaded the file must keep both sets, so a
            // load-then-save cycle loses nothing.
            new GenericRepository<SheathingConfigurationVM>(file).Save();
            Assert.Equal(new[] { source.GUID, copy.GUID }, new GenericRepository<SheathingConfigurationVM>(file).GetConfigBaseInfo(false).Select(x => x.GUID));
            File.Delete(file);
        }

        [Fact]
        public void MegaConfig_adds_renames_and_deletes_sets_and_keeps_links_in_the_document()
        {
            var document = new Document();
            var megaConfig = FrameHostTypesMegaConfig.GetAllLinkInfo(document);
            Assert.Empty(megaConfig.SheathingConfigs);

            megaConfig.AddNewSheathingConfig(new FrameConfigurationBase("S1", "s1", Config.ConfigurationType.NONE, 0, "S1"));
            megaConfig.AddNewSheathingConfig(new FrameConfigurationBase("S2", "s2", Config.ConfigurationType.NONE, 0, "S2"));
            megaConfig.AddNewPanelingConfig(new FrameConfigurationBase("P1", "p1", Config.ConfigurationType.NONE, 0, "P1"));
            megaConfig.Links.Add(new FrameHostTypeLayerLink { HostTypeName = "Wall 1", LayerType = FrameLayerType.Sheathing, ConfigurationGuid = "s1" });
            megaConfig.Links.Add(new FrameHostTypeLayerLink { HostTypeName = "Wall 1", LayerType = FrameLayerType.Paneling, ConfigurationGuid = "p1" });

            megaConfig.RenameSheathingConfig("s2", "Renamed");
            // The paneling rename and delete use a sheathing GUID, and the asserts show that both
            // lists stay as they were.
            megaConfig.RenamePanelingConfig("s2", "Not a paneling set");
            megaConfig.DeleteSheathingConfig("s1");
            megaConfig.DeletePanelingConfig("s2");
            megaConfig.Persist();

            Assert.Equal(TransactionStatus.Committed, document.Transactions.Last().GetStatus());
            var read = FrameHostTypesMegaConfig.GetAllLinkInfo(document);
            Assert.Equal(new[] { "Renamed" }, read.SheathingConfigs.Select(x => x.Name));
            // OriginalName keeps S2, the name the set was added with, after the rename.
            Assert.Equal("S2", read.SheathingConfigs[0].OriginalName);
            Assert.Equal(new[] { "P1" }, read.PanelingConfigs.Select(x => x.Name));
            // Deleting s1 cleared the first link's GUID to null, while the paneling link to p1
            // stays.
            Assert.Equal(new string[] { null, "p1" }, read.Links.Select(x => x.ConfigurationGuid));
            Assert.Equal("P1", read.GetConfigName("p1"));
        }
    }
}
