/*
 * Packs five feature checkboxes into a bit mask and raises FeatureChangeEvent whenever any of them
 * changes, so a listener reads FeatureFlag for the new selection. Clear unchecks every checkbox
 * and zeroes the mask.
 */
using System;
using System.Windows.Forms;

namespace PreProcGcode.Controls {
    public partial class FeatureControl : System.Windows.Forms.UserControl {
        private byte flag;
        public event EventHandler FeatureChangeEvent;
        public FeatureControl() {
            InitializeComponent();
        }//Creator
        //=================================================================
        //							GUI-ELEMENT FUNCTIONS
        //=================================================================
        void CheckBoxGroup_CheckedChanged(object sender, EventArgs e) {
            // The mask is rebuilt from scratch on each change: support is 1, outer 2, inner 4,
            // solid 8, infill 16; e.g. outer and infill checked give 2 | 16 = 18.
            flag = 0;
            flag |= (byte)Convert.ToInt32(cbSupport.Checked);
            flag |= (byte)(Convert.ToInt32(cbOuter.Checked) * 2);
            flag |= (byte)(Convert.ToInt32(cbInner.Checked) * 4);
            flag |= (byte)(Convert.ToInt32(cbSolid.Checked) * 8);
            flag |= (byte)(Convert.ToInt32(cbInfill.Checked) * 16);
            if (FeatureChangeEvent != null) {
                FeatureChangeEvent(this, null);
            }
        }//CheckBoxGroup_CheckedChanged

        //================================================================
        //									<PUBLIC METHODES>
        //================================================================
        //<Clear>
        public void Clear() {
            // Unchecking a checked box fires CheckedChanged, so listeners get one
            // FeatureChangeEvent per box that was checked.
            foreach (Control ctrl in this.Controls) {
                if (ctrl is CheckBox) {
                    (ctrl as CheckBox).Checked = false;
                }
            }
            flag = 0;
        }//Clear
		#region Eigenshaften
		public int FeatureFlag {
            get { return flag; }
        }
		#endregion

	}//Class
}//Namespace
