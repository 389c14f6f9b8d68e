/*
 * Lets the user choose which layers the rework path covers and returns the range as two layer
 * numbers. The three radio buttons share one handler that fills the From and To boxes from the
 * stored current layer and layer count. SetActualLayer and SetLayerCounts update those values and
 * rerun that handler so the boxes follow. Both boxes share key, click and text handlers that keep
 * their text a whole number from 1 to the layer count.
 */
using PreProcGcode.Language;
using System;
using System.Windows.Forms;

namespace PreProcGcode.Controls
{
    /// <summary>
    /// The Layer Group for control the area of 
    /// the Reworkpath.
    /// </summary>
    public partial class LayerReworkControl : UserControl
    {
        /// <summary>
        /// Both start at 1 and change only through SetActualLayer and SetLayerCounts.
        /// </summary>
        private int actualLayer;
        private int layerCounts;

        /// <summary>
        /// The Layer Group for control the area of 
        /// the Reworkpath.
        /// </summary>
        public LayerReworkControl()
        {
            this.InitializeComponent();
            this.actualLayer = 1;
            this.layerCounts = 1;
        }

        public void Translate()
        {
            this.rbAll.Text = Trans.T("R_REWORK_ALL");
            this.rbCurrent.Text = Trans.T("R_REWORK_CURRENT");
            this.rbBetwenn.Text = Trans.T("R_REWORK_FROM");
            this.lbTo.Text = Trans.T("L_REWORK_TO");
        }

        /// <summary>
        /// Resets the Control
        /// </summary>
        public void Reset()
        {
            this.rbAll.Checked = true;
            this.tb.Text = "1";
            this.tbTo.Text = "1";
        }

        /// <summary>
        /// Control the RadioButtons.
        /// </summary>
        private void RadioButtons_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button being unchecked as well as for the one being
            // checked. Each branch reads the current Checked states, so either call gives the same
            // result. Example with 12 layers and current layer 5: All gives 1 to 12, Current gives
            // 5 to 5, and From gives 5 to 12.
            if (this.rbAll.Checked)
            {
                this.tb.Enabled = false;
                this.tb.Text = "1";
                this.tbTo.Enabled = false;
                this.tbTo.Text = this.layerCounts.ToString();
            }
            else if (this.rbCurrent.Checked)
            {
                this.tb.Enabled = false;
                this.tb.Text = this.actualLayer.ToString();
                this.tbTo.Enabled = false;
                this.tbTo.Text = this.actualLayer.ToString();
            }
            else if (this.rbBetwenn.Checked)
            {
                this.tb.Enabled = true;
                this.tb.Text = this.actualLayer.ToString();
                this.tbTo.Enabled = true;
                this.tbTo.Text = this.layerCounts.ToString();
            }
        }

        /// <summary>
        /// Returns the Layernumber.
        /// </summary>
        public int GetFromLayer()
        {
            // int.Parse throws if the text is not an integer.
            return int.Parse(this.tb.Text);
        }

        /// <summary>
        ///  Returns the Layernumber.
        /// </summary>
        public int GetToLayer()
        {
            return int.Parse(this.tbTo.Text);
        }

        public void SetActualLayer(int value)
        {
            this.actualLayer = value;
            // Passes null EventArgs; the handler ignores its arguments.
            this.RadioButtons_CheckedChanged(this, null);
        }

        public void SetLayerCounts(int value)
        {
            this.layerCounts = value;
            this.RadioButtons_CheckedChanged(this, null);
        }

        /// <summary>
        /// Control User-Input for Integer.
        /// </summary>
        private void TextBoxes_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == '\b');
        }

        /// <summary>
        /// On MouseClick the User-Input is Selected.
        /// </summary>
        private void TextBoxes_MouseClick(object sender, MouseEventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void TextBoxes_TextChanged(object sender, EventArgs e)
        {
            if (!(sender is TextBox tb)) return;
            bool _Ok = int.TryParse(tb.Text, out int value);
            // Setting tb.Text here raises TextChanged again with the corrected text, which then
            // passes unchanged. Example with 12 layers: "40" becomes "12", and "0" or an empty box
            // becomes "1".
            if (value < 1 || !_Ok)
            {
                tb.Text = "1";
            }
            else if (value > this.layerCounts)
            {
                tb.Text = this.layerCounts.ToString();
            }
        }
    }
}
