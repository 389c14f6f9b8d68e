using System;
using System.Windows.Forms;

namespace PreProcGcode.Controls
{
    public class ZoomEventArgs : EventArgs
    {
        /// <summary>
        /// Zoom level from 0 to 10.
        /// </summary>
        public int ViewZoom { get; set; }
    }
    public partial class ZoomControl : UserControl
    {
        // false = Display Components could be changed.
        // is called by void Reset(), throw off 
        // void SetZoomControls(int value) via
        // void Event_ZoomChange(object sender, EventArgs e).
        private bool CtrlReset = false;

        // Track the change of zoom.
        public event EventHandler<ZoomEventArgs> ZoomChangeEvent;

        // the current Zoom of Canvas
        // could start in range [0..10]
        // value -1 is default so on init
        // the correct value will set.
        private int currentZoom = -1;

        /// <summary>
        /// This Control is for Zoom.
        /// </summary>
        public ZoomControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Returns the current zoom.
        /// </summary>
        public int GetCurrentZoom()
        {
            // This is -1 until the first change reaches SetZoomControls.
            return this.currentZoom;
        }

        /// <summary>
        /// Set the current zoom.
        /// </summary>
        public void SetCurrentZoom(int value)
        {
            // The track bar keeps its default range of 0 to 10, and values outside it are ignored
            // without notice.
            if (value >= 0 && value <= 10)
                this.trackBarZoom.Value = value;
        }

        /// <summary>
        /// Control the text change from 
        /// the textbox tbZoom.
        /// </summary>
        private void TextBoxZoom_TextChanged(object sender, EventArgs e)
        {
            int value;

            // Only digits can be typed and MaxLength is 2, so input is 0 to 99. Empty text becomes
            // 0, and 99 becomes 10.
            if (!(int.TryParse(this.tbZoom.Text, out value)))
            {
                value = 0;
                this.tbZoom.Text = "0";
            }
            else if (value > 10)
            {
                value = 10;
                this.tbZoom.Text = "10";
            }
            this.SetZoomControls(value);
        }

        /// <summary>
        /// Handle the value from TrackBarZoom and 
        /// show this in tbZoom.
        /// </summary>
        private void TrackBarZoom_ValueChanged(object sender, EventArgs e)
        {
            this.SetZoomControls(this.trackBarZoom.Value);
        }

        /// <summary>
        /// This Method are called by TrackBar and Textbox changes.
        /// Setting the Controls to the corrosponding values.
        /// The Event ZoomChange is fired, only if the Value has changed.
        /// </summary>
        private void SetZoomControls(int value)
        {
            bool trackEvent = false;

            if (value != this.currentZoom)
            {
                this.currentZoom = value;
                trackEvent = true;
            }

            // Setting the track bar re-enters through TrackBarZoom_ValueChanged with the same
            // value. That pass finds the bar matching and updates the text box through the else
            // branch.
            if (this.trackBarZoom.Value != this.currentZoom)
            {
                this.trackBarZoom.Value = this.currentZoom;
            }
            else if (int.Parse(this.tbZoom.Text) != this.currentZoom)
            {
                this.tbZoom.Text = this.currentZoom.ToString();
            }

            // The event is raised only for a real change and never during Reset.
            if (trackEvent && !this.CtrlReset)
            {
                ZoomEventArgs e = new ZoomEventArgs
                {
                    ViewZoom = this.currentZoom
                };

                ZoomChangeEvent?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Enables, disables this Control.
        /// </summary>
        public bool CtrlEnabled
        {
            get
            {
                return this.trackBarZoom.Enabled;
            }
            set
            {
                // Every enable or disable also resets the zoom to 0, which raises ZoomChangeEvent
                // outside Reset if the zoom was not already 0.
                this.SetZoomControls(0);
                if (value)
                {
                    this.tbZoom.Enabled = true;
                    this.trackBarZoom.Enabled = true;
                }
                else
                {
                    this.tbZoom.Enabled = false;
                    this.trackBarZoom.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Resets this Control to values for 
        /// the next Gcode file.
        /// </summary>
        public void Reset()
        {
            this.CtrlReset = true;

            // Setting -1 makes the next SetZoomControls(0) count as a change, so both controls are
            // resynced while CtrlReset suppresses the event.
            this.currentZoom = -1;
            this.CtrlEnabled = false;
            this.SetZoomControls(0);

            this.CtrlReset = false;
        }

        /// <summary>
        /// On a Click on Text, the Text is Selected.
        /// </summary>
        private void TbZoom_Click(object sender, EventArgs e)
        {
            this.tbZoom.SelectAll();
        }

        /// <summary>
        /// Control the KeyPress of textbox tbZoom.
        /// e.Handled = true -> filter out
        /// </summary>
        private void TbZoom_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Paste shortcuts are turned off in the designer, so this filter and TextChanged cover
            // all input.
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == '\b');
        }
    }
}
