/*
 * Tests the mouse/keyboard form: its defaults when no user file exists, saving and reloading a
 * binding and the sensitivity, and the defaults and cancel buttons. Each test gets an empty data
 * folder from FormTest, so a new FormMKB shows the defaults until a test saves. Saved is the
 * shared setup: it rebinds one slot, sets the sensitivity and saves.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Sen1Launcher.Tests
{
    public class FormMKBTests : FormTest
    {
        private static BindingControl[] Bindings(FormMKB form)
        {
            // Cast throws if the panel holds any control that is not a BindingControl.
            return Find<FlowLayoutPanel>(form, "flowLayoutPanel").Controls.Cast<BindingControl>().ToArray();
        }

        /// <summary>
        /// Clicks a binding slot as the user does and, once its BindingInput is open, presses key.
        /// </summary>
        private static void Bind(BindingControl control, int slot, Keys key)
        {
            // The key is pressed from a timer tick rather than after PerformClick, so it can reach
            // a BindingInput that opens while the click is still being handled.
            using (var timer = new Timer() { Interval = 10 })
            {
                timer.Tick += (sender, e) =>
                {
                    var input = Application.OpenForms.OfType<BindingInput>().FirstOrDefault(form => form.Visible);
                    // A tick before the dialog is visible does nothing and waits 10 ms for the
                    // next one.
                    if (input == null)
                        return;
                    // Stopped before pressing, so only one key reaches one dialog.
                    timer.Stop();
                    Raise(input, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(key));
                };
                timer.Start();
                control.buttons[slot].PerformClick();
            }
        }

        private static FormMKB Saved(Keys key)
        {
            var form = new FormMKB();
            form.Show();
            // Rebinds the first slot of the second binding, whose default is W.
            Bind(Bindings(form)[1], 0, key);
            Find<TrackBar>(form, "trackBarSensitivity").Value = 15;
            Find<Button>(form, "buttonOK").PerformClick();
            return form;
        }

        [Fact]
        public void WithoutAUserFileShowsTheDefaults()
        {
            using (var form = new FormMKB())
            {
                var controls = Bindings(form);
                // The defaults give 16 bindings, each with something in its first slot.
                Assert.Equal(16, controls.Length);
                Assert.All(controls, control => Assert.NotEqual(BindingType.None, control.bindings[0].type));
                Assert.Equal("Key: A", controls[0].buttons[0].Text);
                Assert.Equal("Key: Enter", controls[5].buttons[0].Text);
                Assert.Equal("Mouse WheelDown", controls[15].buttons[0].Text);
            }
        }

        [Fact]
        public void SaveWritesABindingAndTheSensitivityThatANewFormReads()
        {
            using (var form = Saved(Keys.G))
            {
                Assert.True(File.Exists(Path.Combine(form.SettingsFilePath, "input.xml")));
            }

            using (var reopened = new FormMKB())
            {
                Assert.Equal("Key: G", Bindings(reopened)[1].buttons[0].Text);
                // The second slot keeps its default Up because only the first slot was rebound.
                Assert.Equal("Key: Up", Bindings(reopened)[1].buttons[1].Text);
                Assert.Equal(15, Find<TrackBar>(reopened, "trackBarSensitivity").Value);
            }
        }

        [Fact]
        public void DefaultsComeBackAndCancelDropsThemUnsaved()
        {
            // Leaves a saved file holding G and sensitivity 15 for the next form to start from.
            Saved(Keys.G).Dispose();

            using (var form = new FormMKB())
            {
                form.Show();
                var controls = Bindings(form);
                var sensitivity = Find<TrackBar>(form, "trackBarSensitivity");
                // The defaults button changes only what is shown; nothing is written.
                Find<Button>(form, "buttonDefaults").PerformClick();
                Assert.Equal("Key: W", controls[1].buttons[0].Text);
                Assert.Equal(10, sensitivity.Value);

                // After cancel the form shows the saved G and 15 again, not the defaults.
                Find<Button>(form, "buttonCancel").PerformClick();
                Assert.Equal("Key: G", controls[1].buttons[0].Text);
                Assert.Equal(15, sensitivity.Value);
            }
        }
    }
}
