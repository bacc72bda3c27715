/*
 * Borderless dialog that takes the first usable input, records it in the public binding field and
 * closes. Three inputs count: a mouse button pressed on the label, a wheel turn, or a key that
 * Data.lookup recognises. The unbind button records BindingType.None instead. While the dialog is
 * shown the cursor is confined to its bounds, and the earlier clip rectangle is put back when it
 * closes. For keys, generic Shift and Control are first narrowed to the left or right key with
 * GetAsyncKeyState.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using KeyMapping;

namespace Sen1Launcher
{
    public class BindingInput : Form
    {
        public Binding binding;

        /// <summary>
        /// Holds the cursor clip rectangle in force before Shown, so that FormClosed can restore
        /// it.
        /// </summary>
        Rectangle preClip;

        [DllImport("user32.dll")]
        private static extern Int16 GetAsyncKeyState(Keys vKey);

        public BindingInput()
        {
            InitializeComponent();

            MouseWheel += new MouseEventHandler(BindingInput_MouseWheel);
            PreviewKeyDown += new PreviewKeyDownEventHandler(BindingInput_PreviewKeyDown);
        }

        private void BindingInput_MouseWheel(object sender, MouseEventArgs e)
        {
            binding.type = BindingType.Mouse;
            // A positive delta maps to WheelUp; zero or negative maps to WheelDown.
            binding.mouseAction = e.Delta > 0 ? MouseAction.WheelUp : MouseAction.WheelDown;


            Close();
        }

        private void BindingInput_Shown(object sender, EventArgs e)
        {
            preClip = Cursor.Clip;
            // Keeps the pointer inside the dialog, so a click cannot land outside it before an
            // input is captured.
            Cursor.Clip = Bounds;
        }

        /// <summary>
        /// Any button not listed here, such as None or a combination of buttons, falls back to
        /// Left.
        /// </summary>
        private MouseAction mouseBtnToAction(MouseButtons button)
        {
            switch (button)
            {
                case MouseButtons.Left: return MouseAction.Left;
                case MouseButtons.Right: return MouseAction.Right;
                case MouseButtons.Middle: return MouseAction.Middle;
                case MouseButtons.XButton1: return MouseAction.Button4;
                case MouseButtons.XButton2: return MouseAction.Button5;
            }
            return MouseAction.Left;
        }

        private void labelDesc_MouseDown(object sender, MouseEventArgs e)
        {
            binding.type = BindingType.Mouse;
            binding.mouseAction = mouseBtnToAction(e.Button);


            Close();
        }

        private void BindingInput_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            Key key;
            Keys kc = e.KeyCode;

            // The event reports only the generic ShiftKey or ControlKey. A negative result from
            // GetAsyncKeyState (high bit set) means that side is down. When both sides are held,
            // the right-hand check runs last and wins.
            if (kc == Keys.ShiftKey)
            {
                if (GetAsyncKeyState(Keys.LShiftKey) < 0)
                    kc = Keys.LShiftKey;
                if (GetAsyncKeyState(Keys.RShiftKey) < 0)
                    kc = Keys.RShiftKey;

            }
            if (kc == Keys.ControlKey)
            {
                if (GetAsyncKeyState(Keys.LControlKey) < 0)
                    kc = Keys.LControlKey;
                if (GetAsyncKeyState(Keys.RControlKey) < 0)
                    kc = Keys.RControlKey;

            }

            // Keys missing from the mapping table are ignored, and the dialog stays open waiting
            // for another input.
            if (Data.lookup(kc, out key))
            {
                binding.type = BindingType.Key;
                binding.key = key;



                Close();
            }
        }

        private void BindingInput_FormClosed(object sender, FormClosedEventArgs e)
        {
            Cursor.Clip = preClip;
        }

        private void buttonUnbind_Click(object sender, EventArgs e)
        {
            binding.type = BindingType.None;

            Close();
        }

        #region BS

        System.ComponentModel.IContainer components;

        private Label labelDesc;

        private Button buttonUnbind;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelDesc = new System.Windows.Forms.Label();
            this.buttonUnbind = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelDesc
            // 
            this.labelDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDesc.Location = new System.Drawing.Point(0, 0);
            this.labelDesc.Name = "labelDesc";
            this.labelDesc.Size = new System.Drawing.Size(284, 88);
            this.labelDesc.TabIndex = 0;
            this.labelDesc.Text = "输入需要绑定的按键 \r\n(键盘按键、鼠标按钮 或 鼠标滚轮)";
            this.labelDesc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelDesc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDesc_MouseDown);
            // 
            // buttonUnbind
            // 
            this.buttonUnbind.Location = new System.Drawing.Point(203, 61);
            this.buttonUnbind.Name = "buttonUnbind";
            this.buttonUnbind.Size = new System.Drawing.Size(75, 21);
            this.buttonUnbind.TabIndex = 1;
            this.buttonUnbind.TabStop = false;
            this.buttonUnbind.Text = "取消绑定";
            this.buttonUnbind.UseVisualStyleBackColor = true;
            this.buttonUnbind.Click += new System.EventHandler(this.buttonUnbind_Click);
            // 
            // BindingInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 88);
            this.Controls.Add(this.buttonUnbind);
            this.Controls.Add(this.labelDesc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "BindingInput";
            this.Text = "BindingInput";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BindingInput_FormClosed);
            this.Shown += new System.EventHandler(this.BindingInput_Shown);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
