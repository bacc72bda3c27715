using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Sen1Launcher
{
    public partial class BindingControl : UserControl
    {
        /// <summary>
        /// Also the length of bindings and buttons, and the count WriteTo and ReadFrom loop over.
        /// </summary>
        private const int NUM_MAPPINGS = 3; // Number of key combos allowed per action
        public Binding[] bindings = new Binding[NUM_MAPPINGS];
        public Button[] buttons = new Button[NUM_MAPPINGS];
        private ControlAction action;
        [System.ComponentModel.Category("Binding"),
        System.ComponentModel.Description("Description of the binding")]
        public string BindingDesc {
            get { return labelDesc.Text; }
            set { labelDesc.Text = value; }
        }

        public BindingControl(ControlAction action)
        {
            InitializeComponent();

            this.action = action;
            this.buttons[0] = this.buttonMapping1;
            this.buttons[1] = this.buttonMapping2;
            this.buttons[2] = this.buttonMapping3;
        }

        /// <summary>
        /// Any sender other than buttonMapping2 or buttonMapping3 maps to index 0.
        /// </summary>
        private void buttonMapping_Click(object sender, EventArgs e)
        {
            int bIndex = 0;
            if (sender == buttonMapping2)
                bIndex = 1;
            if (sender == buttonMapping3)
                bIndex = 2;

            // Show new form centered over the button clicked
            Point location = PointToScreen(new Point(buttons[bIndex].Left + buttons[bIndex].Width / 2, buttons[bIndex].Top + buttons[bIndex].Height / 2));
            BindingInput form = new BindingInput();
            location.X -= form.Width / 2;
            location.Y -= form.Height / 2;
            
            // Location is only honoured with Manual start position.
            form.StartPosition = FormStartPosition.Manual;
            form.Location = location;
            // Show new form
            form.ShowDialog();

            // Set binding with form's result
            setBinding(bIndex, form.binding);
            form.Dispose();
        }

        private void setBinding(int bIndex, Binding binding)
        {
            bindings[bIndex] = binding;
            buttons[bIndex].Text = binding.ToString();
        }

        private void buttonMapping_MouseEnter(object sender, EventArgs e)
        {
            // bold
            setDescStyle(System.Drawing.FontStyle.Bold);
        }

        private void buttonMapping_MouseLeave(object sender, EventArgs e)
        {
            // unbold
            setDescStyle(System.Drawing.FontStyle.Regular);
        }

        private void setDescStyle(System.Drawing.FontStyle style)
        {
            // The replaced font is released unless the label inherits it.
            System.Drawing.Font previous = labelDesc.Font;
            labelDesc.Font = new System.Drawing.Font(previous, style);
            if (previous != Font) previous.Dispose();
        }
        /// <summary>
        /// Writes one action element with exactly three binding children, in slot order.
        /// </summary>
        internal void WriteTo(XmlWriter writer)
        {
            writer.WriteStartElement("action");
            writer.WriteAttributeString("id", ((int)action).ToString());
            for (int i = 0; i < NUM_MAPPINGS; i++)
            {
                // Every slot uses the same element name, so slots are told apart only by their
                // order.
                writer.WriteStartElement("binding");
                writer.WriteAttributeString("type", ((int)bindings[i].type).ToString());
                writer.WriteAttributeString("key", ((int)bindings[i].key.phyreCode).ToString());
                writer.WriteAttributeString("mouse", ((int)bindings[i].mouseAction).ToString());
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader before three binding elements. int.Parse throws if an attribute is
        /// missing or not a number, and the enum casts accept any integer.
        /// </summary>
        internal void ReadFrom(XmlReader reader)
        {
            for (int i = 0; i < NUM_MAPPINGS; i++)
            {
                reader.ReadToFollowing("binding"); // Goes to the next instance of an element with this tag name
                Binding binding;
                binding.type = (BindingType)int.Parse(reader.GetAttribute("type"));
                binding.key = KeyMapping.Key.fromPhyreCode((KeyMapping.Phyre)int.Parse(reader.GetAttribute("key")));
                binding.mouseAction = (MouseAction)int.Parse(reader.GetAttribute("mouse"));
                setBinding(i, binding);
                reader.Read(); // Go inside binding element so next read tries to read the next binding's information
            }
        }
    }
}
