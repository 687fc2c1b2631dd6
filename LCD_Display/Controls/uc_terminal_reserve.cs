/*
 * Shows the result of a terminal reservation request. SetInfo stores an error code, message and
 * minutes, and picks the message font. On success (code 0), Bind sets MainForm.IsTerminalReserved
 * and the message stays up with no countdown. On failure, SetInfo sets a 4000 ms countdown, and
 * SetControls starts a one-second timer whose ticks call RefreshTime, which returns to the main
 * screen when the countdown ends. SetInfo must run before Bind and SetControls, since both read
 * the values it stores.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LCD_Display.Controls;

namespace LCD_Display.Controls {
    public class uc_terminal_reserve : uc_body {
        private string m_message_data;
        private int m_minutes_time_left;
        private Timer m_terminal_reserve_timer;
        private int m_error_code;
        /// <summary>
        /// Countdown in milliseconds; only SetInfo makes it positive and RefreshTime lowers it.
        /// </summary>
        private long m_miliseconds_time_left;
        private System.Windows.Forms.Panel pnl_buttons;
        private uc_label uc_label_time_left;
        private uc_label uc_label_message;

        public string MessageData { get { return m_message_data; } set { m_message_data = value; } }
        public int MinutesTimeLeft { get { return m_minutes_time_left; } set { m_minutes_time_left = value; } }
        public Timer TerminalReserveTimer { get { return m_terminal_reserve_timer; } set { m_terminal_reserve_timer = value; } }
        public int ErrorCode { get { return m_error_code; } set { m_error_code = value; } }
        public long MilisecondsTimeLeft { get { return m_miliseconds_time_left; } set { m_miliseconds_time_left = value; } }

        public uc_terminal_reserve() {
            this.InitializeComponent();
            InitParams();
            // The new timer stays stopped until SetControls finds a positive countdown.
            InitTimer();
        }

        /// <summary>
        /// Clears the reserved flag first; Bind sets it again only when CodeError is 0.
        /// </summary>
        public void SetInfo(int CodeError, string MessageDataParam, int MinutesTimeLeftParam) {
            MainForm.IsTerminalReserved = false;
            ErrorCode = CodeError;
            MessageData = MessageDataParam;
            MinutesTimeLeft = MinutesTimeLeftParam;
            if (ErrorCode != 0) {
                // Failure path only: RefreshTime subtracts 1000 per one-second tick, so 4000
                // returns to the main screen after four ticks, about four seconds.
                MilisecondsTimeLeft = 4 * 1000;
                uc_label_message.Text_Font = new Font(uc_label_message.Font.Name, 20, FontStyle.Bold);
            } else {
                // Restores the designer's 27.75 pt size, so a 20 pt font left by an earlier
                // failure does not carry over to a success.
                uc_label_message.Text_Font = new Font(uc_label_message.Font.Name, 27.75f, FontStyle.Bold);
            }
        }

        private void RefreshTime() {
            try {
                // From 4000 the value steps 3000, 2000, 1000, 0, and the screen leaves on that
                // fourth tick.
                MilisecondsTimeLeft -= 1000;
                // Leaves only when no reservation is held and the countdown has run out, so a
                // reserved terminal stays on this screen.
                if (!MainForm.IsTerminalReserved && MilisecondsTimeLeft <= 0) {
                    InitParams();
                    // A new stopped timer replaces the spent one, ready for the next countdown.
                    InitTimer();
                    // State is reset before leaving, so the next showing starts from error code
                    // -99 with no countdown.
                    MainForm.BindContainer(TYPE_BODY.MAIN);
                }
            } catch (Exception e) {
                // An exception here leaves the timer running, so the next tick tries again.
                Log.Add(e);
            }
        }

        private void InitTimer() {
            try {
                // Stops and disposes the previous timer so it can no longer raise Tick alongside
                // the new one.
                UnbindTerminalReserveTimer();
                this.TerminalReserveTimer = new Timer();
                // Matches the 1000 that RefreshTime subtracts per tick.
                this.TerminalReserveTimer.Interval = 1000;
                // Removing before adding keeps the handler subscribed at most once.
                this.TerminalReserveTimer.Tick -= new System.EventHandler(this.TerminalReserveTimer_Tick);
                this.TerminalReserveTimer.Tick += new System.EventHandler(this.TerminalReserveTimer_Tick);
            } catch (Exception e) {
                Log.Add(e);
            }
        }

        private void UnbindTerminalReserveTimer() {
            try {
                // Null on the first call, made from the constructor.
                if (this.TerminalReserveTimer != null) {
                    this.TerminalReserveTimer.Stop();
                    this.TerminalReserveTimer.Dispose();
                }
            } catch (Exception e) {
                Log.Add(e);
            }
        }

        private void InitParams() {
            // Guarded because the constructor also calls this.
            if (MainForm != null) {
                MainForm.IsTerminalReserved = false;
            }
            MinutesTimeLeft = 0;
            MilisecondsTimeLeft = 0;
            // -99 keeps Bind from marking the terminal reserved until SetInfo supplies 0.
            ErrorCode = -99;
        }

        internal override void Bind() {
            base.Bind();
            // MainForm can be null if Bind runs before the control is attached to the form.
            if (MainForm != null && ErrorCode == 0) {
                MainForm.IsTerminalReserved = true;
            }
        }

        internal override void SetControls() {
            // Marshals to the UI thread and returns, so the label and timer work runs there only
            // once.
            if (this.InvokeRequired) {
                this.BeginInvoke((MethodInvoker)delegate() {
                    this.SetControls();
                });
                return;
            }
            base.SetControls();
            try {
                uc_label_message.Text_Literal = this.MessageData;
                // The time-left label is also hidden by the designer, so it never shows a value.
                uc_label_time_left.Text_Literal = string.Empty;
                MainForm.HideMenuButtons();
                // Only a failure sets a positive countdown, so on success the timer is not
                // started.
                if (this.MilisecondsTimeLeft > 0) {
                    this.TerminalReserveTimer.Start();
                }
            } catch (Exception e) {
                Log.Add(e);
            }
        }

        /// <summary>
        /// A Windows Forms Timer raises Tick on the UI thread, so RefreshTime can switch containers
        /// without marshalling.
        /// </summary>
        private void TerminalReserveTimer_Tick(object sender, EventArgs e) {
            this.RefreshTime();
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the message label inside pnl_buttons, which sits inside pnl_container with the
        /// hidden time-left label below it.
        /// </summary>
        private void InitializeComponent() {
            this.pnl_buttons = new System.Windows.Forms.Panel();
            this.uc_label_time_left = new LCD_Display.Controls.uc_label();
            this.uc_label_message = new LCD_Display.Controls.uc_label();
            this.pnl_container.SuspendLayout();
            this.pnl_buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_container
            // 
            this.pnl_container.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(16)))), ((int)(((byte)(0)))));
            this.pnl_container.Controls.Add(this.uc_label_time_left);
            this.pnl_container.Controls.Add(this.pnl_buttons);
            // 
            // pnl_buttons
            // 
            this.pnl_buttons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(19)))), ((int)(((byte)(0)))));
            this.pnl_buttons.Controls.Add(this.uc_label_message);
            this.pnl_buttons.Location = new System.Drawing.Point(43, 60);
            this.pnl_buttons.Name = "pnl_buttons";
            this.pnl_buttons.Size = new System.Drawing.Size(508, 139);
            this.pnl_buttons.TabIndex = 4;
            // 
            // uc_label_time_left
            // 
            this.uc_label_time_left.Background_Color = System.Drawing.Color.Transparent;
            this.uc_label_time_left.Background_Color_MouseDown = System.Drawing.Color.Empty;
            this.uc_label_time_left.Background_Image = null;
            this.uc_label_time_left.Background_Image_Disabled = null;
            this.uc_label_time_left.Background_Image_MouseDown = null;
            this.uc_label_time_left.Border_Color = System.Drawing.Color.Empty;
            this.uc_label_time_left.Border_Width = 0;
            this.uc_label_time_left.Control_Position = new System.Drawing.Point(51, 207);
            this.uc_label_time_left.Control_Style = LCD_Display.TYPE_BUTTON_SIZE_STYLE.Medium;
            this.uc_label_time_left.Control_StyleImage = LCD_Display.TYPE_IMAGE_STYLE.LEFT_LEFT;
            this.uc_label_time_left.Icon = null;
            this.uc_label_time_left.Image_Align = System.Windows.Forms.DockStyle.Left;
            this.uc_label_time_left.Image_Location = System.Windows.Forms.DockStyle.Left;
            this.uc_label_time_left.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.uc_label_time_left.Image_Width = 0;
            this.uc_label_time_left.InitialIconSize = new System.Drawing.Size(0, 0);
            this.uc_label_time_left.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
            this.uc_label_time_left.IsEnabled = true;
            this.uc_label_time_left.IsLabel = true;
            this.uc_label_time_left.IsSelectable = false;
            this.uc_label_time_left.Location = new System.Drawing.Point(51, 207);
            this.uc_label_time_left.Margin = new System.Windows.Forms.Padding(8);
            this.uc_label_time_left.Name = "uc_label_time_left";
            this.uc_label_time_left.Size = new System.Drawing.Size(488, 31);
            this.uc_label_time_left.TabIndex = 4;
            this.uc_label_time_left.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.uc_label_time_left.Text_Color = System.Drawing.Color.White;
            this.uc_label_time_left.Text_Font = new System.Drawing.Font("MyriadProRegular", 20F);
            this.uc_label_time_left.Text_Literal = "xTextTimerLeft (deprecated)";
            this.uc_label_time_left.Text_Location = System.Windows.Forms.DockStyle.Right;
            this.uc_label_time_left.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.uc_label_time_left.Text_Tag = null;
            this.uc_label_time_left.Text_Width = 488;
            this.uc_label_time_left.Total_Height = 31;
            this.uc_label_time_left.Total_Width = 488;
            this.uc_label_time_left.Visible = false;
            // 
            // uc_label_message
            // 
            this.uc_label_message.Background_Color = System.Drawing.Color.Transparent;
            this.uc_label_message.Background_Color_MouseDown = System.Drawing.Color.Empty;
            this.uc_label_message.Background_Image = null;
            this.uc_label_message.Background_Image_Disabled = null;
            this.uc_label_message.Background_Image_MouseDown = null;
            this.uc_label_message.Border_Color = System.Drawing.Color.Empty;
            this.uc_label_message.Border_Width = 0;
            this.uc_label_message.Control_Position = new System.Drawing.Point(8, 8);
            this.uc_label_message.Control_Style = LCD_Display.TYPE_BUTTON_SIZE_STYLE.Medium;
            this.uc_label_message.Control_StyleImage = LCD_Display.TYPE_IMAGE_STYLE.LEFT_LEFT;
            this.uc_label_message.Icon = null;
            this.uc_label_message.Image_Align = System.Windows.Forms.DockStyle.Left;
            this.uc_label_message.Image_Location = System.Windows.Forms.DockStyle.Left;
            this.uc_label_message.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.uc_label_message.Image_Width = 0;
            this.uc_label_message.InitialIconSize = new System.Drawing.Size(0, 0);
            this.uc_label_message.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
            this.uc_label_message.IsEnabled = true;
            this.uc_label_message.IsLabel = true;
            this.uc_label_message.IsSelectable = false;
            this.uc_label_message.Location = new System.Drawing.Point(8, 8);
            this.uc_label_message.Margin = new System.Windows.Forms.Padding(8);
            this.uc_label_message.Name = "uc_label_message";
            this.uc_label_message.Size = new System.Drawing.Size(488, 123);
            this.uc_label_message.TabIndex = 3;
            this.uc_label_message.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
            this.uc_label_message.Text_Color = System.Drawing.Color.White;
            this.uc_label_message.Text_Font = new System.Drawing.Font("MyriadProRegular", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uc_label_message.Text_Literal = "xTextMessage";
            this.uc_label_message.Text_Location = System.Windows.Forms.DockStyle.Right;
            this.uc_label_message.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.uc_label_message.Text_Tag = null;
            this.uc_label_message.Text_Width = 488;
            this.uc_label_message.Total_Height = 123;
            this.uc_label_message.Total_Width = 488;
            // 
            // uc_terminal_reserve
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "uc_terminal_reserve";
            this.pnl_container.ResumeLayout(false);
            this.pnl_buttons.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
