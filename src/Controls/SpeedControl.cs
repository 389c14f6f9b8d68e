using PreProcGcode.Language;
using System;
using System.Windows.Forms;

namespace PreProcGcode.Controls
{
    /// <summary>
    /// Is the Group where the  
    /// Reworkspeed could be controlled.
    /// </summary>
    public partial class SpeedControl : UserControl
    {
        #region Private Fields

        private int workSpeed;

        #endregion Private Fields

        #region Public Methods

        /// <summary>
        /// Is the Group where the  
        /// Reworkspeed could be controlled.
        /// </summary>
        public SpeedControl()
        {
            this.InitializeComponent();
            this.workSpeed = 20;
        }

        /// <summary>
        /// Only the setter is overridden, so the caption goes to gbSpeed while reading Text still
        /// returns the base value.
        /// </summary>
        public override string Text { set => this.gbSpeed.Text = value; }

        /// <summary>
        /// Sets the Controls to default value.
        /// </summary>
        public void Reset()
        {
            // This writes back the last accepted speed, not the constructor's 20.
            this.tbSpeed.Text = this.workSpeed.ToString();
        }

        public int GetReworkSpeed()
        {
            // The typed value is scaled by 60, for example 20 gives 1200.
            return this.workSpeed * 60;
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Watch the User-Input on 
        /// Empty or Non-Sense Inputs.
        /// </summary>
        private void Tb_Speed_TextChanged(object sender, EventArgs e)
        {
            // Empty text, 0 or numbers beyond int range fail or fall below 1 and become 1. "007"
            // is stored as 7 and shown as "7".
            bool _Ok = int.TryParse(this.tbSpeed.Text, out int value);
            if (value < 1 || !_Ok) value = 1;
            this.workSpeed = value;
            // Rewriting the text re-enters this handler, which stops once the text no longer
            // changes.
            this.tbSpeed.Text = this.workSpeed.ToString();
        }

        /// <summary>
        /// Marks all content on Click.
        /// </summary>
        private void TbSpeed_Click(object sender, EventArgs e)
        {
            this.tbSpeed.SelectAll();
        }

        /// <summary>
        /// ONLY Integer
        /// </summary>
        private void TbSpeed_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == '\b');
        }

        #endregion Private Methods
    }
}
