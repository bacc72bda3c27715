/*
 * A Binding records what a control action is mapped to: nothing, a mouse action or a key. The type
 * field selects which case applies, and only the field for that case carries meaning.
 */
using KeyMapping;

namespace Sen1Launcher
{
    public enum ControlAction { CM_LEFT, CM_UP, CM_RIGHT, CM_DOWN, CM_CIRCLE,
    CM_CROSS, CM_SQUARE, CM_TRIANGLE, CM_START, CM_SELECT, CM_L1, CM_R1, CM_L2, CM_R2, CM_L3,
    CM_R3, CM_LSTICK, CM_RSTICK,
    /// <summary>
    /// CM_ZOOM_IN is set explicitly to 100 and CM_ZOOM_OUT follows as 101, which leaves a gap after
    /// CM_RSTICK at 17.
    /// </summary>
    CM_ZOOM_IN = 100, CM_ZOOM_OUT
        }

    public enum MouseAction { Left, Right, Middle, Button4, Button5, WheelUp, WheelDown };
    public enum BindingType { None, Mouse, Key };

    public struct Binding
    {
        public BindingType type;
        public MouseAction mouseAction;
        public Key key;

        /// <summary>
        /// Builds the text from type: for example a Key binding gives "Key: " plus the key's
        /// readable text. A type value outside the three cases returns the empty string.
        /// </summary>
        public override string ToString()
        {
            string repr = "";

            switch (type)
            {
                case BindingType.None: repr = "-"; break;
                case BindingType.Mouse: repr = "Mouse " + mouseAction.ToString(); break;
                case BindingType.Key: repr = "Key: " + key.readable; break;
            }

            return repr;
        }
    }
}
