/*
 * Shows G-code analysis results in a group box. Translate sets the captions from translation keys,
 * Reset empties the value labels, and SetCodeInfo fills them from a CodeInfo.
 */
namespace PreProcGcode.Views {
    using System.Windows.Forms;
    using Language;
    using Utils;

    public partial class AnalyzeView : UserControl {
        public AnalyzeView() {
            this.InitializeComponent();
        }

        public void Translate() {
            this.gbAnalyze.Text = Trans.T("G_ANALYZE");
            this.lbSlicer.Text = Trans.T("L_SLICER");
            this.lbCodeRows.Text = Trans.T("L_CODE_ROWS");
            this.lbLayerCount.Text = Trans.T("L_LAYER_COUNT");
            this.lbTravelSpeed.Text = Trans.T("L_TRAVEL_SPEED");
        }

        public void Reset() {
            this.lbSlicerValue.Text = "";
            this.lbCodeRowsValue.Text = "";
            this.lbLayerCountValue.Text = "";
            this.lbTravelSpeedValue.Text = "";
        }

        public void SetCodeInfo(CodeInfo info) {
            this.lbSlicerValue.Text = info.Slicer[0];
            this.lbCodeRowsValue.Text = info.CodeRows.ToString();
            this.lbLayerCountValue.Text = info.LayerCounts.ToString();
            // Divides by 60 to turn a per-minute value into a per-second one, so 6000 displays as
            // "100 mm/s".
            this.lbTravelSpeedValue.Text = info.TravelSpeed / 60 + " mm/s";
        }
    }
}
