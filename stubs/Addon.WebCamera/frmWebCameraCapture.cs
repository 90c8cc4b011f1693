// Stand-in for the web-camera add-on (Addon.WebCamera.dll), a separate product driving a camera device that is not here: its window "captures" a blank image.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Addon.WebCamera
{
    /// <summary> Capture window: once shown it closes with DialogResult.OK and a blank 320x240 image in Tag. </summary>
    public class frmWebCameraCapture : Form
    {
        public frmWebCameraCapture()
        {
            Text = "frmWebCameraCapture";
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Tag = new Bitmap(320, 240);
            DialogResult = DialogResult.OK;
        }
    }
}
