/*
 * Pairs a host element, possibly linked, with its host info and the project document. Persist
 * writes HostInfo onto Host, and Refresh replaces HostInfo with what is stored there.
 */
using PrineRia.ElementExtentions.StorageClasses;
using Autodesk.Revit.DB;

namespace PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    public class SmartDetailHost
    {
        public ElementOrLinkedElement Host;
        public IHInfo HostInfo;
        public Document CurrentProjectDocument;

        public SmartDetailHost(ElementOrLinkedElement host, IHInfo hostInfo, Document currentProjectDocument)
        {
            this.CurrentProjectDocument = currentProjectDocument;
            this.Host = host;
            this.HostInfo = hostInfo;
        }
        public bool IsHostInfoIdEqualToHostElementId()
        {
            // If HostInfo and the host instance are both absent, both sides are null and this
            // returns true.
            return this.HostInfo?.HostInfo.UId == this.Host?.Instance?.UniqueId;
        }
        public void Persist()
        {
            // Does nothing while HostInfo is null.
            this.HostInfo?.PersistOn(this.Host);
        }
        public void Refresh()
        {
            this.HostInfo = IHInfo.GetPersisted(this.Host);
        }
    }
}
