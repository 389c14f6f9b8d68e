/*
 * Draws a label with a horizontal line at y 6 on both sides of it: a short lead from x 0 to 6,
 * then from just past the label to the right edge.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace PreProcGcode.Controls {
    public partial class GroupSeparator : UserControl {
        public GroupSeparator() {
            InitializeComponent();
        }
        //================================================================
        //										<Events>
        //================================================================
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        override public string Text {
            // Text is shown in the designer and stored in the inner label, so the line gap follows
            // its width.
            get { return label.Text; }
            set { label.Text = value; }
        }
        protected override void OnPaint(PaintEventArgs e) {
            e.Graphics.DrawLine(SystemPens.ControlLight, 0, 6, 6, 6);
            e.Graphics.DrawLine(SystemPens.ControlLight, label.Width + 4, 6, this.Width, 6);
        }
    }//Class
}//Namespace
