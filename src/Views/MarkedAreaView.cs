/*
 * Shows the marked area's corner coordinates in four labels around a blue frame and hands them out
 * as a float array. The array is {startX, startY, endX, endY}, which SpeedReworkS3d reads as left,
 * top, right and bottom bounds in bed millimetres. Setting either point, or both through SetArea,
 * refreshes all four labels at once.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace PreProcGcode.Views
{
    public class MarkedAreaView : UserControl
    {
        /// <summary>
        /// Start is the top-left corner and end the bottom-right, in bed millimetres.
        /// </summary>
        private PointF startPointF;
        private PointF endPointF;
        private System.ComponentModel.IContainer components = null;
        private Label lbArea;
        private Label lbStartY;
        private Label lbEndX;
        private Label lbEndY;
        private Label labelTopPoint;
        private Label labelBottomPoint;
        private Label lbStartX;

        public MarkedAreaView()
        {
            InitializeComponent();
        }

        public PointF StartPointF
        {
            get
            {
                return startPointF;
            }
            set
            {
                startPointF = value;
                AreaCoordsChange();
            }
        }

        public PointF EndPointF
        {
            get
            {
                return endPointF;
            }
            set
            {
                endPointF = value;
                AreaCoordsChange();
            }
        }

        /// <summary>
        /// Sets both points before a single label refresh.
        /// </summary>
        public void SetArea(PointF StartPointF, PointF EndPointF)
        {
            this.startPointF = StartPointF;
            this.endPointF = EndPointF;
            AreaCoordsChange();
        }

        private void AreaCoordsChange()
        {
            // Values are formatted in the current culture, so the decimal mark may be a comma.
            lbStartX.Text = "x" + startPointF.X.ToString();
            lbStartY.Text = "y" + startPointF.Y.ToString();
            lbEndX.Text = "x" + endPointF.X.ToString();
            lbEndY.Text = "y" + endPointF.Y.ToString();
        }

        private void LabelArea_BorderPaint(object sender, PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder( e.Graphics, lbArea.DisplayRectangle, Color.Blue, ButtonBorderStyle.Solid );
        }

        /// <summary>
        /// Shared by both 5×5 corner labels; their rectangles have the same size, so the top
        /// label's rectangle serves for either.
        /// </summary>
        private void LabelPoint_BorderPaint( object sender, PaintEventArgs e)
        {
            base.OnPaint( e );
            ControlPaint.DrawBorder( e.Graphics, labelTopPoint.DisplayRectangle, Color.Red, ButtonBorderStyle.Solid );
        }

        public void Reset()
        {
            // Clearing the label texts is what makes AreaIsSet false.
            startPointF = new PointF( 0, 0 );
            endPointF = new PointF( 0, 0 );
            lbStartX.Text = "";
            lbStartY.Text = "";
            lbEndX.Text = "";
            lbEndY.Text = "";
        }



        /// <summary>
        /// The state is read from the label texts. The designer texts start as "x", so this is true
        /// until the first Reset, and after a Reset it is false until any point is set.
        /// </summary>
        public bool AreaIsSet { get { if (lbStartX.Text != "" && lbEndX.Text != "") { return true; } return false; } }
        /// <summary>
        /// Built anew on each call, so callers get their own array.
        /// </summary>
        public float[] GetMarkedArea() {return new float[] {startPointF.X, startPointF.Y, endPointF.X, endPointF.Y };}

        protected override void Dispose( bool disposing )
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbArea = new System.Windows.Forms.Label();
            this.lbStartX = new System.Windows.Forms.Label();
            this.lbStartY = new System.Windows.Forms.Label();
            this.lbEndX = new System.Windows.Forms.Label();
            this.lbEndY = new System.Windows.Forms.Label();
            this.labelTopPoint = new System.Windows.Forms.Label();
            this.labelBottomPoint = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelArea
            // 
            this.lbArea.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbArea.Location = new System.Drawing.Point( 12, 16 );
            this.lbArea.Margin = new System.Windows.Forms.Padding( 0 );
            this.lbArea.Name = "lbArea";
            this.lbArea.Size = new System.Drawing.Size( 79, 36 );
            this.lbArea.TabIndex = 0;
            this.lbArea.Paint += new System.Windows.Forms.PaintEventHandler( this.LabelArea_BorderPaint );
            // 
            // lbStartX
            // 
            this.lbStartX.AutoSize = true;
            this.lbStartX.Location = new System.Drawing.Point( 0, 0 );
            this.lbStartX.Name = "lbStartX";
            this.lbStartX.Size = new System.Drawing.Size( 12, 13 );
            this.lbStartX.TabIndex = 1;
            this.lbStartX.Text = "x";
            // 
            // lbStartY
            // 
            this.lbStartY.AutoSize = true;
            this.lbStartY.Location = new System.Drawing.Point( 0, 20 );
            this.lbStartY.Name = "lbStartY";
            this.lbStartY.Size = new System.Drawing.Size( 12, 13 );
            this.lbStartY.TabIndex = 2;
            this.lbStartY.Text = "y";
            // 
            // lbEndX
            // 
            this.lbEndX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbEndX.AutoSize = true;
            this.lbEndX.Location = new System.Drawing.Point( 78, 35 );
            this.lbEndX.Name = "lbEndX";
            this.lbEndX.Size = new System.Drawing.Size( 12, 13 );
            this.lbEndX.TabIndex = 3;
            this.lbEndX.Text = "x";
            // 
            // lbEndY
            // 
            this.lbEndY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbEndY.AutoSize = true;
            this.lbEndY.Location = new System.Drawing.Point( 78, 55 );
            this.lbEndY.Name = "lbEndY";
            this.lbEndY.Size = new System.Drawing.Size( 12, 13 );
            this.lbEndY.TabIndex = 4;
            this.lbEndY.Text = "y";
            // 
            // labelTopPoint
            // 
            this.labelTopPoint.Location = new System.Drawing.Point( 10, 14 );
            this.labelTopPoint.Name = "labelTopPoint";
            this.labelTopPoint.Size = new System.Drawing.Size( 5, 5 );
            this.labelTopPoint.TabIndex = 5;
            this.labelTopPoint.Paint += new System.Windows.Forms.PaintEventHandler( this.LabelPoint_BorderPaint );
            // 
            // labelBottomPoint
            // 
            this.labelBottomPoint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBottomPoint.Location = new System.Drawing.Point( 88, 49 );
            this.labelBottomPoint.Name = "labelBottomPoint";
            this.labelBottomPoint.Size = new System.Drawing.Size( 5, 5 );
            this.labelBottomPoint.TabIndex = 6;
            this.labelBottomPoint.Paint += new System.Windows.Forms.PaintEventHandler( this.LabelPoint_BorderPaint );
            // 
            // MarkedAreaView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.labelTopPoint );
            this.Controls.Add( this.labelBottomPoint );
            this.Controls.Add( this.lbEndY );
            this.Controls.Add( this.lbEndX );
            this.Controls.Add( this.lbStartY );
            this.Controls.Add( this.lbStartX );
            this.Controls.Add( this.lbArea );
            this.Name = "MarkedAreaView";
            this.Size = new System.Drawing.Size( 125, 70 );
            this.ResumeLayout( false );
            this.PerformLayout();

        }
        #endregion
    }
}
