using Autodesk.Revit.UI;

namespace PrineRia.ElementExtentions
{
    /// <summary>
    /// Holds the document that was active when it was made.
    /// </summary>
    public class DocumentContainer
    {
        public UIDocument UiDoc { get; }

        // The caller passes (false, true); nothing that is called reads these two flags.
        public DocumentContainer(UIApplication uiApp, bool option1, bool option2)
        {
            UiDoc = uiApp.ActiveUIDocument;
        }
    }
}
