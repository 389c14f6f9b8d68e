/*
 * Borderless topmost form showing one integer in a coloured label, with minus and plus buttons
 * that step it by one and raise MinusPlusClick_Event, and a set button that ends ShowDialog. The
 * owner sets Action and the start value, then reads Num in its handler.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace PreProcGcode.Controls {
    public partial class RangeSetDialog : Form {
        /// <summary>
        /// Public field the owner uses to tag which value is being edited; the form itself never
        /// reads it.
        /// </summary>
        public int Action;
        public event EventHandler MinusPlusClick_Event;
        public RangeSetDialog() {
            InitializeComponent();
        }
        public void SetBackColor(Color value) {
            labelValue.BackColor = value;
        }
        public string NumText {
            get {
                return labelValue.Text;
            }
            set {
                labelValue.Text = value;
            }
        }
        /// <summary>
        /// Kept only as label text; the getter parses it and throws on text that is not an integer.
        /// </summary>
        public int Num {
            get {
                return int.Parse(labelValue.Text);
            }
            set {
                labelValue.Text = value.ToString();
            }
        }
        /// <summary>
        /// A DialogResult rather than Close ends ShowDialog and keeps the same instance to be shown
        /// again; under Mono, Hide left the owner disabled.
        /// </summary>
        void ButtonSet_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.OK;
        }
        void ButtonMinus_Click(object sender, EventArgs e) {
            Num--;
            if (MinusPlusClick_Event != null) {
                MinusPlusClick_Event(this, EventArgs.Empty);
            }
        }
        void ButtonPlus_Click(object sender, EventArgs e) {
            Num++;
            if (MinusPlusClick_Event != null) {
                MinusPlusClick_Event(this, EventArgs.Empty);
            }
        }
    }//Class
}//Namespace
