/*
 * User control holding one designer-built button, with no behaviour beyond InitializeComponent.
 */
namespace PreProcGcode.Controls {
    public partial class ExtruderColorControl : System.Windows.Forms.UserControl {
        public ExtruderColorControl() {
            InitializeComponent();
        }//Creator
    }//Class
}//Namespace
