using Autodesk.Revit.DB;

namespace PrineRia.ElementExtentions.StorageClasses
{
    /// <summary>
    /// An element of the current model or of a linked one.
    /// </summary>
    public class ElementOrLinkedElement
    {
        public Element Instance { get; }

        public ElementOrLinkedElement(Element instance)
        {
            Instance = instance;
        }
    }
}
