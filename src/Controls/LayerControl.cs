using PreProcGcode.Language;
using System;
using System.Windows.Forms;

namespace PreProcGcode.Controls
{
    /// <summary>
    ///  EventArgs contains the LayerNumber,
    ///  to track a change of Layer 
    /// </summary>
    public class LayerEventArgs : EventArgs
    {
        /// <summary>
        /// Layer number starting at 1 and never above the track bar's Maximum, which is the last
        /// layer.
        /// </summary>
        public int LayerNumber { get; set; }
    }

    /// <summary>
    /// This Control is for Layer View.
    /// Counting Layernumber in this Control goes not from 
    /// zero to one. A Layervalue from 1 starts with the first
    /// Layertext in m_ValidContent and end with the end of 
    /// Gcode File.
    /// The Layer End must be at the end of Gcode File. (M2/M30)
    /// </summary>
    public partial class LayerControl : UserControl
    {
        // true = the Layer change is not tracked.
        private bool CtrlReset;

        /// <summary>
        /// This is a Event Handler for tracking the 
        /// Control Change. 
        /// </summary>
        public event EventHandler<LayerEventArgs> LayerChangeEvent;

        /// <summary>
        /// This Control is for display the actual Layer.
        /// Counting Layernumber in this Control goes not from 
        /// zero to one. A Layervalue from 1 starts with the first
        /// Layertext in m_ValidContent and end with the end of 
        /// Gcode File.
        /// The Layer End must be at the end of Gcode File. (M2/M30)
        /// </summary>
        public LayerControl()
        {
            this.InitializeComponent();
            // Set after InitializeComponent so these arrows replace the designer's "<" and ">"
            // texts.
            this.btnLayerUp.Text = "▶";
            this.btnDown.Text = "◀";
        }

        /// <summary>
        /// On Reset LayerControl is set disable.
        /// </summary>
        public void Reset()
        {
            // Set before changing the track bar so the value changes below do not raise
            // LayerChangeEvent.
            this.CtrlReset = true;

            // This fires TrackBarLayer_ValueChanged, which enables the buttons again, so the lines
            // disabling them must come after it.
            this.trackBarLayer.Value = 1;
            this.trackBarLayer.Enabled = false;
            this.tbLayerNumber.Text = "1";
            this.tbLayerNumber.Enabled = false;
            this.btnLayerUp.Enabled = false;
            this.btnDown.Enabled = false;

            this.CtrlReset = false;
        }

        /// <summary>
        /// Set the actual count of Layers.
        /// The LayerCount is the last Layer.
        /// The Control is Enable.
        /// </summary>
        public int LayerCounts
        {
            set
            {
                // The value is the last layer, so layers run from 1 to value.
                this.trackBarLayer.Maximum = value;

                this.trackBarLayer.Value = 1;
                this.trackBarLayer.Enabled = true;
                this.tbLayerNumber.Enabled = true;

                // Needed because setting Value to 1 raises no ValueChanged if it was already 1,
                // which would leave the buttons and text stale. The null e keeps this refresh from
                // raising LayerChangeEvent.
                this.TrackBarLayer_ValueChanged(null, null);
            }
        }

        /// <summary>
        /// Display the actual Layer.
        /// </summary>
        /// <remarks>
        /// This Method is called by the Vlue
        /// change of the TrackBar.
        /// If e and not from void Reset(), we track 
        /// the Layer change.
        /// </remarks>
        private void TrackBarLayer_ValueChanged(object sender, EventArgs e)
        {
            // Buttons are disabled at each end so the button handlers never push Value outside
            // Minimum..Maximum, which TrackBar rejects with an exception.
            this.btnDown.Enabled = this.trackBarLayer.Value != 1;
            this.btnLayerUp.Enabled = this.trackBarLayer.Value != trackBarLayer.Maximum;
            // Setting the text re-enters TbLayerNumber_TextChanged, which writes the same value
            // back and causes no second ValueChanged.
            this.tbLayerNumber.Text = this.trackBarLayer.Value.ToString();

            // A null e marks a call from inside this control, not a user change.
            if (e != null && !this.CtrlReset) this.DoEvent_DisplayLayerChange();
        }

        private void ButtonLayerDown_Click(object sender, EventArgs e)
        {
            this.trackBarLayer.Value--;
        }
        private void ButtonLayerUp_Click(object sender, EventArgs e)
        {
            this.trackBarLayer.Value++;
        }

        /// <summary>
        /// Control the user-input for Integer.
        /// </summary>
        private void TbLayerNumber_TextChanged(object sender, EventArgs e)
        {
            int value;

            // Key filtering does not stop pasted text, so it is checked here. Empty or "0" becomes
            // 1, and "250" with Maximum 120 becomes 120.
            if (!(int.TryParse(this.tbLayerNumber.Text, out value)) || value < 1)
            {
                value = 1;
                // Writing the text re-enters this handler once with a valid value.
                this.tbLayerNumber.Text = "1";
            }
            else if (value > this.trackBarLayer.Maximum)
            {
                value = this.trackBarLayer.Maximum;
                this.tbLayerNumber.Text = value.ToString();
            }
            this.trackBarLayer.Value = value;
        }

        /// <summary>
        /// On MouseClick the User-Input is Selected.
        /// </summary>
        private void TbLayerNumber_MouseClick(object sender, MouseEventArgs e)
        {
            this.tbLayerNumber.SelectAll();
        }

        /// <summary>
        /// Control the user-input for Integer.
        /// </summary>
        private void TbLayerNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and Backspace pass; every other key is dropped.
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == '\b');
        }

        /// <summary>
        /// Returns the actual Layer.
        /// </summary>
        public int LayerNumber
        {
            get { return this.trackBarLayer.Value; }
        }

        /// <summary>
        /// Event for change the Layer Number.
        /// </summary>
        private void DoEvent_DisplayLayerChange()
        {
            LayerEventArgs e = new LayerEventArgs
            {
                LayerNumber = this.trackBarLayer.Value
            };
            // With no subscribers nothing is raised.
            LayerChangeEvent?.Invoke(this, e);
        }
    }
}
