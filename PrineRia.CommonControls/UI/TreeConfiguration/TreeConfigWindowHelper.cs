namespace PrineRia.CommonControls.UI.TreeConfiguration
{
    public static class TreeConfigWindowHelper
    {
        /// <summary>
        /// Adds the templates the window's tabs are shown with.
        /// </summary>
        public static void SetTemplateDictionaries(TreeConfigMainWindow window)
        {
            window.Resources.MergedDictionaries.Add(new TreeConfigTemplates());
        }
    }
}
