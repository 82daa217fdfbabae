/*
 * Shows a sorted list of map names, and selecting one displays its tier's name and wave summary.
 * The constructor deserializes an array of tiers from an embedded XML resource. It then splits
 * each tier's comma-separated map text into list entries. With more than one screen attached, the
 * window moves to the second screen and goes full screen. F11 and double-clicking toggle full
 * screen, Escape leaves full screen or closes, and the list panel hides while the form is
 * inactive.
 */
using Mw3WaveReminder.Properties;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Mw3WaveReminder
{
    public partial class MainForm : Form
    {
        private readonly Tier[] tiers;
        const string PROMPT = "Select a Map...";

        /// <summary>
        /// Full-screen state is read back from the border style rather than kept in a field.
        /// </summary>
        private bool FullScreen
        {
            get { return FormBorderStyle == FormBorderStyle.None; }
            set
            {
                if (value)
                {
                    FormBorderStyle = FormBorderStyle.None;
                    WindowState = FormWindowState.Maximized;
                }
                else
                {
                    FormBorderStyle = FormBorderStyle.Sizable;
                    WindowState = FormWindowState.Normal;
                }
            }
        }

        public MainForm()
        {
            InitializeComponent();
            labelTierInfo.Text = PROMPT;
            using (var ms = new System.IO.MemoryStream(Resources.Tiers))
            {
                var deserializer = new XmlSerializer(typeof(Tier[]));
                tiers = (Tier[])deserializer.Deserialize(ms);
            }

            foreach (var tier in tiers)
            {
                // The pattern also consumes spaces around commas, so "A, B ,C" gives "A", "B" and
                // "C".
                var maps = tier.Maps.RegexSplit(@"\s*,\s*");
                listBoxMaps.Items.AddRange(maps);
            }

            if (Screen.AllScreens.Length > 1)
            {
                // Manual start position makes the form use the Location set here instead of a
                // system-chosen one.
                StartPosition = FormStartPosition.Manual;
                Location = Screen.AllScreens[1].WorkingArea.Location;
                ToggleFullScreen();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            switch (e.KeyData)
            {
                case Keys.F11:
                    ToggleFullScreen();
                    break;
                case Keys.Escape:
                    // From full screen, the first Escape only restores the window, and a second
                    // Escape closes it.
                    if (FullScreen)
                    {
                        FullScreen = false;
                    }
                    else
                    {
                        Close();
                    }
                    break;
            }
        }

        private void ToggleFullScreen()
        {
            FullScreen = !FullScreen;
        }

        private void listBoxMaps_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBoxMaps.SelectedIndex == -1)
            {
                labelTierInfo.Text = PROMPT;
                return;
            }

            var mapName = listBoxMaps.SelectedItem.ToString();
            // The tier is found by a text search in each tier's raw Maps string, taking the first
            // match in resource order.
            var tier = tiers.First(t => t.Maps.Contains(mapName));
            labelTierInfo.Text = tier.Name + Environment.NewLine + tier.WaveSummary;
        }

        private void labelTierInfo_DoubleClick(object sender, EventArgs e)
        {
            ToggleFullScreen();
        }

        private void MainForm_Deactivate(object sender, EventArgs e)
        {
            // Hiding the list when focus leaves leaves only the tier text visible.
            panelPadder.Hide();
        }

        private void MainForm_Activated(object sender, EventArgs e)
        {
            panelPadder.Show();
        }
    }

    /// <summary>
    /// Name is read from an XML attribute, while Maps and WaveSummary are read from child elements.
    /// </summary>
    public class Tier
    {
        [XmlAttribute]
        public string Name { get; set; }
        public string Maps { get; set; }
        public string WaveSummary { get; set; }

        public Tier(string name, string maps, string waveSummary)
        {
            Name = name;
            Maps = maps;
            WaveSummary = waveSummary;
        }

        /// <summary>
        /// XmlSerializer needs this parameterless constructor to create instances during
        /// deserialization.
        /// </summary>
        public Tier() {}
    }
}
