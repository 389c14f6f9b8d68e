/*
 * Wraps one checkbox in a group box and passes its CheckedChanged on as DisplayChangeEvent, so a
 * host reads TravelSpeedShow after each toggle; Translate relabels both from the Trans tables.
 */
using System;
using PreProcGcode.Language;

namespace PreProcGcode.Controls {
    public partial class DisplayControl : System.Windows.Forms.UserControl {
        public event EventHandler DisplayChangeEvent;
        public DisplayControl() {
            InitializeComponent();
        }//Creator

        public void Translate() {
            gbDisplay.Text = Trans.T("G_DISPLAY");
            cbViewTravelSpeed.Text = Trans.T("C_VIEW_TRAVEL_SPEED");
        }
        public bool TravelSpeedShow {
            get { return cbViewTravelSpeed.Checked; }
        }
        void DisplaySettingsChanged(object sender, EventArgs e) {
            if (DisplayChangeEvent != null) {
                // Handlers receive null event arguments.
                DisplayChangeEvent(this, null);
            }
        }
    }//Class
}//Namespace
