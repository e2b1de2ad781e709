// Stand-in for Tulpep.NotificationWindow.PopupNotifier, which is not served here: a small borderless
// window at the bottom right of the screen that shows an image, a title and a text for a few seconds
// (or until clicked).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tulpep.NotificationWindow
{
    public class PopupNotifier
    {
        public Image Image { get; set; }

        public Padding ImagePadding { get; set; }

        public string TitleText { get; set; }

        public string ContentText { get; set; }

        public void Popup()
        {
            var ventana = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                ShowInTaskbar = false,
                TopMost = true,
                StartPosition = FormStartPosition.Manual,
                BackColor = SystemColors.Control,
                Size = new Size(400, 100)
            };
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            ventana.Location = new Point(area.Right - ventana.Width - 10, area.Bottom - ventana.Height - 10);

            int x = 10;
            if (Image != null)
                x = ImagePadding.Left + Image.Width + ImagePadding.Right;
            ventana.Paint += (s, e) =>
            {
                e.Graphics.DrawRectangle(Pens.Gray, 0, 0, ventana.Width - 1, ventana.Height - 1);
                if (Image != null)
                    e.Graphics.DrawImage(Image, ImagePadding.Left, ImagePadding.Top, Image.Width, Image.Height);
                using (var negrita = new Font(ventana.Font, FontStyle.Bold))
                    e.Graphics.DrawString(TitleText, negrita, Brushes.Gray, x, 8);
                e.Graphics.DrawString(ContentText, ventana.Font, Brushes.Black,
                    new RectangleF(x, 24, ventana.Width - x - 10, ventana.Height - 30));
            };
            // The delay is fixed at 3 s here. The library reads its Delay property and also
            // animates the window, which this stub does not.
            var reloj = new Timer { Interval = 3000 };
            reloj.Tick += (s, e) => ventana.Close();
            ventana.Click += (s, e) => ventana.Close();
            ventana.FormClosed += (s, e) => { reloj.Dispose(); ventana.Dispose(); };
            ventana.Show();
            reloj.Start();
        }
    }
}
