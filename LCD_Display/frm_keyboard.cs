/*
 * Shows a borderless on-screen keyboard form that passes typed characters to its LCD object and
 * tracks operator card state. The constructor builds the designer controls, places the form,
 * starts an inactivity timer and applies the configured scaling ratios. Key presses from the form,
 * the keyboard control and the message panel all reach one handler: Escape goes to
 * LCD.LogoutManagement and any other character to LCD.KeyHandler. Every 2 seconds a timer tick
 * checks LastActivity, and after 30 seconds without activity it raises the window and resets the
 * timestamp.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LCD.Types;
using LCD_Display.Controls;
using System.Diagnostics;

namespace LCD_Display
{
  public class frm_keyboard : Form
  {
    #region Global Variables

    /// <summary>
    /// The tick period and the idle limit are both in milliseconds.
    /// </summary>
    private const Int32 AUTO_LOGOUT_INTERVAL = 2000;
    private const Int32 MAX_TIME_WITHOUT_USER_ACTIVITY = 30000;

    private LCD m_lcd;
    /// <summary>
    /// Holds the mode left by the last OperatorLogin call, which decides the next call's button
    /// handling.
    /// </summary>
    private TYPE_CARD m_type_card_mode;
    private DateTime m_last_activity;
    private Timer m_auto_logout_timer;
    private ScaleForm m_scale_form;

    public LCD LCD
    {
      get { return m_lcd; }
      set { m_lcd = value; }
    }
    public TYPE_CARD TypeCardMode
    {
      get { return m_type_card_mode; }
      set { m_type_card_mode = value; }
    }
    public Timer AutoLogoutTimer
    {
      get
      {
        // The timer is created on first read, and creation also stamps LastActivity, so the idle
        // count starts from that moment.
        if (m_auto_logout_timer == null)
        {
          m_auto_logout_timer = new Timer();
          m_auto_logout_timer.Interval = AUTO_LOGOUT_INTERVAL;
          m_auto_logout_timer.Tick += new EventHandler(AutoLogoutTimer_Tick);
          UpdateLastActivity();
        }

        return m_auto_logout_timer;
      }
      set
      {
        m_auto_logout_timer = value;
      }
    }
    public DateTime LastActivity
    {
      get { return m_last_activity; }
      set { m_last_activity = value; }
    }
    #endregion

    public frm_keyboard()
    {
      InitializeComponent();

      InitializeControls();

      // Under a debugger the window gets a tool border and a taskbar entry; otherwise it keeps the
      // designer's borderless, taskbar-free setup.
      if (Debugger.IsAttached)
      {
        this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
        this.ShowInTaskbar = true;
      }

      SetResolution();
    }

    #region "Controls Aux Methods"

    internal void OperatorLogin(int Status, TYPE_CARD TypeCard)
    {
      // The mode from before this call is kept: on Status 1 the buttons change only if the
      // previous mode was a cashier or technician card.
      TYPE_CARD _type_card = TypeCardMode;

      try
      {
        TypeCardMode = TypeCard;

        if (Status == 1)
        {
          if (_type_card == TYPE_CARD.CASHIER_CARD || _type_card == TYPE_CARD.TECHNICIAN_CARD)
          {
            this.KeyBoard.HideOperatorButtons(false);
          }
        }
        else
        {
          // For any other status, a pending cashier or technician mode leaves the buttons
          // untouched, but the mode is still reset to NONE on both the form and the LCD.
          if (TypeCardMode != TYPE_CARD.CASHIER_CARD_PENDING && TypeCardMode != TYPE_CARD.TECHNICIAN_CARD_PENDING)
          {
            this.KeyBoard.HideOperatorButtons(false);
          }
          TypeCardMode = TYPE_CARD.NONE;
          LCD.CardType = TYPE_CARD.NONE;

          LCD.InitializeTimeToAskCardStatus();
        }

      }
      catch (Exception _ex)
      {
        // Exceptions are logged, not rethrown, so TypeCardMode may already hold the new value.
        Log.Add(_ex);
      }
    }


    private void InitializeControls()
    {
      SetFormLocation();

      // This first read of AutoLogoutTimer creates the timer, wires its tick and sets the first
      // activity time.
      AutoLogoutTimer.Start();

      btn_reload.SetPropertyValue("Text_Literal", Resource.GetString("KEYBOARD_RELOAD"));
    }
    #endregion // "Controls Aux Methods"

    #region "Events"

    private void frm_keyboard_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        // The form previews every key (KeyPreview): marked handled here, it is not raised again
        // by the child control that has the focus.
        e.Handled = true;
        // Character 27 is Escape.
        if (e.KeyChar == (char)27)
        {
          this.LCD.LogoutManagement();
        }
        else
        {
          this.LCD.KeyHandler((int)e.KeyChar);
        }
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    }

    private void btn_reload_Click_Button(object sender, EventArgs e)
    {
      CloseKeyBoard();
    }

    private void AutoLogoutTimer_Tick(object sender, EventArgs e)
    {
      // Example: last activity at 10:00:00 with 2-second ticks; the first tick after 10:00:30
      // passes, and the reset pushes the next raise at least 30 seconds later.
      if (LastActivity.AddMilliseconds(MAX_TIME_WITHOUT_USER_ACTIVITY) < DateTime.Now)
      {
        this.BringToFront();
        this.Focus();
        this.Activate();
        UpdateLastActivity();
      }
    }
    #endregion // "Events"

    #region "Aux Methods"

    public void UpdateLastActivity()
    {
      LastActivity = DateTime.Now;
    }

    internal void SetResolution()
    {
      try
      {
        // The ratios start at 1 so that ScaleFont and ScaleImage leave sizes unchanged when no
        // ratio is configured or the lookup throws.
        WidthRatio      = 1f;
        HeightRatio     = 1f; 
        
        float ratio_w = 1f; 
        float ratio_h = 1f;

        if (Functions.SetRatioValues(this, LCD.Config, out ratio_w, out ratio_h))
        {
          WidthRatio      = ratio_w;
          HeightRatio     = ratio_h;

          // The form's controls are scaled only when SetRatioValues returns true.
          this.ScaleForm.Scale(this, WidthRatio, HeightRatio);
        }
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    }
    internal void CloseKeyBoard()
    {
      this.Close();
    }

    internal void SetFormLocation()
    {
      this.StartPosition = FormStartPosition.Manual;

      // The form may be created before its LCD is set; it then has no configured location.
      // When no configured location is applied and no debugger is attached, the form moves up by
      // the top panel's height so that panel sits off-screen. With the designer height of 20, the
      // form lands at (0, -20).
      if (!Functions.SetLocation(this, this.LCD != null ? this.LCD.Config : null))
      {
        if (!Debugger.IsAttached)
        {
          this.Location = new Point(0, -this.pnl_top.Height);
        }
        else
        {
          this.Location = new Point(0, 0);
        }
      }
    }

    #endregion    // "Aux Methods"

    #region "Properties"

    internal Single HeightRatio
    {
      get;
      set;
    }
    internal Single WidthRatio
    {
      get;
      set;
    }

    /// <summary>
    /// Uses the ratios stored by SetResolution, which are 1 if none were applied.
    /// </summary>
    internal Font ScaleFont(Font Font)
    {
      return this.ScaleForm.ResizeFont(Font, this.WidthRatio, this.HeightRatio);
    }
    internal Image ScaleImage(Image Image)
    {
      return this.ScaleForm.ResizeImage(Image, this.WidthRatio, this.HeightRatio);
    }

    public ScaleForm ScaleForm
    {
      get 
      {
        // The scaler is created on first use.
        if (this.m_scale_form == null)
        {
          m_scale_form = new ScaleForm();
        }

        return this.m_scale_form; 
      }
      set { this.m_scale_form = value; }
    }

    #endregion // "Properties"

    #region " Windows Form Designer generated code "

    private System.ComponentModel.IContainer components = null;

    public System.Windows.Forms.Panel pnl_top;
    public System.Windows.Forms.Panel pnl_content;
    internal LCD_Display.Controls.uc_message pnl_msg;
    public System.Windows.Forms.Panel pnl_bot;
    public LCD_Display.Controls.uc_keyboard KeyBoard;
    public System.Windows.Forms.Panel pnl_right;
    public LCD_Display.Controls.uc_button btn_reload;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      // The auto-logout timer is not in components, so it is disposed here explicitly.
      if (disposing && (m_auto_logout_timer != null))
      {
        m_auto_logout_timer.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out an 800x296 client area: 20-pixel top and bottom panels around a 256-pixel content
    /// panel, which holds the keyboard, a hidden message panel and a right-hand reload button.
    /// KeyPreview and the child KeyPress handlers route keys into frm_keyboard_KeyPress.
    /// </summary>
    private void InitializeComponent()
    {
      this.pnl_top = new System.Windows.Forms.Panel();
      this.pnl_content = new System.Windows.Forms.Panel();
      this.pnl_right = new System.Windows.Forms.Panel();
      this.btn_reload = new LCD_Display.Controls.uc_button();
      this.KeyBoard = new LCD_Display.Controls.uc_keyboard();
      this.pnl_msg = new LCD_Display.Controls.uc_message();
      this.pnl_bot = new System.Windows.Forms.Panel();
      this.pnl_content.SuspendLayout();
      this.pnl_right.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnl_top
      // 
      this.pnl_top.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnl_top.Location = new System.Drawing.Point(0, 0);
      this.pnl_top.Name = "pnl_top";
      this.pnl_top.Size = new System.Drawing.Size(800, 20);
      this.pnl_top.TabIndex = 3;
      // 
      // pnl_content
      // 
      this.pnl_content.BackgroundImage = global::LCD_Display.Properties.Resources.Background;
      this.pnl_content.Controls.Add(this.pnl_right);
      this.pnl_content.Controls.Add(this.KeyBoard);
      this.pnl_content.Controls.Add(this.pnl_msg);
      this.pnl_content.Location = new System.Drawing.Point(0, 20);
      this.pnl_content.Name = "pnl_content";
      this.pnl_content.Size = new System.Drawing.Size(800, 256);
      this.pnl_content.TabIndex = 2;
      // 
      // pnl_right
      // 
      this.pnl_right.BackColor = System.Drawing.Color.Transparent;
      this.pnl_right.Controls.Add(this.btn_reload);
      this.pnl_right.Dock = System.Windows.Forms.DockStyle.Right;
      this.pnl_right.Location = new System.Drawing.Point(600, 0);
      this.pnl_right.Name = "pnl_right";
      this.pnl_right.Size = new System.Drawing.Size(200, 256);
      this.pnl_right.TabIndex = 2;
      // 
      // btn_reload
      // 
      this.btn_reload.Background_Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(73)))), ((int)(((byte)(11)))));
      this.btn_reload.Background_Color_MouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(209)))), ((int)(((byte)(194)))));
      this.btn_reload.Background_Image = null;
      this.btn_reload.Background_Image_Disabled = null;
      this.btn_reload.Background_Image_MouseDown = null;
      this.btn_reload.Border_Color = System.Drawing.Color.Empty;
      this.btn_reload.Border_Width = 0;
      this.btn_reload.Control_Position = new System.Drawing.Point(30, 199);
      this.btn_reload.Control_Style = LCD_Display.TYPE_BUTTON_SIZE_STYLE.Small;
      this.btn_reload.Control_StyleImage = LCD_Display.TYPE_IMAGE_STYLE.NONE;
      this.btn_reload.Font = new System.Drawing.Font("MyriadProRegular", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_reload.ForeColor = System.Drawing.Color.White;
      this.btn_reload.Icon = null;
      this.btn_reload.Image_Align = System.Windows.Forms.DockStyle.Left;
      this.btn_reload.Image_Location = System.Windows.Forms.DockStyle.None;
      this.btn_reload.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.btn_reload.Image_Width = 55;
      this.btn_reload.InitialIconSize = new System.Drawing.Size(0, 0);
      this.btn_reload.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
      this.btn_reload.IsEnabled = true;
      this.btn_reload.IsLabel = false;
      this.btn_reload.IsSelectable = false;
      this.btn_reload.Location = new System.Drawing.Point(30, 199);
      this.btn_reload.Margin = new System.Windows.Forms.Padding(8);
      this.btn_reload.Name = "btn_reload";
      this.btn_reload.Size = new System.Drawing.Size(140, 46);
      this.btn_reload.TabIndex = 1;
      this.btn_reload.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      this.btn_reload.Text_Color = System.Drawing.Color.White;
      this.btn_reload.Text_Font = new System.Drawing.Font("MyriadProRegular", 20F);
      this.btn_reload.Text_Literal = "xReload";
      this.btn_reload.Text_Location = System.Windows.Forms.DockStyle.Fill;
      this.btn_reload.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.btn_reload.Text_Tag = null;
      this.btn_reload.Text_Width = 140;
      this.btn_reload.Total_Height = 46;
      this.btn_reload.Total_Width = 140;
      this.btn_reload.Click_Button += new System.EventHandler(this.btn_reload_Click_Button);
      // 
      // KeyBoard
      // 
      this.KeyBoard.AutoSize = true;
      this.KeyBoard.BackColor = System.Drawing.Color.Transparent;
      this.KeyBoard.Dock = System.Windows.Forms.DockStyle.Left;
      this.KeyBoard.Location = new System.Drawing.Point(0, 0);
      this.KeyBoard.Name = "KeyBoard";
      this.KeyBoard.Size = new System.Drawing.Size(0, 256);
      this.KeyBoard.TabIndex = 1;
      this.KeyBoard.TabStop = false;
      this.KeyBoard.Type = TYPE_BODY.MAIN;
      this.KeyBoard.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frm_keyboard_KeyPress);
      // 
      // pnl_msg
      // 
      this.pnl_msg.AutoCloseMessage = null;
      this.pnl_msg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
      this.pnl_msg.CurrentTypeMessage = TYPE_LCD_MESSAGE.UNKNOWN;
      this.pnl_msg.IdNLS = null;
      this.pnl_msg.IncomingInsertCardMessage = false;
      this.pnl_msg.IncomingMessage = false;
      this.pnl_msg.IsNLS = false;
      this.pnl_msg.Location = new System.Drawing.Point(0, 0);
      this.pnl_msg.MaxTimeToShow = 0;
      this.pnl_msg.Message = null;
      this.pnl_msg.MinTimeShowed = false;
      this.pnl_msg.MinTimeTimer = null;
      this.pnl_msg.MinTimeToShow = 0;
      this.pnl_msg.Name = "pnl_msg";
      this.pnl_msg.Size = new System.Drawing.Size(800, 256);
      this.pnl_msg.Source = MESSAGE_SOURCE.NONE;
      this.pnl_msg.TabIndex = 0;
      this.pnl_msg.TypeMessage = TYPE_LCD_MESSAGE.NONE;
      this.pnl_msg.TypeMessageStyle = TYPE_MESSAGE_STYLE.NORMAL;
      this.pnl_msg.Visible = false;
      this.pnl_msg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frm_keyboard_KeyPress);
      // 
      // pnl_bot
      // 
      this.pnl_bot.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnl_bot.Location = new System.Drawing.Point(0, 276);
      this.pnl_bot.Name = "pnl_bot";
      this.pnl_bot.Size = new System.Drawing.Size(800, 20);
      this.pnl_bot.TabIndex = 1;
      // 
      // frm_keyboard
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(800, 296);
      this.Controls.Add(this.pnl_top);
      this.Controls.Add(this.pnl_content);
      this.Controls.Add(this.pnl_bot);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.KeyPreview = true;
      this.Name = "frm_keyboard";
      this.ShowInTaskbar = false;
      this.Text = "frm_keyboard";
      this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frm_keyboard_KeyPress);
      this.pnl_content.ResumeLayout(false);
      this.pnl_content.PerformLayout();
      this.pnl_right.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

  }
}
