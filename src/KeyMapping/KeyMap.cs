/*
 * Defines a fixed list of key channels (Phyre), a Key record that pairs a Windows Forms key code
 * with a channel and display text, and KeyMappings, a list of Keys with a three-argument Add.
 * Key.fromPhyreCode goes from a channel back to its full Key by scanning Data.mappings in order.
 * It returns the first entry whose channel matches, and throws when no entry does.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace KeyMapping
{
    /// <summary>
    /// Members take implicit values counting up from 0 in declaration order, so A is 0. Inserting
    /// or reordering a member shifts the number of every member after it.
    /// </summary>
    public enum Phyre
    {
        InputChannel_Key_A, InputChannel_Key_B, InputChannel_Key_C, InputChannel_Key_D, InputChannel_Key_E,
        InputChannel_Key_F, InputChannel_Key_G, InputChannel_Key_H, InputChannel_Key_I, InputChannel_Key_J,
        InputChannel_Key_K, InputChannel_Key_L, InputChannel_Key_M, InputChannel_Key_N, InputChannel_Key_O,
        InputChannel_Key_P, InputChannel_Key_Q, InputChannel_Key_R, InputChannel_Key_S, InputChannel_Key_T,
        InputChannel_Key_U, InputChannel_Key_V, InputChannel_Key_W, InputChannel_Key_X, InputChannel_Key_Y,
        InputChannel_Key_Z, InputChannel_Key_1, InputChannel_Key_2, InputChannel_Key_3, InputChannel_Key_4,
        InputChannel_Key_5, InputChannel_Key_6, InputChannel_Key_7, InputChannel_Key_8, InputChannel_Key_9,
        InputChannel_Key_0, InputChannel_Key_Escape, InputChannel_Key_F1, InputChannel_Key_F2, InputChannel_Key_F3,
        InputChannel_Key_F4, InputChannel_Key_F5, InputChannel_Key_F6, InputChannel_Key_F7, InputChannel_Key_F8,
        InputChannel_Key_F9, InputChannel_Key_F10, InputChannel_Key_F11, InputChannel_Key_F12, InputChannel_Key_Enter,
        InputChannel_Key_Backspace, InputChannel_Key_Tab, InputChannel_Key_Space, InputChannel_Key_Minus, InputChannel_Key_Equals,
        InputChannel_Key_LeftBracket, InputChannel_Key_RightBracket, InputChannel_Key_Backslash, InputChannel_Key_Semicolon, InputChannel_Key_Apostrophe,
        InputChannel_Key_Comma, InputChannel_Key_Period, InputChannel_Key_Slash, InputChannel_Key_Left, InputChannel_Key_Right,
        InputChannel_Key_Up, InputChannel_Key_Down, InputChannel_Key_Home, InputChannel_Key_End, InputChannel_Key_PageUp,
        InputChannel_Key_PageDown, InputChannel_Key_Insert, InputChannel_Key_Delete, InputChannel_Key_Numpad_1, InputChannel_Key_Numpad_2,
        InputChannel_Key_Numpad_3, InputChannel_Key_Numpad_4, InputChannel_Key_Numpad_5, InputChannel_Key_Numpad_6, InputChannel_Key_Numpad_7,
        InputChannel_Key_Numpad_8, InputChannel_Key_Numpad_9, InputChannel_Key_Numpad_0, InputChannel_Key_Numpad_Slash, InputChannel_Key_Numpad_Asterisk,
        InputChannel_Key_Numpad_Minus, InputChannel_Key_Numpad_Plus, InputChannel_Key_Numpad_Enter, InputChannel_Key_Numpad_Period, InputChannel_Key_Left_Control,
        InputChannel_Key_Left_Shift, InputChannel_Key_Left_Alt, InputChannel_Key_Right_Control, InputChannel_Key_Right_Shift, InputChannel_Key_Right_Alt,
        InputChannel_Key_AccentGrave
    };

    public struct Key
    {
        public Keys keyCode;
        public Phyre phyreCode;

        /// <summary>
        /// Display text for the key; Binding.ToString shows it after "Key: ".
        /// </summary>
        public string readable;

        /// <summary>
        /// This is a linear scan, so if two entries share a channel the earlier one in
        /// Data.mappings wins. An unmatched code throws a plain Exception instead of returning a
        /// default Key.
        /// </summary>
        public static Key fromPhyreCode(Phyre code)
        {
            foreach (Key k in Data.mappings)
            {
                if (k.phyreCode == code)
                    return k;
            }
            throw new Exception("Unknown phyre keycode");
        }
    }

    public class KeyMappings : List<Key>
    {
        /// <summary>
        /// Builds a Key from the three values and passes it to List&lt;Key&gt;.Add. Duplicate codes
        /// are not checked, so each call adds a new entry.
        /// </summary>
        public void Add(Keys key, Phyre pCode, string readable)
        {
            this.Add(new Key()
            {
                keyCode = key,
                phyreCode = pCode, 
                readable = readable
            });
        }
    }
}
