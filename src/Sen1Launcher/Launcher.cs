/*
 * Shows one drop-down list per game setting, fills every list in the constructor, then selects the
 * values stored in a settings file inside the mouse/keyboard form's folder. Saving writes the
 * selected items element by element in a fixed order, with that form's camera checkbox placed
 * between the button prompts and the language, and loading reads the same sequence back, so the
 * two methods must change together. The one FormMKB instance supplies the folder and opens as a
 * modal child from the mouse/keyboard button. Entering any list moves a highlight rectangle around
 * it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Sen1Launcher
{
    /// <summary>
    /// Main window: one list per game setting, stored in settings.xml beside FormMKB's input.xml.
    /// </summary>
    public partial class Launcher : Form
    {
        /// <summary>
        /// One instance serves every opening, since FormMKB reloads its file when it closes.
        /// </summary>
        internal FormMKB formMKB = new FormMKB();

        /// <summary>
        /// The path depends on formMKB, which its field initializer creates before the constructor
        /// body runs, so the path is ready by the time loadFile reads it.
        /// </summary>
        private string SettingsFileName
        {
            get { return Path.Combine(this.formMKB.SettingsFilePath, "settings.xml"); }
        }

        public Launcher()
        {
            // Must come first: it creates the combo boxes that fill adds items to.
            this.InitializeComponent();

            // The display values of each SimpleSetting are those its WriteTo translates, in that order.
            fill(this.comboBoxScreenMode, ScreenModes.getModes());
            // The primary screen is read once here, so a later display change only shows up in a
            // new Launcher.
            fill(this.comboBoxResolution, getResolutions());
            fill(this.comboBoxFramerate, Framerates.getRates());
            fill(this.comboBoxMSAA, MSAALevels.getLevels());
            // loadFile finds an item with Items.IndexOf, which compares with Equals, so a value
            // read back is selected only if it equals one of the items created here.
            fill(this.comboBoxShadows, SimpleSettings.create("Shadows", new List<string>() { "低", "中", "高", "超高", "最大值" }));
            fill(this.comboBoxShadowDistance, SimpleSettings.create("ShadowDistance", new List<string>() { "默认", "高" }));
            fill(this.comboBoxShadowCasters, SimpleSettings.create("ShadowCasters", new List<string>() { "无", "默认", "全部" }));
            fill(this.comboBoxButtonPrompts, SimpleSettings.create("ButtonPrompts", new List<string>() { "Xbox", "游戏手柄", "鼠标/键盘" }));
            fill(this.comboBoxLanguage, SimpleSettings.create("Language", new List<string>() { "英语", "日语" }));
            fill(this.comboBoxAutosave, AutosaveSettings.getSettings());

            // Runs after every fill so select has items to match; until then each list shows its
            // first item.
            this.loadFile();
        }

        /// <summary>
        /// Reads the element name as an integer into the track bar. A value outside the track
        /// bar's range throws.
        /// </summary>
        public static void SetTrack(XmlReader reader, TrackBar track, string name)
        {
            // ReadElementString throws if the reader is not on an element of that name, and
            // int.Parse throws on non-integer text.
            track.Value = int.Parse(reader.ReadElementString(name));
        }

        private static List<Resolution> getResolutions()
        {
            // The screen's own size is listed first, and Distinct drops it only when Resolution's
            // equality matches it to a listed size: a 1920x1080 screen gives five entries, a
            // 1366x768 screen six.
            Rectangle screen = Screen.PrimaryScreen.Bounds;
            List<Resolution> resolutions = new List<Resolution>()
            {
                new Resolution(screen.Width, screen.Height),
                new Resolution(1280, 720),
                new Resolution(1600, 900),
                new Resolution(1920, 1080),
                new Resolution(2560, 1440),
                new Resolution(3840, 2160)
            }.Distinct().ToList();
            // Sort uses Resolution's default ordering, so the first item, which fill selects, is
            // whatever sorts first, not necessarily the screen size.
            resolutions.Sort();
            return resolutions;
        }

        private static void fill<T>(ComboBox list, List<T> items)
        {
            // AddRange takes object[], hence the Cast; setting index 0 throws on an empty list,
            // and every list filled here has items.
            list.Items.AddRange(items.Cast<object>().ToArray());
            list.SelectedIndex = 0;
        }

        /// <summary>
        /// An item that the list doesn't hold leaves the list as it is.
        /// </summary>
        private static void select(ComboBox list, object item)
        {
            // IndexOf gives -1 when no item is equal, which leaves the current selection.
            int index = list.Items.IndexOf(item);
            if (index >= 0)
                list.SelectedIndex = index;
        }

        /// <summary>
        /// Reads back in the order buttonOK_Click writes. A missing or unreadable file leaves the
        /// lists where they are, as FormMKB.loadFile does with its own file.
        /// </summary>
        private void loadFile()
        {
            try
            {
                // A missing file makes Create throw, which the catch below absorbs.
                using (var xml = XmlReader.Create(this.SettingsFileName))
                {
                    // Each ReadFrom then consumes its own element in turn, so a missing or
                    // reordered element throws there, and the lists already set before it keep
                    // their loaded values.
                    xml.ReadStartElement("Settings");
                    select(this.comboBoxScreenMode, ScreenMode.ReadFrom(xml));
                    select(this.comboBoxResolution, Resolution.ReadFrom(xml));
                    select(this.comboBoxFramerate, Framerate.ReadFrom(xml));
                    select(this.comboBoxMSAA, MSAALevel.ReadFrom(xml));
                    select(this.comboBoxShadows, SimpleSetting.ReadFrom("Shadows", xml));
                    select(this.comboBoxShadowDistance, SimpleSetting.ReadFrom("ShadowDistance", xml));
                    select(this.comboBoxShadowCasters, SimpleSetting.ReadFrom("ShadowCasters", xml));
                    select(this.comboBoxButtonPrompts, SimpleSetting.ReadFrom("ButtonPrompts", xml));
                    // The checkbox belongs to formMKB; bool.Parse reads the "True" or "False" that
                    // bool.ToString writes on save.
                    this.formMKB.checkBoxDisableCamAutoCenter.Checked = bool.Parse(xml.ReadElementString("DisableCamAutoCenter"));
                    select(this.comboBoxLanguage, SimpleSetting.ReadFrom("Language", xml));
                    select(this.comboBoxAutosave, AutosaveSetting.ReadFrom(xml));
                }
            }
            catch (Exception)
            {

            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Creating a folder that already exists does nothing; XmlWriter.Create fails if the
            // folder is missing.
            Directory.CreateDirectory(this.formMKB.SettingsFilePath);
            var writerOptions = new XmlWriterSettings() { Indent = true, IndentChars = "\t" };
            // An existing settings file is overwritten.
            using (var writer = XmlWriter.Create(this.SettingsFileName, writerOptions))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("Settings");
                ((ScreenMode)this.comboBoxScreenMode.SelectedItem).WriteTo(writer);
                ((Resolution)this.comboBoxResolution.SelectedItem).WriteTo(writer);
                ((Framerate)this.comboBoxFramerate.SelectedItem).WriteTo(writer);
                ((MSAALevel)this.comboBoxMSAA.SelectedItem).WriteTo(writer);
                ((SimpleSetting)this.comboBoxShadows.SelectedItem).WriteTo(writer);
                ((SimpleSetting)this.comboBoxShadowDistance.SelectedItem).WriteTo(writer);
                ((SimpleSetting)this.comboBoxShadowCasters.SelectedItem).WriteTo(writer);
                ((SimpleSetting)this.comboBoxButtonPrompts.SelectedItem).WriteTo(writer);
                // Written between the button prompts and the language because loadFile expects it
                // at exactly this point.
                writer.WriteElementString("DisableCamAutoCenter", this.formMKB.checkBoxDisableCamAutoCenter.Checked.ToString());
                ((SimpleSetting)this.comboBoxLanguage.SelectedItem).WriteTo(writer);
                ((AutosaveSetting)this.comboBoxAutosave.SelectedItem).WriteTo(writer);
                // Closes the Settings root; disposing the writer at the end of the using block
                // flushes the file.
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            // Reached only after the file is written, so if writing throws, the window stays open.
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes without writing, so list changes made in this session are lost.
            this.Close();
        }

        private void buttonMKB_Click(object sender, EventArgs e)
        {
            // Modal with this window as owner, reusing the same instance each time.
            this.formMKB.ShowDialog(this);
        }

        /// <summary>
        /// The lists and the highlight share the form as parent, so Bounds are in the same
        /// coordinates: the list at (112,12) sized 180x21 gives (108,8) sized 188x29, the
        /// highlight's starting place.
        /// </summary>
        private void comboBox_Enter(object sender, EventArgs e)
        {
            // 4 px larger than the list on each side. The highlight lies behind the lists.
            this.selectionHighlight.Bounds = Rectangle.Inflate(((Control)sender).Bounds, 4, 4);
        }
    }
}
