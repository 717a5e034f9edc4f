/*
 * Shows a borderless, dark modal message box through static Show and ShowAnimated methods. Each
 * call builds a fresh instance into the static dialog field and fills it with text, buttons and an
 * optional icon. It then sizes the form from the text, runs it modally, disposes it and beeps. The
 * static helpers and the click and tick handlers all work through that one field, so they must run
 * after it is assigned, and only one dialog is tracked at a time. The answer comes back through
 * the static result field, which the click handler sets before closing the form.
 */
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
        /// The dialog being built or shown; every static helper and handler reaches the form
        /// through this field.
        /// </summary>
        static MessageDialog dialog;
        Label titleLabel;
        Label textLabel;
        /// <summary>
        /// Reset by each new dialog, so closing a dialog without a button returns None.
        /// </summary>
        static DialogResult result = DialogResult.None;
        /// <summary>
        /// Created for each ShowAnimated call; its Tag carries the target size and animation kind
        /// for the tick handler.
        /// </summary>
        static Timer animationTimer;

        /// <summary>
        /// Bound under another name so the MessageBeep wrapper below can use that name; it is only
        /// reached on Win32NT.
        /// </summary>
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
        /// <summary>
        /// The top panel holds the title and message, the bottom panel the button row, and the left
        /// panel the icon.
        /// </summary>
        Panel TopControlContainer = new Panel();
        Panel BottomControlContainer = new Panel();
        Panel LeftControlContainer = new Panel();
        PictureBox iconBox = new PictureBox();
        FlowLayoutPanel buttonPanel = new FlowLayoutPanel();
        /// <summary>
        /// Filled by the Add methods, then styled and moved into buttonPanel by AddButtons in list
        /// order.
        /// </summary>
        List<Button> buttons = new List<Button>();



        /// <summary>
        /// Builds only the layout; text, buttons, icon and final size are filled in afterwards by
        /// the static methods.
        /// </summary>
        private MessageDialog()
        {
            result = DialogResult.None;
            // With no system border, OnPaint draws a one-pixel frame, and the padding of 3 keeps
            // the child panels clear of it.
            this.FormBorderStyle = FormBorderStyle.None;
            this.BackColor = Color.FromArgb(64, 64, 64);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Padding = new Padding(3);
            // Most overloads replace this width with the result of SizeForText.
            this.Width = 300;

            titleLabel = new Label();
            titleLabel.ForeColor = Color.White;
            titleLabel.Font = new System.Drawing.Font("Arial", 16);
            titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            // Fixed at 50 pixels; the message label fills whatever the container's padding leaves
            // below it.
            titleLabel.Height = 50;

            textLabel = new Label();
            textLabel.ForeColor = Color.White;
            textLabel.Font = new System.Drawing.Font("Arial", 10);
            textLabel.Dock = System.Windows.Forms.DockStyle.Fill;

            // Right-to-left flow puts the first button in the list at the right edge, so Ok sits
            // to the right of Cancel.
            buttonPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            buttonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            TopControlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            TopControlContainer.Padding = new System.Windows.Forms.Padding(20);
            TopControlContainer.Controls.Add(textLabel);
            // With docking, the control added last is placed first, so titleLabel is added after
            // textLabel to sit on top as the title.
            TopControlContainer.Controls.Add(titleLabel);

            BottomControlContainer.Dock = System.Windows.Forms.DockStyle.Bottom;
            BottomControlContainer.Padding = new Padding(20);
            BottomControlContainer.BackColor = Color.FromArgb(37, 37, 38);
            BottomControlContainer.Height = 80;
            BottomControlContainer.Controls.Add(buttonPanel);

            iconBox.Width = 32;
            iconBox.Height = 32;
            // Placed at a fixed point inside the left panel; nothing here moves it when the dialog
            // is resized.
            iconBox.Location = new Point(30, 50);

            LeftControlContainer.Dock = System.Windows.Forms.DockStyle.Left;
            LeftControlContainer.Padding = new Padding(20);
            LeftControlContainer.Width = 70;
            LeftControlContainer.Controls.Add(iconBox);


            // Docked controls are laid out starting from the last one added, so the bottom strip
            // is claimed first, the left panel takes the left edge above it, and the top panel's
            // Fill gets the rest.
            this.Controls.Add(TopControlContainer);
            this.Controls.Add(LeftControlContainer);
            this.Controls.Add(BottomControlContainer);


        }

        // Easy bit of code, for situations where you only wish to display a message.
        public static void Show(string text)
        {
            // Skips SizeForText, so the dialog keeps the width of 300 and the form's default
            // height, and the title stays empty.
            dialog = new MessageDialog();
            dialog.textLabel.Text = text;
            AddButtons(ButtonSet.OK);
            // ShowDialog blocks until Button_Click closes the form, so the beep sounds only after
            // the dialog is gone.
            dialog.ShowDialog();
            dialog.Dispose();
            MessageBeep(0);
        }

        // Easy bit of code, for situations where you only wish to display a message.
        public static void Show(string text, string title)
        {
            // Returns nothing, so the button that was pressed is dropped; the icon area stays
            // visible but empty.
            dialog = new MessageDialog();
            dialog.textLabel.Text = text;
            dialog.titleLabel.Text = title;
            AddButtons(ButtonSet.OK);
            dialog.Size = SizeForText(text);
            dialog.ShowDialog();
            dialog.Dispose();
            MessageBeep(0);
        }
        // Same as before but uses an enum to select the buttons you want.
        public static DialogResult Show(string text, string title, ButtonSet buttons)
        {
            dialog = new MessageDialog();
            dialog.textLabel.Text = text;
            dialog.titleLabel.Text = title;
            // Hiding the left panel removes the icon area, so the message takes the full width.
            dialog.LeftControlContainer.Hide();
            AddButtons(buttons);
            dialog.Size = SizeForText(text);
            dialog.ShowDialog();
            dialog.Dispose();

            MessageBeep(0);
            return result;
        }
        // Same as above but with a enum for icons too.
        public static DialogResult Show(string text, string title, ButtonSet buttons, IconKind icon)
        {
            // Follows the same flow as the three-argument overload, but keeps the left panel and
            // fills it with the chosen icon.
            dialog = new MessageDialog();
            dialog.textLabel.Text = text;
            dialog.titleLabel.Text = title;
            AddButtons(buttons);
            SetIcon(icon);
            dialog.Size = SizeForText(text);
            dialog.ShowDialog();
            dialog.Dispose();

            MessageBeep(0);
            return result;
        }
        // Same as above but with an opening animation.
        public static DialogResult ShowAnimated(string text, string title, ButtonSet buttons, IconKind icon, AnimationKind animation)
        {
            dialog = new MessageDialog();
            dialog.textLabel.Text = text;
            dialog.titleLabel.Text = title;
            // Each animation case below overwrites this; an AnimationKind with no case keeps a
            // height of 0 and leaves the timer's Tag unset.
            dialog.Height = 0;
            AddButtons(buttons);
            SetIcon(icon);

            animationTimer = new Timer();
            Size size = SizeForText(text);
            switch (animation)
            {
                case AnimationKind.DropDown:
                    // Starts with no height and grows 17 pixels per tick. Growth stops only once
                    // the height is at least the target, so a 230-pixel target takes 14 ticks and
                    // ends at 238.
                    dialog.Size = new Size(size.Width, 0);
                    animationTimer.Interval = 1;
                    animationTimer.Tag = new SizedItem(size, animation);
                    break;
                case AnimationKind.Fade:
                    dialog.Size = size;
                    // Starts fully transparent; at 0.1 per 20 ms tick, opacity reaches 1 after
                    // about ten ticks.
                    dialog.Opacity = 0;
                    animationTimer.Interval = 20;
                    animationTimer.Tag = new SizedItem(size, animation);
                    break;
                case AnimationKind.Shrink:
                    // Starts 100 pixels larger each way; six 17-pixel steps take 102 off, ending 2
                    // pixels under the measured size.
                    dialog.Size = new Size(size.Width + 100, size.Height + 100);
                    animationTimer.Tag = new SizedItem(size, animation);
                    animationTimer.Interval = 1;
                    break;
            }
            // The timer's ticks are handled on the UI thread, inside the modal loop that
            // ShowDialog runs.
            animationTimer.Tick += new EventHandler(AnimationTimer_Tick);
            animationTimer.Start();
            dialog.ShowDialog();
            // Disposed here as well, for when the dialog closed before the animation finished and
            // the tick handler never stopped the timer.
            animationTimer.Dispose();
            dialog.Dispose();

            MessageBeep(0);
            return result;
        }

        /// <summary>
        /// On each tick, moves the static dialog one step toward the target stored in the timer's
        /// Tag, then stops and disposes the timer once the target is met.
        /// </summary>
        private static void AnimationTimer_Tick(object sender, EventArgs e)
        {
            Timer timer = (Timer)sender;
            SizedItem sizedItem = (SizedItem)timer.Tag;
            switch (sizedItem.Kind)
            {
                case AnimationKind.DropDown:
                    if (dialog.Height < sizedItem.Size.Height)
                    {
                        dialog.Height += 17;
                        // Invalidate forces a repaint, so OnPaint redraws the border at the new
                        // size.
                        dialog.Invalidate();
                    }
                    else
                    {
                        timer.Stop();
                        timer.Dispose();
                    }
                    break;
                case AnimationKind.Fade:
                    if (dialog.Opacity < 1)
                    {
                        dialog.Opacity += .1;
                        dialog.Invalidate();
                    }
                    else
                    {
                        timer.Stop();
                        timer.Dispose();
                    }
                    break;

                case AnimationKind.Shrink:
                    // Steps of 17 can leave the size up to 16 pixels below the target; the timer
                    // stops once both are reached.
                    if (dialog.Width > sizedItem.Size.Width)
                    {
                        dialog.Width -= 17;
                        dialog.Invalidate();
                    }
                    if (dialog.Height > sizedItem.Size.Height)
                    {
                        dialog.Height -= 17;
                        dialog.Invalidate();
                    }
                    if (dialog.Width <= sizedItem.Size.Width && dialog.Height <= sizedItem.Size.Height)
                    {
                        timer.Stop();
                        timer.Dispose();
                    }
                    break;
            }
        }
        /// <summary>
        /// Lets the matching Add method fill the button list, then gives every button the same
        /// flat, dark styling before adding it to the flow panel.
        /// </summary>
        private static void AddButtons(ButtonSet buttonSet)
        {
            // A ButtonSet with no case adds no buttons, so the dialog shows none.
            switch (buttonSet)
            {
                case ButtonSet.AbortRetryIgnore:
                    dialog.AddAbortRetryIgnore();
                    break;
                case ButtonSet.Cancel:
                    dialog.AddCancel();
                    break;
                case ButtonSet.CancelOK:
                    dialog.AddOkCancel();
                    break;

                case ButtonSet.OK:
                    dialog.AddOkCancel();
                    break;
                case ButtonSet.YesNo:
                    dialog.AddYesNo();
                    break;
                case ButtonSet.AbortRetryCancel:
                    dialog.AddAbortRetryCancel();
                    break;
            }
            foreach (Button button in dialog.buttons)
            {
                button.ForeColor = Color.FromArgb(170, 170, 170);
                button.Font = new Font("Arial", 8);
                button.Padding = new Padding(3);
                button.FlatStyle = FlatStyle.Flat;
                button.Height = 30;
                
                button.FlatAppearance.BorderColor = Color.FromArgb(99, 99, 98);
                dialog.buttonPanel.Controls.Add(button);
            }
        }
        /// <summary>
        /// Loads a new bitmap of the matching system icon into iconBox; an IconKind with no case
        /// leaves the box empty.
        /// </summary>
        private static void SetIcon(IconKind iconKind)
        {
            switch (iconKind)
            {
                case IconKind.Application:
                    dialog.iconBox.Image = SystemIcons.Application.ToBitmap();
                    break;
                case IconKind.Exclamation:
                    dialog.iconBox.Image = SystemIcons.Exclamation.ToBitmap();
                    break;
                case IconKind.Error:
                    dialog.iconBox.Image = SystemIcons.Error.ToBitmap();
                    break;
                case IconKind.Information:
                    dialog.iconBox.Image = SystemIcons.Information.ToBitmap();
                    break;
                case IconKind.Question:
                    dialog.iconBox.Image = SystemIcons.Question.ToBitmap();
                    break;
                case IconKind.Shield:
                    dialog.iconBox.Image = SystemIcons.Shield.ToBitmap();
                    break;
                case IconKind.Warning:
                    dialog.iconBox.Image = SystemIcons.Warning.ToBitmap();
                    break;
            }
        }

        /// <summary>
        /// The button text must match a case in Button_Click, ampersand included, or the click closes
        /// the dialog without setting a result.
        /// </summary>
        void AddAbortRetryIgnore()
        {
            Button button = new Button();
            button.Text = "&Abort";
            button.Click += new EventHandler(Button_Click);

            Button button2 = new Button();
            button2.Text = "&Retry";
            button2.Click += new EventHandler(Button_Click);

            Button button3 = new Button();
            button3.Text = "&Ignore";
            button3.Click += new EventHandler(Button_Click);

            buttons.Add(button);
            buttons.Add(button2);
            buttons.Add(button3);
        }
        void AddCancel()
        {
            Button button = new Button();
            button.Text = "&Cancel";
            button.Click += new EventHandler(Button_Click);
            buttons.Add(button);
        }

        void AddOkCancel()
        {
            Button button = new Button();
            button.Text = "&Ok";
            button.Click += new EventHandler(Button_Click);

            Button button2 = new Button();
            button2.Text = "&Cancel";
            button2.Click += new EventHandler(Button_Click);

            buttons.Add(button);
            buttons.Add(button2);
        }
        void AddYesNo()
        {
            Button button = new Button();
            button.Text = "&Yes";
            button.Click += new EventHandler(Button_Click);

            Button button2 = new Button();
            button2.Text = "&No";
            button2.Click += new EventHandler(Button_Click);
            buttons.Add(button);
             buttons.Add(button2);
        }
        void AddAbortRetryCancel()
        {
            Button button = new Button();
            button.Text = "&Abort";
            button.Click += new EventHandler(Button_Click);

            Button button2 = new Button();
            button2.Text = "&Retry";
            button2.Click += new EventHandler(Button_Click);

            Button button3 = new Button();
            button3.Text = "&Cancel";
            button3.Click += new EventHandler(Button_Click);

            buttons.Add(button);
            buttons.Add(button2);
            buttons.Add(button3);
        }

        // To catch which button you have pressed
        private static void Button_Click(object sender, EventArgs e)
        {
            // Compares the whole caption, so changing its letters or its ampersand stops it from
            // mapping to a result.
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
            // Close ends the ShowDialog call in the Show method, which then returns this static
            // result rather than the form's own DialogResult.
            dialog.Close();
        }

        /// <summary>
        /// Starts from 350 by 230 pixels. Under 150 characters, only the width can grow, to the
        /// measured single-line width when that exceeds 350. From 150 characters on, the width
        /// stays 350 and the height gains 15 pixels per line, counting one line per 100 characters
        /// plus one.
        /// </summary>
        private static Size SizeForText(string text)
        {
            // Needs dialog already assigned, since the graphics object comes from that form.
            Graphics g = dialog.CreateGraphics();
            int width = 350;
            int height = 230;

            SizeF textSize = g.MeasureString(text, new Font("Arial", 10));
            float textWidth = textSize.Width;
            if (text.Length < 150)
            {
                // A 120-character message that measures 700 pixels gives a size of 700 by 230.
                if ((int)textWidth > 350)
                {
                    width = (int)textSize.Width;
                }
            }
            else
            {
                // The pattern matches any character, newlines included, so the text is cut into
                // pieces of at most 100 characters; 250 characters give 3 pieces, 4 lines and a
                // height of 290.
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
                // Adds one bit to the window class style; it applies only when the window handle
                // is created.
                createParams.ClassStyle |= 131072;
                return createParams;
            }
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics graphics = e.Graphics;
            // Width - 1 and Height - 1 keep the right and bottom edges of the one-pixel outline
            // inside the form.
            Rectangle border = new Rectangle(new Point(0, 0), new Size(Width - 1, Height - 1));
            Pen borderPen = new Pen(Color.FromArgb(0, 151, 251));
            graphics.DrawRectangle(borderPen, border);
            borderPen.Dispose();
        }
    }
}
