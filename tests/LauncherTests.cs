/*
 * Drives the Launcher form through its combo boxes and buttons, and checks the settings.xml file
 * it writes and reads back. The round-trip test picks the last entry of every list, saves with OK,
 * and parses the file for element order and values. It then opens a new Launcher and expects the
 * same selections. Cancel and a truncated file both leave every list at index 0. Other tests check
 * the focus highlight's bounds, z-order and timer lifetime, and that each setting type, including
 * SimpleSetting's Chinese-to-English name mapping, reads back what it writes.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Xunit;

namespace Sen1Launcher.Tests
{
    public class LauncherTests : FormTest
    {
        /// <summary>
        /// These are the ten combo boxes whose selected indexes the tests compare, and Selected
        /// returns the indexes in this order.
        /// </summary>
        private static readonly string[] lists = {
            "comboBoxScreenMode", "comboBoxResolution", "comboBoxFramerate", "comboBoxMSAA", "comboBoxShadows",
            "comboBoxShadowDistance", "comboBoxShadowCasters", "comboBoxButtonPrompts", "comboBoxLanguage", "comboBoxAutosave"
        };

        /// <summary>
        /// Takes a snapshot of every list's SelectedIndex, so that one Launcher can be compared
        /// with a later one reading the same file.
        /// </summary>
        private static int[] Selected(Launcher launcher)
        {
            return lists.Select(name => Find<ComboBox>(launcher, name).SelectedIndex).ToArray();
        }

        [Fact]
        public void SaveWritesEverySettingAndANewLauncherShowsIt()
        {
            int[] chosen;
            string file;
            using (var launcher = new Launcher())
            {
                launcher.Show();
                foreach (string name in lists)
                {
                    var list = Find<ComboBox>(launcher, name);
                    // Choosing the last entry of each list means a reopened Launcher that shows
                    // the same indexes proves more than the default index 0 would.
                    list.SelectedIndex = list.Items.Count - 1;
                }
                // The item is chosen by value: the list holds other Resolution instances, so this
                // depends on Resolution equality.
                Find<ComboBox>(launcher, "comboBoxResolution").SelectedItem = new Resolution(1920, 1080);
                // The shadows entry at index 3 is expected to be written as Ultra below.
                Find<ComboBox>(launcher, "comboBoxShadows").SelectedIndex = 3;
                launcher.formMKB.checkBoxDisableCamAutoCenter.Checked = true;
                // The snapshot is taken after every change and before OK, so it matches what
                // should be saved.
                chosen = Selected(launcher);
                // The path is read while the launcher is alive, because the file is only checked
                // after disposal.
                file = Path.Combine(launcher.formMKB.SettingsFilePath, "settings.xml");

                // OK is expected to save the settings and hide the window.
                Find<Button>(launcher, "buttonOK").PerformClick();
                Assert.False(launcher.Visible);
            }

            string text = File.ReadAllText(file);
            // Element order is fixed: DisableCamAutoCenter, which comes from the checkbox, sits
            // between ButtonPrompts and Language, not in list order.
            Assert.Equal(new[] { "ScreenMode", "Resolution", "Framerate", "MSAA", "Shadows", "ShadowDistance", "ShadowCasters",
                "ButtonPrompts", "DisableCamAutoCenter", "Language", "AutosaveInterval" },
                XDocument.Parse(text).Root.Elements().Select(element => element.Name.LocalName));
            Assert.Contains("<Shadows>Ultra</Shadows>", text);
            Assert.Contains("<Resolution Width=\"1920\" Height=\"1080\" />", text);
            // The last autosave entry is stored as 900.
            Assert.Contains("<AutosaveInterval>900</AutosaveInterval>", text);
            Assert.Contains("<DisableCamAutoCenter>True</DisableCamAutoCenter>", text);

            // A fresh Launcher loads the file when constructed, without Show, and must restore the
            // same indexes and checkbox state.
            using (var reopened = new Launcher())
            {
                Assert.Equal(chosen, Selected(reopened));
                Assert.True(reopened.formMKB.checkBoxDisableCamAutoCenter.Checked);
            }
        }

        [Fact]
        public void CancelWritesNothingAndAMissingOrBrokenFileLeavesTheFirstEntries()
        {
            string file;
            using (var launcher = new Launcher())
            {
                launcher.Show();
                // With no saved file, every list starts at its first entry.
                Assert.All(Selected(launcher), index => Assert.Equal(0, index));
                Find<ComboBox>(launcher, "comboBoxShadows").SelectedIndex = 2;
                file = Path.Combine(launcher.formMKB.SettingsFilePath, "settings.xml");
                Find<Button>(launcher, "buttonCancel").PerformClick();
            }
            // Cancel must not create the file, even after a selection has changed.
            Assert.False(File.Exists(file));

            // A file cut off while it was written.
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // Truncated XML must not escape the constructor; the launcher falls back to the first
            // entries and an unchecked box.
            File.WriteAllText(file, "<Settings>\n\t<ScreenMode>BORDER");
            using (var launcher = new Launcher())
            {
                Assert.All(Selected(launcher), index => Assert.Equal(0, index));
                Assert.False(launcher.formMKB.checkBoxDisableCamAutoCenter.Checked);
            }
        }

        [Fact]
        public void TheHighlightOutlinesTheFocusedListFromBehindAndStopsWithTheWindow()
        {
            Timer timer;
            using (var launcher = new Launcher())
            {
                launcher.Show();
                var list = Find<ComboBox>(launcher, "comboBoxLanguage");
                var highlight = Find<SelectionHighlight>(launcher, "selectionHighlight");
                // Setting ActiveControl moves focus, which should place the highlight around this
                // list.
                launcher.ActiveControl = list;

                // The highlight is the list's bounds grown by 4 pixels on each side, so a 100x21
                // list at (10,10) gives 108x29 at (6,6).
                Assert.Equal(Rectangle.Inflate(list.Bounds, 4, 4), highlight.Bounds);
                // A larger child index means further back in the z-order, so the list is drawn
                // over the highlight and only its outline shows.
                Assert.True(launcher.Controls.GetChildIndex(highlight) > launcher.Controls.GetChildIndex(list));
                // The timer is private, so reflection reads it to check that it runs while the
                // window is shown.
                timer = (Timer)typeof(SelectionHighlight).GetField("timer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(highlight);
                Assert.True(timer.Enabled);
            }
            // A timer left running would go on repainting, and holding, the disposed highlight.
            Assert.False(timer.Enabled);
        }

        [Fact]
        public void EachSettingTypeReadsBackWhatItWrites()
        {
            var text = new StringWriter();
            // Indented output puts whitespace between the elements, which the reads below must get
            // past.
            using (var writer = XmlWriter.Create(text, new XmlWriterSettings() { Indent = true }))
            {
                writer.WriteStartElement("Settings");
                new ScreenMode(ScreenMode.Mode.BORDERLESS).WriteTo(writer);
                new Resolution(2560, 1440).WriteTo(writer);
                new Framerate(60).WriteTo(writer);
                new MSAALevel(4).WriteTo(writer);
                new AutosaveSetting(300).WriteTo(writer);
                writer.WriteEndElement();
            }

            using (var reader = XmlReader.Create(new StringReader(text.ToString())))
            {
                // The reads follow the same order as the writes, since each ReadFrom consumes the
                // next element.
                reader.ReadStartElement("Settings");
                Assert.Equal(new ScreenMode(ScreenMode.Mode.BORDERLESS), ScreenMode.ReadFrom(reader));
                Assert.Equal(new Resolution(2560, 1440), Resolution.ReadFrom(reader));
                Assert.Equal(new Framerate(60), Framerate.ReadFrom(reader));
                Assert.Equal(new MSAALevel(4), MSAALevel.ReadFrom(reader));
                Assert.Equal(new AutosaveSetting(300), AutosaveSetting.ReadFrom(reader));
            }
        }

        [Fact]
        public void SimpleSettingTranslatesEveryNameBothWays()
        {
            // Each row holds the element name, the value held in SimpleSetting, and the English
            // text expected in the XML.
            string[][] table = {
                new[] { "Shadows", "低", "Low" }, new[] { "Shadows", "中", "Medium" }, new[] { "Shadows", "高", "High" },
                new[] { "Shadows", "超高", "Ultra" }, new[] { "Shadows", "最大值", "Absurd" },
                new[] { "ShadowDistance", "默认", "Default" }, new[] { "ShadowDistance", "高", "High" },
                new[] { "ShadowCasters", "无", "None" }, new[] { "ShadowCasters", "默认", "Default" }, new[] { "ShadowCasters", "全部", "All" },
                new[] { "ButtonPrompts", "Xbox", "Xbox" }, new[] { "ButtonPrompts", "游戏手柄", "DualShock" },
                new[] { "ButtonPrompts", "鼠标/键盘", "Mouse / KB" },
                new[] { "Language", "英语", "English" }, new[] { "Language", "日语", "Japanese" },
                // No case under this name: the value passes through unchanged.
                new[] { "Language", "Medium", "Medium" }
            };
            foreach (string[] row in table)
            {
                var text = new StringWriter();
                // Omitting the declaration lets the whole output be compared with a single element
                // string.
                using (var writer = XmlWriter.Create(text, new XmlWriterSettings() { OmitXmlDeclaration = true }))
                {
                    new SimpleSetting(row[0], row[1]).WriteTo(writer);
                }
                Assert.Equal("<" + row[0] + ">" + row[2] + "</" + row[0] + ">", text.ToString());

                using (var reader = XmlReader.Create(new StringReader(text.ToString())))
                {
                    // Reading back restores the stored value rather than the written English, so
                    // equality is checked against row[1].
                    Assert.Equal(new SimpleSetting(row[0], row[1]), SimpleSetting.ReadFrom(row[0], reader));
                }
            }
        }
    }
}
