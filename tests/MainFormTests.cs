/*
 * Tests MainForm without real input by finding its controls by name and calling its protected
 * On... handlers through reflection to fake key presses, double-clicks and focus changes. The
 * tests then check the map list, the tier text, the full-screen state and the panel's visibility.
 * Expected values come from parsing the embedded Tiers resource, so the tests follow the shipped
 * data. Each test gets a new form, which Dispose releases.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Mw3WaveReminder.Tests
{
    public class MainFormTests : IDisposable
    {
        private readonly MainForm form = new MainForm();
        private readonly ListBox maps;
        private readonly Label tierInfo;
        private readonly Panel panel;

        public MainFormTests()
        {
            // Find with true also searches nested controls, and Single fails if a name is missing
            // or duplicated.
            maps = (ListBox)form.Controls.Find("listBoxMaps", true).Single();
            tierInfo = (Label)form.Controls.Find("labelTierInfo", true).Single();
            panel = (Panel)form.Controls.Find("panelPadder", true).Single();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>The tiers of the shipped Tiers.xml, as the program reads them.</summary>
        private static XElement[] ShippedTiers()
        {
            // The resource bytes are decoded as UTF-8, and each Tier element is read for its Name
            // attribute and its Maps and WaveSummary elements.
            return XDocument.Parse(System.Text.Encoding.UTF8.GetString(Properties.Resources.Tiers)).Root.Elements("Tier").ToArray();
        }

        /// <summary>Raises a protected On... event method, as Windows Forms does for real input.</summary>
        private static void Raise(Control control, string method, EventArgs e)
        {
            // The lookup uses the control's runtime type and finds the non-public instance method.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        private void Press(Keys keys)
        {
            Raise(form, "OnKeyDown", new KeyEventArgs(keys));
        }

        private bool IsFullScreen()
        {
            // A borderless, maximized window counts as full screen, and any other state must be
            // exactly sizable and normal, so a half-toggled window fails the test.
            if (form.FormBorderStyle == FormBorderStyle.None && form.WindowState == FormWindowState.Maximized) return true;
            Assert.Equal(FormBorderStyle.Sizable, form.FormBorderStyle);
            Assert.Equal(FormWindowState.Normal, form.WindowState);
            return false;
        }

        [Fact]
        public void StartListsEveryShippedMapSortedAndTrimmedWithThePrompt()
        {
            // Every map of every tier is split on commas, trimmed and sorted in current-culture
            // order.
            var expected = ShippedTiers()
                .SelectMany(t => t.Element("Maps").Value.Split(','))
                .Select(m => m.Trim())
                .OrderBy(m => m, StringComparer.CurrentCulture);

            Assert.Equal(expected, maps.Items.Cast<string>());
            Assert.Equal("Select a Map...", tierInfo.Text);
        }

        [Fact]
        public void SelectingAMapShowsItsTierAndClearingBringsThePromptBack()
        {
            var tier = ShippedTiers().Last();
            var map = tier.Element("Maps").Value.Split(',').Last().Trim();

            maps.SelectedItem = map;
            // The label shows the tier name and its wave summary on separate lines.
            Assert.Equal(tier.Attribute("Name").Value + Environment.NewLine + tier.Element("WaveSummary").Value, tierInfo.Text);

            // An index of -1 clears the selection.
            maps.SelectedIndex = -1;
            Assert.Equal("Select a Map...", tierInfo.Text);
        }

        [Fact]
        public void F11AndDoubleClickToggleFullScreenButShiftF11DoesNot()
        {
            Press(Keys.F11);
            Assert.True(IsFullScreen());
            // Shift+F11 is ignored, so the window stays full screen.
            Press(Keys.F11 | Keys.Shift);
            Assert.True(IsFullScreen());
            Press(Keys.F11);
            Assert.False(IsFullScreen());

            Raise(tierInfo, "OnDoubleClick", EventArgs.Empty);
            Assert.True(IsFullScreen());
        }

        [Fact]
        public void EscapeLeavesFullScreenThenClosesTheWindow()
        {
            Press(Keys.F11);
            // The first Escape only leaves full screen, and the second Escape closes the form.
            Press(Keys.Escape);
            Assert.False(IsFullScreen());
            Assert.False(form.IsDisposed);

            Press(Keys.Escape);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void MapListHidesWhileAnotherWindowHasFocus()
        {
            // Visible reads false while the parent form is hidden, so the form is shown first.
            form.Show();
            Raise(form, "OnDeactivate", EventArgs.Empty);
            Assert.False(panel.Visible);

            Raise(form, "OnActivated", EventArgs.Empty);
            Assert.True(panel.Visible);
        }
    }
}
