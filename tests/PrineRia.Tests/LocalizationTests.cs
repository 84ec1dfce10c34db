/*
 * Checks the smart browser string lookup: a known key gives its table text, an unknown key gives
 * the supplied default, and SetControlsText walks nested controls, swapping key texts for their
 * strings.
 */
using System.Windows.Forms;
using PrineRia.SmartBrowser.Mui;
using Xunit;

namespace PrineRia.Tests
{
    public class LocalizationTests
    {
        [Fact]
        public void GetStringGivesTheKeysTextElseTheDefault()
        {
            Assert.Equal("Sort Elements", SmartBrowserMui.GetString("menuItemSortElements", "x"));
            Assert.Equal("x", SmartBrowserMui.GetString("noSuchKey", "x"));
            // The test assembly has no string table of its own.
            Assert.Equal("x", Ac.Mui.Localization.GetString("menuItemSortElements", "x"));
        }

        [Fact]
        public void SetControlsTextReplacesKnownKeysInNestedControls()
        {
            var label = new Label { Text = "labelInterior" };
            var button = new Button { Text = "labelExterior" };
            var textBox = new TextBox { Text = "plain text" };
            var inner = new Panel();
            inner.Controls.Add(button);
            inner.Controls.Add(textBox);
            var form = new Panel();
            form.Controls.Add(label);
            form.Controls.Add(inner);

            // The button sits inside an inner panel, so its change shows the walk goes below the
            // top level; the text box keeps text that is not a key.
            SmartBrowserMui.SetControlsText(form);

            Assert.Equal("Interior", label.Text);
            Assert.Equal("Exterior", button.Text);
            Assert.Equal("plain text", textBox.Text);
        }
    }
}
