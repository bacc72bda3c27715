/*
 * Holds a fixed table that ties Windows Forms key codes to Phyre input channel constants and short
 * display labels, along with a linear search over that table. The static mappings field is built
 * once by a collection initializer. lookup walks it in declaration order and hands back the first
 * entry whose keyCode equals the given key. Several keys share one channel and one label:
 * ShiftKey, LShiftKey and the Shift modifier flag all give the left shift channel with the label
 * "Shift".
 */
using System;
using System.Windows.Forms;

namespace KeyMapping
{
    /// <summary>
    /// Only static members appear here, so callers reach the table and the search through the class
    /// name.
    /// </summary>
    class Data
    {
        /// <summary>
        /// Each brace group in the initializer becomes one call to KeyMappings.Add with the key
        /// code, the channel and the label, in the order written. Generic codes like ShiftKey and
        /// sided codes like LShiftKey get separate rows, so either report resolves. The right-hand
        /// variants get their own channels and the labels "RShift" and "RCtrl". Keys.Shift,
        /// Keys.Control and Keys.Alt are modifier flag values distinct from the key codes above, so
        /// they need rows of their own to be found.
        /// </summary>
        public static readonly KeyMappings mappings = new KeyMappings() {
					// Map non-printable keys.
					{ Keys.Back,			Phyre.InputChannel_Key_Backspace,			"Bspc" },
					{ Keys.Tab,				Phyre.InputChannel_Key_Tab,				"Tab" },
					{ Keys.Return,			Phyre.InputChannel_Key_Enter,				"Enter" },
					{ Keys.ShiftKey,		Phyre.InputChannel_Key_Left_Shift,		"Shift" },
					{ Keys.ControlKey,		Phyre.InputChannel_Key_Left_Control,		"Ctrl" },
					{ Keys.Menu,			Phyre.InputChannel_Key_Left_Alt,			"Alt" },
					{ Keys.Escape,			Phyre.InputChannel_Key_Escape,			"Esc" },
					{ Keys.Space,			Phyre.InputChannel_Key_Space,				"Space" },
					{ Keys.Prior,			Phyre.InputChannel_Key_PageUp,			"PgUp" },
					{ Keys.Next,			Phyre.InputChannel_Key_PageDown,			"PgDown" },
					{ Keys.End,				Phyre.InputChannel_Key_End,				"End" },
					{ Keys.Home,			Phyre.InputChannel_Key_Home,				"Home" },
					{ Keys.Left,			Phyre.InputChannel_Key_Left,				"Left" },
					{ Keys.Up,				Phyre.InputChannel_Key_Up,				"Up" },
					{ Keys.Right,			Phyre.InputChannel_Key_Right,				"Right" },
					{ Keys.Down,			Phyre.InputChannel_Key_Down,				"Down" },
					{ Keys.Insert,			Phyre.InputChannel_Key_Insert,			"Ins" },
					{ Keys.Delete,			Phyre.InputChannel_Key_Delete,			"Del" },

					// Map printable keys.
					{ Keys.D0,			Phyre.InputChannel_Key_0,	"0" },
					{ Keys.D1,			Phyre.InputChannel_Key_1,	"1" },
					{ Keys.D2,			Phyre.InputChannel_Key_2,	"2" },
					{ Keys.D3,			Phyre.InputChannel_Key_3,	"3" },
					{ Keys.D4,			Phyre.InputChannel_Key_4,	"4" },
					{ Keys.D5,			Phyre.InputChannel_Key_5,	"5" },
					{ Keys.D6,			Phyre.InputChannel_Key_6,	"6" },
					{ Keys.D7,			Phyre.InputChannel_Key_7,	"7" },
					{ Keys.D8,			Phyre.InputChannel_Key_8,	"8" },
					{ Keys.D9,			Phyre.InputChannel_Key_9,	"9" },
					{ Keys.A,			Phyre.InputChannel_Key_A,	"A" },
					{ Keys.B,			Phyre.InputChannel_Key_B,	"B" },
					{ Keys.C,			Phyre.InputChannel_Key_C,	"C" },
					{ Keys.D,			Phyre.InputChannel_Key_D,	"D" },
					{ Keys.E,			Phyre.InputChannel_Key_E,	"E" },
					{ Keys.F,			Phyre.InputChannel_Key_F,	"F" },
					{ Keys.G,			Phyre.InputChannel_Key_G,	"G" },
					{ Keys.H,			Phyre.InputChannel_Key_H,	"H" },
					{ Keys.I,			Phyre.InputChannel_Key_I,	"I" },
					{ Keys.J,			Phyre.InputChannel_Key_J,	"J" },
					{ Keys.K,			Phyre.InputChannel_Key_K,	"K" },
					{ Keys.L,			Phyre.InputChannel_Key_L,	"L" },
					{ Keys.M,			Phyre.InputChannel_Key_M,	"M" },
					{ Keys.N,			Phyre.InputChannel_Key_N,	"N" },
					{ Keys.O,			Phyre.InputChannel_Key_O,	"O" },
					{ Keys.P,			Phyre.InputChannel_Key_P,	"P" },
					{ Keys.Q,			Phyre.InputChannel_Key_Q,	"Q" },
					{ Keys.R,			Phyre.InputChannel_Key_R,	"R" },
					{ Keys.S,			Phyre.InputChannel_Key_S,	"S" },
					{ Keys.T,			Phyre.InputChannel_Key_T,	"T" },
					{ Keys.U,			Phyre.InputChannel_Key_U,	"U" },
					{ Keys.V,			Phyre.InputChannel_Key_V,	"V" },
					{ Keys.W,			Phyre.InputChannel_Key_W,	"W" },
					{ Keys.X,			Phyre.InputChannel_Key_X,	"X" },
					{ Keys.Y,			Phyre.InputChannel_Key_Y,	"Y" },
					{ Keys.Z,			Phyre.InputChannel_Key_Z,	"Z" },
					{ Keys.NumPad0,				Phyre.InputChannel_Key_Numpad_0,			"N0" },
					{ Keys.NumPad1,				Phyre.InputChannel_Key_Numpad_1,			"N1" },
					{ Keys.NumPad2,				Phyre.InputChannel_Key_Numpad_2,			"N2" },
					{ Keys.NumPad3,				Phyre.InputChannel_Key_Numpad_3,			"N3" },
					{ Keys.NumPad4,				Phyre.InputChannel_Key_Numpad_4,			"N4" },
					{ Keys.NumPad5,				Phyre.InputChannel_Key_Numpad_5,			"N5" },
					{ Keys.NumPad6,				Phyre.InputChannel_Key_Numpad_6,			"N6" },
					{ Keys.NumPad7,				Phyre.InputChannel_Key_Numpad_7,			"N7" },
					{ Keys.NumPad8,				Phyre.InputChannel_Key_Numpad_8,			"N8" },
					{ Keys.NumPad9,				Phyre.InputChannel_Key_Numpad_9,			"N9" },
					{ Keys.Multiply,			Phyre.InputChannel_Key_Numpad_Asterisk,	"N*" },
					{ Keys.Add,					Phyre.InputChannel_Key_Numpad_Plus,		"N+" },
					{ Keys.Subtract,			Phyre.InputChannel_Key_Numpad_Minus,		"N-" },
					{ Keys.Decimal,				Phyre.InputChannel_Key_Numpad_Period,		"N." },
					{ Keys.Divide,				Phyre.InputChannel_Key_Numpad_Slash,		"N/" },
					{ Keys.F1,			Phyre.InputChannel_Key_F1,	"F1" },
					{ Keys.F2,			Phyre.InputChannel_Key_F2,	"F2" },
					{ Keys.F3,			Phyre.InputChannel_Key_F3,	"F3" },
					{ Keys.F4,			Phyre.InputChannel_Key_F4,	"F4" },
					{ Keys.F5,			Phyre.InputChannel_Key_F5,	"F5" },
					{ Keys.F6,			Phyre.InputChannel_Key_F6,	"F6" },
					{ Keys.F7,			Phyre.InputChannel_Key_F7,	"F7" },
					{ Keys.F8,			Phyre.InputChannel_Key_F8,	"F8" },
					{ Keys.F9,			Phyre.InputChannel_Key_F9,	"F9" },
					{ Keys.F10,			Phyre.InputChannel_Key_F10,	"F10" },
					{ Keys.F11,			Phyre.InputChannel_Key_F11,	"F11" },
					{ Keys.F12,			Phyre.InputChannel_Key_F12,	"F12" },

					// Map keys that return different keycodes depending on shiftstate.
					{ Keys.LShiftKey,		Phyre.InputChannel_Key_Left_Shift,		"Shift" },
					{ Keys.RShiftKey,		Phyre.InputChannel_Key_Right_Shift,		"RShift" },
					{ Keys.LControlKey,		Phyre.InputChannel_Key_Left_Control,		"Ctrl" },
					{ Keys.RControlKey,		Phyre.InputChannel_Key_Right_Control,		"RCtrl" },
					{ Keys.LMenu,			Phyre.InputChannel_Key_Left_Alt,			"Alt" },
					{ Keys.OemSemicolon,	Phyre.InputChannel_Key_Semicolon,			";" },
					{ Keys.Oemcomma,		Phyre.InputChannel_Key_Comma,				"," },
					{ Keys.OemPeriod,		Phyre.InputChannel_Key_Period,			"." },
					{ Keys.OemPipe,		Phyre.InputChannel_Key_Backslash,			"\\" },

					// Assume left when the keyboard driver doesn't say what shift key the user was using.
					{ Keys.Shift,			Phyre.InputChannel_Key_Left_Shift,		"Shift" },
					{ Keys.Control,			Phyre.InputChannel_Key_Left_Control,		"Ctrl" },
					{ Keys.Alt,				Phyre.InputChannel_Key_Left_Alt,			"Alt" }
				};

        /// <summary>
        /// Returns true and sets map to the first matching entry. Otherwise it returns false with
        /// map set to the default Key value, for example for Keys.F13, which has no row. Callers
        /// must check the return value before using map.
        /// </summary>
        public static bool lookup(Keys k, out Key map)
        {
            // Scans the whole table on every call, so cost grows with the number of rows; if a key
            // code ever appeared twice, the earlier row would win.
            foreach (var key in Data.mappings)
            {
                // Uses exact equality on the Keys value, so a code combined with modifier flags,
                // such as Keys.A | Keys.Shift, finds no entry.
                if (key.keyCode == k)
                {
                    map = key;
                    return true;
                }
            }
            // An out parameter must be assigned on every path, hence the default value on the miss
            // path.
            map = default(Key);
            return false;
        }
    }
}
