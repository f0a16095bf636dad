/*
 * Shows a fixed-size dialog whose whole layout is built at Load from the constructor's message,
 * button count and texts, plus the public kju_ fields set in between. Form1_Load places an
 * optional system icon and then the label, and puts the buttons on a row beneath them. It sizes
 * the client area to fit the larger of the text and the button row, then centres the window on the
 * given parent rectangle. The buttons return Yes, No and Cancel by position, and the first is the
 * Accept button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace kjuclass
{
    /// <summary>
    /// The suite's popup: a message with an optional system icon and one, two or three buttons.
    /// </summary>
    public class Form1 : Form
    {
        public enum poptype { one_just_press = 1, two_yes_no = 2, three_are_you_sure = 3 }
        public enum poptext_aligion { center }
        public enum image_selection { question, warning, critical, success }

        /// <summary>
        /// Left inset for the icon, or for the label when there is no icon. It is also added as the
        /// right margin when the width is computed.
        /// </summary>
        public int kju_margin_x = 0;
        public bool kju_image_view = false;
        public Size kju_image_size = new Size(32, 32);
        public image_selection kju_image = image_selection.question;
        public Point kju_Parent_location = Point.Empty;
        public Size kju_Parent_size = Size.Empty;
        public int kju_X_move = 0;

        private readonly int buttons;
        private readonly string message;
        private readonly string[] button_texts;
        private readonly poptext_aligion alignment;

        public Form1(int type, bool topmost, string message, string yes, string no, string cancel, poptext_aligion alignment)
        {
            this.buttons = type;
            this.TopMost = topmost;
            this.message = message;
            this.button_texts = new string[] { yes, no, cancel };
            this.alignment = alignment;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            // Layout happens only at Load, so the kju_ fields must be set before the form is
            // shown. Changes made after Load are not picked up.
            this.Load += new EventHandler(this.Form1_Load);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            int x = kju_margin_x;
            if (kju_image_view)
            {
                PictureBox pic = new PictureBox();
                // The system icon is re-created at kju_image_size and turned into a bitmap, and
                // Zoom keeps it inside the same box.
                pic.Image = new Icon(get_icon(), kju_image_size).ToBitmap();
                pic.SizeMode = PictureBoxSizeMode.Zoom;
                pic.Bounds = new Rectangle(new Point(x, 15), kju_image_size);
                this.Controls.Add(pic);
                // The label starts 10 px to the right of the icon.
                x += kju_image_size.Width + 10;
            }
            Label label = new Label();
            label.AutoSize = true;
            label.Text = message;
            label.Location = new Point(x, 15);
            this.Controls.Add(label);
            // The label is AutoSize and already added, so PreferredSize gives the width and height
            // of the message that the rest of the layout depends on.
            Size text = label.PreferredSize;
            if (alignment == poptext_aligion.center)
            {
                label.TextAlign = ContentAlignment.MiddleCenter;
            }
            // The button row sits 15 px below the taller of the text and the icon. For example, a
            // 13 px text beside a 32 px icon gives 15 + 32 + 15 = 62.
            int top = 15 + Math.Max(text.Height, kju_image_view ? kju_image_size.Height : 0) + 15;
            DialogResult[] results = { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
            // Each button takes an 85 px slot (75 px wide plus 10 px gap), plus 10 px overall. The
            // width is the larger of the content and the row, so three buttons need at least 265.
            int width = Math.Max(x + text.Width + kju_margin_x, buttons * 85 + 10);
            for (int i = 0; i < buttons; i++)
            {
                Button button = new Button();
                button.Text = button_texts[i];
                button.DialogResult = results[i];
                button.Size = new Size(75, 25);
                // Centres the row and then insets each button 5 px into its slot. With width 265
                // and three buttons, the offset is (265 - 255) / 2 = 5, putting the buttons at x =
                // 10, 95 and 180.
                button.Location = new Point((width - buttons * 85) / 2 + i * 85 + 5, top);
                this.Controls.Add(button);
                if (i == 0)
                {
                    this.AcceptButton = button;
                }
            }
            // Leaves 40 px below top: 25 for the buttons and 15 of margin.
            this.ClientSize = new Size(width, top + 40);
            // Centres on the parent rectangle using the outer window size, then shifts by
            // kju_X_move. For example, a parent at (100,100) sized 400×300 and a window of 265×120
            // gives (167,190).
            this.Location = new Point(
                kju_Parent_location.X + (kju_Parent_size.Width - this.Width) / 2 + kju_X_move,
                kju_Parent_location.Y + (kju_Parent_size.Height - this.Height) / 2);
        }

        private Icon get_icon()
        {
            // Success shows the Information icon, and any other value than the three listed falls
            // back to Question.
            switch (kju_image)
            {
                case image_selection.warning:
                    return SystemIcons.Warning;
                case image_selection.critical:
                    return SystemIcons.Error;
                case image_selection.success:
                    return SystemIcons.Information;
                default:
                    return SystemIcons.Question;
            }
        }
    }
}
