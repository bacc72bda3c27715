/*
 * Drives a BindingInput dialog through its protected input handlers and checks the binding it
 * stores and whether it closes. F13 leaves it open with no binding, while a letter key, an extra
 * mouse button, either wheel direction and the unbind button each set a binding and close it.
 */
using System.Windows.Forms;
using Xunit;

namespace Sen1Launcher.Tests
{
    public class BindingInputTests : FormTest
    {
        /// <summary>
        /// Show makes the dialog Visible, so Result can tell a close apart from a dialog left open.
        /// </summary>
        private static BindingInput Open()
        {
            var input = new BindingInput();
            input.Show();
            return input;
        }

        /// <summary>
        /// Closes or leaves open, then hands back the dialog's binding.
        /// </summary>
        private static Binding Result(BindingInput input, bool open)
        {
            Assert.Equal(open, input.Visible);
            return input.binding;
        }

        [Fact]
        public void KeysButtonsWheelAndUnbindEachGiveTheirBindingAndClose()
        {
            var input = Open();
            Raise(input, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.F13));
            Assert.Equal(BindingType.None, Result(input, true).type);
            Raise(input, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.D));
            Binding binding = Result(input, false);
            Assert.Equal(BindingType.Key, binding.type);
            Assert.Equal("D", binding.key.readable);

            input = Open();
            // The press is raised on the labelDesc label, not on the form, as a click over the
            // text would be.
            Raise(Find<Label>(input, "labelDesc"), "OnMouseDown", new MouseEventArgs(MouseButtons.XButton1, 1, 10, 10, 0));
            binding = Result(input, false);
            Assert.Equal(BindingType.Mouse, binding.type);
            Assert.Equal(MouseAction.Button4, binding.mouseAction);

            // A delta of 120 is one notch up, and -120 is one notch down.
            foreach (int delta in new[] { 120, -120 })
            {
                input = Open();
                Raise(input, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 10, 10, delta));
                binding = Result(input, false);
                Assert.Equal(BindingType.Mouse, binding.type);
                Assert.Equal(delta > 0 ? MouseAction.WheelUp : MouseAction.WheelDown, binding.mouseAction);
            }

            input = Open();
            // Seeds a real binding so that the None after unbinding shows it was cleared.
            input.binding = binding;
            Find<Button>(input, "buttonUnbind").PerformClick();
            Assert.Equal(BindingType.None, Result(input, false).type);
        }
    }
}
