using System.Collections.Generic;

namespace PrineRia.CommonControls.UI.TreeConfiguration
{
    /// <summary>
    /// Makes a settings window unless one with the same id is open (WasAlreadyOpened, no Form);
    /// T is the view model its config manager gives.
    /// </summary>
    public class TMainWindow2Shower<T>
    {
        private static readonly Dictionary<string, TreeConfigMainWindow> OpenWindows = new Dictionary<string, TreeConfigMainWindow>();

        public TMainWindow2Shower(string windowId, bool activateIfOpened)
        {
            windowId = windowId ?? "";
            if (OpenWindows.TryGetValue(windowId, out TreeConfigMainWindow opened))
            {
                WasAlreadyOpened = true;
                if (activateIfOpened)
                    opened.Activate();
                return;
            }

            Form = new TreeConfigMainWindow();
            OpenWindows[windowId] = Form;
            Form.Closed += (sender, args) => OpenWindows.Remove(windowId);
        }

        public TreeConfigMainWindow Form { get; }
        public IConfigManagerVM<T> ConfigManager { get; set; }
        public bool WasAlreadyOpened { get; }
    }
}
