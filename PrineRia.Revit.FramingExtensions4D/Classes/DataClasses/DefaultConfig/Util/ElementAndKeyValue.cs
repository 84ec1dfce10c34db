/*
 * Pairs a Revit element with a KeyValue so both can be passed around as one object.
 */
namespace PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue
    {
        public Autodesk.Revit.DB.Element Element;
        public ElementExtentions.StorageClasses.KeyValue KeyValue;
        /// <summary>
        /// Stores both arguments as given, without null checks, so either field may be null.
        /// </summary>
        public ElementAndKeyValue(Autodesk.Revit.DB.Element element,ElementExtentions.StorageClasses.KeyValue keyValue)
        {
            Element = element;
            KeyValue = keyValue;
        }
    }
}
