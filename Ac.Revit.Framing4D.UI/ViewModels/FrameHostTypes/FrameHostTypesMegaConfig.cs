/*
 * Holds the document's sheathing and paneling setting sets and the host-type layer links to them
 * as one XML text in extensible storage on the project information. GetAllLinkInfo reads that text
 * and remembers the document. Edits change only the in-memory lists. Persist serializes the whole
 * object and writes it back inside its own transaction, so it needs a config that came from
 * GetAllLinkInfo.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using PrineRia.ElementExtentions.StorageClasses;

namespace Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes
{
    /// <summary>
    /// The sheathing and paneling sets known to the document and the host-type layers linked to
    /// them, kept as XML in the document's project information.
    /// </summary>
    public class FrameHostTypesMegaConfig
    {
        /// <summary>
        /// Changing this id would make Read find no stored text, so an empty config would result.
        /// </summary>
        private static readonly Guid SchemaGuid = new Guid("5C1D8E3A-7B42-4F0E-9A6D-2E8B7C4F1A93");
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(FrameHostTypesMegaConfig));
        /// <summary>
        /// Private, so XmlSerializer skips it; only GetAllLinkInfo sets it.
        /// </summary>
        private Document _document;

        public List<FrameConfigurationBase> SheathingConfigs { get; set; } = new List<FrameConfigurationBase>();
        public List<FrameConfigurationBase> PanelingConfigs { get; set; } = new List<FrameConfigurationBase>();
        public List<FrameHostTypeLayerLink> Links { get; set; } = new List<FrameHostTypeLayerLink>();

        /// <summary>
        /// Reads the links stored in the document; none stored gives an empty config.
        /// </summary>
        public static FrameHostTypesMegaConfig GetAllLinkInfo(Document document)
        {
            string xml = XmlEntityStorage.Read(document.ProjectInformation, SchemaGuid);
            // A missing or empty text gives a config with three empty lists.
            var config = string.IsNullOrEmpty(xml) ? new FrameHostTypesMegaConfig() : (FrameHostTypesMegaConfig)Serializer.Deserialize(new StringReader(xml));
            config._document = document;
            return config;
        }

        public void Persist()
        {
            var writer = new StringWriter();
            Serializer.Serialize(writer, this);
            // Writing to storage needs an open transaction, which Persist starts and commits
            // itself.
            using (var transaction = new Transaction(_document, "Frame host type links"))
            {
                transaction.Start();
                XmlEntityStorage.Write(_document.ProjectInformation, SchemaGuid, "FrameHostTypesMegaConfig", writer.ToString());
                transaction.Commit();
            }
        }

        public string GetConfigName(string guid)
        {
            // Searches the sheathing sets, then the paneling sets; an unknown guid gives null, and
            // with duplicate guids the first match wins.
            return SheathingConfigs.Concat(PanelingConfigs).FirstOrDefault(x => x.GUID == guid)?.Name;
        }

        public void AddNewSheathingConfig(FrameConfigurationBase config) => SheathingConfigs.Add(config);
        public void AddNewPanelingConfig(FrameConfigurationBase config) => PanelingConfigs.Add(config);
        public void RenameSheathingConfig(string guid, string name) => Rename(SheathingConfigs, guid, name);
        public void RenamePanelingConfig(string guid, string name) => Rename(PanelingConfigs, guid, name);
        public void DeleteSheathingConfig(string guid) => Delete(SheathingConfigs, guid);
        public void DeletePanelingConfig(string guid) => Delete(PanelingConfigs, guid);

        private static void Rename(List<FrameConfigurationBase> configs, string guid, string name)
        {
            // An unknown guid is ignored; only the first match is renamed, and OriginalName is
            // kept.
            FrameConfigurationBase config = configs.Find(x => x.GUID == guid);
            if (config != null)
                config.Name = name;
        }

        /// <summary>
        /// Removes the set, and layers linked to it are left unlinked.
        /// </summary>
        private void Delete(List<FrameConfigurationBase> configs, string guid)
        {
            // Removes every set with that guid, then clears matching links so that none points at
            // a removed set.
            configs.RemoveAll(x => x.GUID == guid);
            foreach (FrameHostTypeLayerLink link in Links.Where(x => x.ConfigurationGuid == guid))
                link.ConfigurationGuid = null;
        }
    }
}
