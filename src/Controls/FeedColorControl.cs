/*
 * Shows sixteen coloured labels stacked between two range buttons and maps a feed value to a label
 * colour. Label 1 holds the minimum and label 16 the maximum, with evenly spaced rounded steps
 * between; SetRange or the reusable RangeSetDialog changes an end and NumsToLabels respaces the
 * rest. GetFeedColor divides the feed by 60 and returns the colour of the nearest step, or the
 * map's entry 0 off the scale. SizeChanged fits labels and buttons to the height.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace PreProcGcode.Controls {
    public partial class FeedColorControl : UserControl {
        public event EventHandler FeedChangeEvent;
        public bool ResizeFullChild {
            get { return fullResize; }
            set { fullResize = value; }
        }
        private static readonly int colorSteps = 16;

        /// <summary>
        /// Slot 0 stays empty; labels sit in 1 to colorSteps, which every loop uses.
        /// </summary>
        IntLabel[] colorLabels = new IntLabel[colorSteps + 1];
        /// <summary>
        /// Entry 0 is the off-scale colour, entries 1 to 16 colour the labels in order, and entry
        /// 17 is the travel colour.
        /// </summary>
        string[] hexColorMap = new string[] {
        "0x000000",

        "0x00ffff",
        "0x10ffc0",
        "0x40ff70",
        "0x90ff60",
        "0xb0ff40",
        "0xd0ff20",
        "0xf0ff00",
        "0xffff00",
        "0xffee00",
        "0xffdd20",
        "0xffbb30",
        "0xff9960",
        "0xff7790",
        "0xff44c0",
        "0xff0099",

        "0xff0000",

        "0xffffff"
        };
        /// <summary>
        /// When true, the buttons share the pixels the labels leave instead of staying 17 px.
        /// </summary>
        bool fullResize = true;

        private RangeSetDialog setDialog;
        /// <summary>
        /// Decimal step between labels; each label rounds its own running value, so rounding errors
        /// do not pile up.
        /// </summary>
        decimal multi = 1;
        const int MinSet = 1;
        const int MaxSet = 2;

        public FeedColorControl() {

            InitializeComponent();

            setDialog = new RangeSetDialog();
            // One dialog instance is reused; its plus and minus clicks come back through
            // SetDialogMinusPlusClick.
            setDialog.MinusPlusClick_Event += SetDialogMinusPlusClick;

            for (int j = 1; j <= colorSteps; j++) {
                colorLabels[j] = new IntLabel();
                colorLabels[j].Num = j;
                colorLabels[j].Left = 0;
                colorLabels[j].Width = btSetRangeMin.Width;
                colorLabels[j].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                colorLabels[j].Anchor = AnchorStyles.Left | AnchorStyles.Right;
                colorLabels[j].BackColor = ColorTranslator.FromHtml(hexColorMap[j]);
                this.Controls.Add(colorLabels[j]);
            }
        }//Creator
        //================================================================
        //										<Events>
        //================================================================
        void FeedColorControl_SizeChanged(object sender, System.EventArgs e) {
            // Autoscaling can resize the control inside InitializeComponent, before the labels exist.
            if (colorLabels[colorSteps] == null) return;
            int buttonScalingSize = 17;
            // Labels get equal integer heights from what two 17 px buttons leave; e.g. Height 439
            // gives (439 - 34) / 16 = 25.
            int labelScalingSize = (this.Height - buttonScalingSize * 2) / (colorLabels.Length - 1);
            if (fullResize) {
                // Leftover pixels are halved between the buttons: 439 - 16 * 25 = 39, so 19 each.
                buttonScalingSize = this.Height - labelScalingSize * (colorLabels.Length - 1);
                buttonScalingSize = buttonScalingSize / 2;
            }
            btSetRangeMin.Height = buttonScalingSize;
            int done = buttonScalingSize;
            for (int i = 1; i <= colorSteps; i++) {
                colorLabels[i].Top = done;
                colorLabels[i].Height = labelScalingSize;
                done += colorLabels[i].Height;
            }
            btSetRangeMax.Top = done;
            // The lower button takes a pixel lost by halving: 439 - 419 - 19 = 1 makes it 20 px.
            if (this.Height - done - buttonScalingSize != 0) {
                buttonScalingSize++;
            }
            btSetRangeMax.Height = buttonScalingSize;
        }
        //=================================================================
        //												BUTTONS
        //=================================================================
        void ButtonSetRangeMin_Click(object sender, EventArgs e) {
            // Action must be set before SetDialogPrepare, whose call to SetDialogMinusPlusClick
            // applies the shown value and sets the minus button.
            setDialog.Action = MinSet;
            SetDialogPrepare(colorLabels[1]);
        }
        void ButtonSetRangeMax_Click(object sender, EventArgs e) {
            setDialog.Action = MaxSet;
            SetDialogPrepare(colorLabels[colorSteps]);
        }
        void SetDialogPrepare(Label lb) {
            setDialog.Height = lb.Height + 2;
            setDialog.Width = lb.Width + 67;
            setDialog.Location = this.PointToScreen(new Point(-19, lb.Top - 1));
            setDialog.SetBackColor(lb.BackColor);
            setDialog.NumText = lb.Text;
            SetDialogMinusPlusClick(null, null);
            // Blocks until the dialog's set button closes it; each click has already updated the
            // labels.
            setDialog.ShowDialog();
            if (FeedChangeEvent != null) {
                FeedChangeEvent(this, EventArgs.Empty);
            }
        }
        void SetDialogMinusPlusClick(object sender, EventArgs e) {
            // The minimum cannot be stepped below 1: minus is disabled at 1.
            if (setDialog.Action == MinSet) {
                colorLabels[1].Num = setDialog.Num;
                NumsToLabels();
                if (setDialog.Num <= 1) {
                    setDialog.btMinus.Enabled = false;
                    return;
                }
            }
            if (setDialog.Action == MaxSet) {
                colorLabels[colorSteps].Num = setDialog.Num;
                NumsToLabels();
                // Minus is disabled once the maximum is within 15 of the minimum, e.g. minimum 10
                // stops it at 25.
                if (setDialog.Num - colorLabels[1].Num <= colorSteps - 1) {
                    setDialog.btMinus.Enabled = false;
                    return;
                }
            }
            setDialog.btMinus.Enabled = true;
        }
        //=================================================================
        //								HELPL
        //=================================================================
        void NumsToLabels() {
            decimal lastNum = colorLabels[1].Num;
            // Forces at least one unit per step: a span under 15 raises the maximum to min + 15,
            // e.g. 20 to 30 becomes 20 to 35.
            if ((colorLabels[colorSteps].Num - (int)lastNum) < (colorSteps - 1)) {
                colorLabels[colorSteps].Num = (int)lastNum + (colorSteps - 1);
            }
            // E.g. 1 to 100 gives 6.6, so labels read 1, 8, 14, 21 ... 100; Math.Round on decimal
            // sends midpoints to the even neighbour.
            multi = (colorLabels[colorSteps].Num - lastNum) / (colorSteps - 1);
            for (int j = 1; j <= colorSteps; j++) {
                colorLabels[j].Num = (int)Math.Round(lastNum);
                lastNum += multi;
            }
        }//NumsToLabels
        //================================================================
        //									Eingenschaften
        //================================================================
        int FeedMin { get { return int.Parse(colorLabels[1].Text); } }
        int FeedMax { get { return int.Parse(colorLabels[colorSteps].Text); } }

        //================================================================
        //									<PUBLIC METHODES>
        //================================================================
        //<SetRange>
        public void SetRange(int min = 1, int max = 16) {
            if (min < 1) {
                min = 1;
            }
            if (max - colorSteps < min) {
                max = min - colorSteps;
            }
            colorLabels[colorSteps].Num = max;
            colorLabels[1].Num = min;
            // NumsToLabels raises the maximum to min + 15 when the span is smaller and fills the
            // labels between.
            NumsToLabels();
        }//SetRange

        //<GetTravelColor>
        public Color GetTravelColor() {
            return ColorTranslator.FromHtml(hexColorMap[17]);
        }

        //<GetFeedColor>
        public Color GetFeedColor(int feed) {
            Color color = ColorTranslator.FromHtml(hexColorMap[0]);
            // Integer division, e.g. 3000 and 3059 both become 50.
            feed = feed / 60;
            if (feed < FeedMin || feed > FeedMax) {
                return color;
            }

            for (int t = 1; t <= colorSteps; t++) {
                //FOUND ONE
                if (colorLabels[t].Num == feed) {
                    color = colorLabels[t].BackColor;
                    break;
                } else {
                    //TO HIGH
                    if (colorLabels[t].Num > feed) {
                        // t is never 1 here, since feed is at least label 1's value; the lower
                        // neighbour wins ties, e.g. labels 10 and 14 give 10's colour for 12 and
                        // 14's for 13.
                        int upper = colorLabels[t].Num - feed;
                        if (Math.Abs(colorLabels[t - 1].Num - feed) <= upper) {
                            color = colorLabels[t - 1].BackColor;
                            break;
                        } else {
                            color = colorLabels[t].BackColor;
                            break;
                        }
                    }
                }
            }
            return color;
        }
        //<GetFeedColor>

    }//Class

    //------------------------------
    public class IntLabel : Label {
        /// <summary>
        /// The number exists only as Text; reading parses it back.
        /// </summary>
        public int Num {
            get { return int.Parse(this.Text); }
            set { this.Text = value.ToString(); }
        }
    }
}//Namespace
