using PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using PrineRia.Utilities;

namespace PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening
{
  /// <summary>
  /// Класс описывает параметры настройки створок при построении проема окна или двери
  /// </summary>
  public class JoinedCrippleSettings : TopCrippleSettings
  {
    public double StartOffset { get; set; }

    /// <summary>
    /// When true, top cripples are placed by a virtual header.
    /// </summary>
    public bool TopCripplesPlacingByVirtualHeader { get; set; }

    public JoinedCrippleSettings()
    {
    }

    public JoinedCrippleSettings(TopCrippleSettings settings)
    {
      // Only the TopCrippleSettings values are taken over, so StartOffset and
      // TopCripplesPlacingByVirtualHeader keep their defaults (0 and false) until set.
      settings.CopyBaseClassValuesToDerivedClass(this);
    }
  }
}
