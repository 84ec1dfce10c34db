using System.Collections.Generic;
using PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.Model;

namespace PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.VM
{
    /// <summary>
    /// What the smart details settings window shows: the setting set and the hosts it is for.
    /// </summary>
    public class DetailsConfigurationTreeWindowVM
    {
        public DetailsConfigurationTreeWindowVM(SmartDetailsConfiguration configuration, List<SmartDetailHost> hosts)
        {
            Configuration = configuration;
            Hosts = hosts;
        }

        public SmartDetailsConfiguration Configuration { get; }
        public List<SmartDetailHost> Hosts { get; }
    }
}
