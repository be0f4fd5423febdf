// Plain stand-in for the WebKit.NET browser control (WebKit.WebKitBrowser), which no registry
// serves; a browser engine is not rebuilt. Navigate keeps the address and shows it as the
// control's text, so a look at the window tells which page the program asked for.
using System.Drawing;
using System.Windows.Forms;

namespace WebKit
{
    public class WebKitBrowser : Control
    {
        public void Navigate(string url)
        {
            Text = url;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Brush brush = new SolidBrush(ForeColor))
            {
                e.Graphics.DrawString(Text, Font, brush, ClientRectangle);
            }
        }
    }
}
