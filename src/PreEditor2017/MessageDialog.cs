using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;

namespace PreEditor2017
{
    internal sealed partial class MessageDialog : Form
    {
        /// <summary>
        /// One shared instance and one shared result back every Show call, so only one dialog can
        /// be open at a time.
        /// </summary>
        static MessageDialog dialog;
        Label label1;
        Label label2;
        /// <summary>
        /// Reset by each new dialog, so closing a dialog without a button returns None.
        /// </summary>
        static DialogResult result = DialogResult.None;
        static Timer timer1;

        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, EntryPoint = "MessageBeep")]
        private static extern bool UserMessageBeep(UInt32 sound);

        // user32's beep on Windows; where there is no user32 (Mono) the P/Invoke threw after every
        // dialog, so the console's beep stands in (Mono's SystemSounds spins a pool thread forever
        // when there is no sound device).
        private static void MessageBeep(UInt32 sound)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                UserMessageBeep(sound);
            else
                Console.Beep();
        }
        Panel TopControlContainer = new Panel();
        Panel BottomControlContainer = new Panel();
        Panel LeftControlContainer = new Panel();
        PictureBox pictureBox1 = new PictureBox();
        FlowLayoutPanel fpb1 = new FlowLayoutPanel();
        List<Button> buttons = new List<Button>();



        /// <summary>
        /// A borderless dark form; the thin border is drawn by OnPaint and the buttons are added by
        /// AddButtons.
        /// </summary>
        private MessageDialog()
        {
            result = DialogResult.None;
            this.FormBorderStyle = FormBorderStyle.None;
            this.BackColor = Color.FromArgb(64, 64, 64);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Padding = new Padding(3);
            this.Width = 300;

            label1 = new Label();
            label1.ForeColor = Color.White;
            label1.Font = new System.Drawing.Font("Arial", 16);
            label1.Dock = System.Windows.Forms.DockStyle.Top;
            label1.Height = 50;

            label2 = new Label();
            label2.ForeColor = Color.White;
            label2.Font = new System.Drawing.Font("Arial", 10);
            label2.Dock = System.Windows.Forms.DockStyle.Fill;

            fpb1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            fpb1.Dock = System.Windows.Forms.DockStyle.Fill;
            TopControlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            TopControlContainer.Padding = new System.Windows.Forms.Padding(20);
            TopControlContainer.Controls.Add(label2);
            // With docking, the control added last is placed first, so label1 is added after
            // label2 to sit on top as the title.
            TopControlContainer.Controls.Add(label1);

            BottomControlContainer.Dock = System.Windows.Forms.DockStyle.Bottom;
            BottomControlContainer.Padding = new Padding(20);
            BottomControlContainer.BackColor = Color.FromArgb(37, 37, 38);
            BottomControlContainer.Height = 80;
            BottomControlContainer.Controls.Add(fpb1);

            pictureBox1.Width = 32;
            pictureBox1.Height = 32;
            pictureBox1.Location = new Point(30, 50);

            LeftControlContainer.Dock = System.Windows.Forms.DockStyle.Left;
            LeftControlContainer.Padding = new Padding(20);
            LeftControlContainer.Width = 70;
            LeftControlContainer.Controls.Add(pictureBox1);


            this.Controls.Add(TopControlContainer);
            this.Controls.Add(LeftControlContainer);
            this.Controls.Add(BottomControlContainer);


        }

        // Easy bit of code, for situations where you only wish to display a message.
        public static void Show(string text)
        {
            // The one-argument form keeps the default 300 pixel width and the icon area, and does
            // not resize to fit the text.
            dialog = new MessageDialog();
            dialog.label2.Text = text;
            AddButtons(ButtonSet.ok);
            dialog.ShowDialog();
            dialog.Dispose();
            // The beep comes only after ShowDialog returns, that is when the dialog closes, not
            // when it opens.
            MessageBeep(0);
        }

        // Easy bit of code, for situations where you only wish to display a message.
        public static void Show(string text, string title)
        {
            dialog = new MessageDialog();
            dialog.label2.Text = text;
            dialog.label1.Text = title;
            AddButtons(ButtonSet.ok);
            dialog.Size = text_frame(text);
            dialog.ShowDialog();
            dialog.Dispose();
            MessageBeep(0);
        }
        // Same as before but uses an enum to select the buttons you want.
        public static DialogResult Show(string text, string title, ButtonSet buttons)
        {
            dialog = new MessageDialog();
            dialog.label2.Text = text;
            dialog.label1.Text = title;
            // Hides the empty icon column, since this form sets no icon.
            dialog.LeftControlContainer.Hide();
            AddButtons(buttons);
            dialog.Size = text_frame(text);
            dialog.ShowDialog();
            dialog.Dispose();

            MessageBeep(0);
            return result;
        }
        // Same as above but with a enum for icons too.
        public static DialogResult Show(string text, string title, ButtonSet buttons, IconKind icon)
        {
            dialog = new MessageDialog();
            dialog.label2.Text = text;
            dialog.label1.Text = title;
            AddButtons(buttons);
            SetIcon(icon);
            dialog.Size = text_frame(text);
            dialog.ShowDialog();
            dialog.Dispose();

            MessageBeep(0);
            return result;
        }
        // Same as above but with an opening animation.
        public static DialogResult ShowAnimated(string text, string title, ButtonSet buttons, IconKind icon, AnimationKind aeAnimation)
        {
            dialog = new MessageDialog();
            dialog.label2.Text = text;
            dialog.label1.Text = title;
            // Starts at zero height; the chosen animation below then sets the real starting size.
            dialog.Height = 0;
            AddButtons(buttons);
            SetIcon(icon);

            timer1 = new Timer();
            Size size = text_frame(text);
            switch (aeAnimation)
            {
                case AnimationKind.animate_top:
                    dialog.Size = new Size(size.Width, 0);
                    // Grows the height by 17 pixels a tick, a 1 ms interval ticks about as often
                    // as the system timer allows, so a 300 pixel height takes about 18 ticks.
                    timer1.Interval = 1;
                    timer1.Tag = new SizedItem(size, aeAnimation);
                    break;
                case AnimationKind.animate_left:
                    dialog.Size = size;
                    // Fades in from fully transparent by 0.1 a tick every 20 ms, about 200 ms in
                    // all.
                    dialog.Opacity = 0;
                    timer1.Interval = 20;
                    timer1.Tag = new SizedItem(size, aeAnimation);
                    break;
                case AnimationKind.animate_shrink:
                    // Starts 100 pixels larger on each side and shrinks down to the measured size.
                    dialog.Size = new Size(size.Width + 100, size.Height + 100);
                    timer1.Tag = new SizedItem(size, aeAnimation);
                    timer1.Interval = 1;
                    break;
            }
            timer1.Tick += new EventHandler(timer1_Tick);
            // The timer is started before ShowDialog, because ShowDialog blocks until the dialog
            // closes.
            timer1.Start();
            dialog.ShowDialog();
            timer1.Dispose();
            dialog.Dispose();

            MessageBeep(0);
            return result;
        }

        private static void timer1_Tick(object sender, EventArgs e)
        {
            Timer timer1 = (Timer)sender;
            SizedItem Tag = (SizedItem)timer1.Tag;
            switch (Tag.Kind)
            {
                case AnimationKind.animate_top:
                    if (dialog.Height < Tag.Size.Height)
                    {
                        // Steps of 17 can overshoot the target height by up to 16 pixels; the
                        // timer stops on the next tick.
                        dialog.Height += 17;
                        dialog.Invalidate();
                    }
                    else
                    {
                        timer1.Stop();
                        timer1.Dispose();
                    }
                    break;
                case AnimationKind.animate_left:
                    if (dialog.Opacity < 1)
                    {
                        dialog.Opacity += .1;
                        dialog.Invalidate();
                    }
                    else
                    {
                        timer1.Stop();
                        timer1.Dispose();
                    }
                    break;

                case AnimationKind.animate_shrink:
                    // Steps of 17 can leave the size up to 16 pixels below the target; the timer
                    // stops once both are reached.
                    if (dialog.Width > Tag.Size.Width)
                    {
                        dialog.Width -= 17;
                        dialog.Invalidate();
                    }
                    if (dialog.Height > Tag.Size.Height)
                    {
                        dialog.Height -= 17;
                        dialog.Invalidate();
                    }
                    if (dialog.Width <= Tag.Size.Width && dialog.Height <= Tag.Size.Height)
                    {
                        timer1.Stop();
                        timer1.Dispose();
                    }
                    break;
            }
        }
        /// <summary>
        /// Each button set adds its buttons through the methods below; the labels they create are
        /// what decide the returned result.
        /// </summary>
        private static void AddButtons(ButtonSet buttonSet)
        {
            ButtonSet type = buttonSet;
            switch (type)
            {
                case ButtonSet.allAbortiryes:
                    dialog.AddAbort();
                    break;
                case ButtonSet.cancel:
                    dialog.AddCancel();
                    break;
                case ButtonSet.cancelOk:
                    dialog.AddNo();
                    break;

                case ButtonSet.ok:
                    dialog.AddOk();
                    break;
                case ButtonSet.noYes:
                    dialog.AddRetry();
                    break;
                case ButtonSet.allAbortiryesCancel:
                    dialog.AddYes();
                    break;
            }
            // FlowDirection is RightToLeft, so the first button added ends up on the far right.
            foreach (Button button in dialog.buttons)
            {
                button.ForeColor = Color.FromArgb(170, 170, 170);
                button.Font = new Font("Arial", 8);
                button.Padding = new Padding(3);
                button.FlatStyle = FlatStyle.Flat;
                button.Height = 30;
                
                button.FlatAppearance.BorderColor = Color.FromArgb(99, 99, 98);
                dialog.fpb1.Controls.Add(button);
            }
        }
        private static void SetIcon(IconKind iconKind)
        {
            IconKind type = iconKind;
            switch (type)
            {
                case IconKind.application:
                    dialog.pictureBox1.Image = SystemIcons.Application.ToBitmap();
                    break;
                case IconKind.exclamation:
                    dialog.pictureBox1.Image = SystemIcons.Exclamation.ToBitmap();
                    break;
                case IconKind.error:
                    dialog.pictureBox1.Image = SystemIcons.Error.ToBitmap();
                    break;
                case IconKind.information:
                    dialog.pictureBox1.Image = SystemIcons.Information.ToBitmap();
                    break;
                case IconKind.question:
                    dialog.pictureBox1.Image = SystemIcons.Question.ToBitmap();
                    break;
                case IconKind.shield:
                    dialog.pictureBox1.Image = SystemIcons.Shield.ToBitmap();
                    break;
                case IconKind.warning:
                    dialog.pictureBox1.Image = SystemIcons.Warning.ToBitmap();
                    break;
            }
        }

        /// <summary>
        /// The button text must match a case in redClick, ampersand included, or the click closes
        /// the dialog without setting a result.
        /// </summary>
        void AddAbort()
        {
            Button button = new Button();
            button.Text = "&Abort";
            button.Click += new EventHandler(redClick);

            Button button2 = new Button();
            button2.Text = "&Retry";
            button2.Click += new EventHandler(redClick);

            Button button3 = new Button();
            button3.Text = "&Ignore";
            button3.Click += new EventHandler(redClick);

            buttons.Add(button);
            buttons.Add(button2);
            buttons.Add(button3);
        }
        void AddCancel()
        {
            Button button = new Button();
            button.Text = "&Cancel";
            button.Click += new EventHandler(redClick);
            buttons.Add(button);
        }

        void AddNo()
        {
            Button button = new Button();
            button.Text = "&Ok";
            button.Click += new EventHandler(redClick);

            Button button2 = new Button();
            button2.Text = "&Cancel";
            button2.Click += new EventHandler(redClick);

            buttons.Add(button);
            buttons.Add(button2);
        }
        void AddOk()
        {
            Button button = new Button();
            button.Text = "&Ok";
            button.Click += new EventHandler(redClick);

            Button button2 = new Button();
            button2.Text = "&Cancel";
            button2.Click += new EventHandler(redClick);

            buttons.Add(button);
            buttons.Add(button2);
        }
        void AddRetry()
        {
            Button button = new Button();
            button.Text = "&Yes";
            button.Click += new EventHandler(redClick);

            Button button2 = new Button();
            button2.Text = "&No";
            button2.Click += new EventHandler(redClick);
            buttons.Add(button);
             buttons.Add(button2);
        }
        void AddYes()
        {
            Button button = new Button();
            button.Text = "&Abort";
            button.Click += new EventHandler(redClick);

            Button button2 = new Button();
            button2.Text = "&Retry";
            button2.Click += new EventHandler(redClick);

            Button button3 = new Button();
            button3.Text = "&Cancel";
            button3.Click += new EventHandler(redClick);

            buttons.Add(button);
            buttons.Add(button2);
            buttons.Add(button3);
        }

        // To catch which button you have pressed
        private static void redClick(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            switch (((Button)sender).Text)
            {
                case "&Abort":
                    result = DialogResult.Abort;
                    break;
                case "&Retry":
                    result = DialogResult.Retry;
                    break;
                case "&Ignore":
                    result = DialogResult.Ignore;
                    break;
                case "&Ok":
                    result = DialogResult.OK;
                    break;
                case "&Cancel":
                    result = DialogResult.Cancel;
                    break;
                case "&Yes":
                    result = DialogResult.Yes;
                    break;
                case "&No":
                    result = DialogResult.No;
                    break;
            }
            dialog.Close();
        }

        /// <summary>
        /// The default is 350 by 230. Text under 150 characters widens the box to the measured text
        /// width when that is above 350. Longer text keeps 350 and adds 15 pixels for each
        /// 100-character chunk plus one; 250 characters give 3 chunks, so 230 + 15 * 4 = 290.
        /// </summary>
        private static Size text_frame(string text)
        {
            // Needs the shared dialog already created, because the measuring Graphics comes from
            // it.
            Graphics g = dialog.CreateGraphics();
            int width = 350;
            int height = 230;

            SizeF textSize = g.MeasureString(text, new Font("Arial", 10));
            float textWidth = textSize.Width;
            if (text.Length < 150)
            {
                if ((int)textWidth > 350)
                {
                    width = (int)textSize.Width;
                }
            }
            else
            {
                // Splits the text into chunks of up to 100 characters of any kind, newlines
                // included, so line breaks in the text are not counted.
                string[] lines = (from Match match in Regex.Matches(text, "[\\S\\s]{1,100}")
                                    select match.Value).ToArray<string>();
                int lineCount = lines.Length + 1;

                width = 350;
                height += 15 * lineCount;
                
            }
            g.Dispose();
            return new Size(width, height);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // Adds 0x20000 to the window class style, the Win32 drop shadow flag, since the
                // borderless form has no frame of its own.
                createParams.ClassStyle |= 131072;
                return createParams;
            }
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics graphics = e.Graphics;
            // Width - 1 and Height - 1 keep the right and bottom edges of the one-pixel border
            // inside the client area.
            Rectangle Win8Border = new Rectangle(new Point(0, 0), new Size(Width - 1, Height - 1));
            Pen Win8borderPen = new Pen(Color.FromArgb(0, 151, 251));
            graphics.DrawRectangle(Win8borderPen, Win8Border);
            Win8borderPen.Dispose();
        }
    }
}
