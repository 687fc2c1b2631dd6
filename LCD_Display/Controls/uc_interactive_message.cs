/*
 * Each bind runs SetControls, which reads MainForm.SASParams, fills the label, shows Yes and No
 * only for a browser timeout, and restarts the timer. Close is reached from the timer tick, from
 * No, or from other callers. It is posted to the UI thread, stops the timer and rebinds the
 * default body only if the pop-up is still the current body. Yes stops the timer and starts the
 * browser but does not call Close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LCD_Display.Controls
{
  /// <summary>
  /// INTERACTIVE_MESSAGE body: the game-gateway pop-up showing MainForm.SASParams.PopUpMessageText.
  /// For the browser timeout (SASParams.Type 5) it asks Yes (back to the game) or No (close the
  /// browser). InteractiveMessageTimer closes it: 10 s after the bind (5 min for an awarded
  /// prize), or at once when frm_main starts a browser and enables it.
  /// </summary>
  public class uc_interactive_message : uc_body
  {
    #region Members

    private System.Windows.Forms.Timer m_interactive_message_timer;

    #endregion

    #region Controls

    private uc_label uc_label_message;
    private uc_button btn_yes;
    private uc_button btn_no;

    #endregion

    #region Properties

    public System.Windows.Forms.Timer InteractiveMessageTimer
    {
      get { return m_interactive_message_timer; }
    }

    #endregion

    #region Constructor

    public uc_interactive_message()
    {
      InitializeComponent();
    }

    #endregion

    #region Public

    /// <summary>
    /// Stops the timer and, while the pop-up is the current body, returns to the default body
    /// (MAIN with a validated card, else VOID).
    /// </summary>
    public void Close()
    {
      // Timer ticks and other callers may not be on the UI thread; BeginInvoke queues Close there
      // and returns at once without waiting.
      if (this.InvokeRequired)
      {
        this.BeginInvoke(new MethodInvoker(Close));
        return;
      }

      try
      {
        // Stopping the timer first keeps later ticks from calling Close again.
        InteractiveMessageTimer.Enabled = false;

        // If another body has already replaced the pop-up, Close only stops the timer and leaves
        // that body in place.
        if (MainForm != null && MainForm.CurrentBody == TYPE_BODY.INTERACTIVE_MESSAGE)
        {
          MainForm.SetDefaultBackContainer(false);
          MainForm.BindContainer();
        }
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    #endregion

    #region Internal

    internal static Boolean IsBrowserTimeout(SASParams Params)
    {
      // A null Params counts as no browser timeout, so the answer buttons stay hidden.
      return Params != null && Params.Type == (UInt32)GAME_GATEWAY_MESSAGE_TYPE.GAME_GATEWAY_MESSAGE_TYPE_BROWSER_TIMEOUT;
    }

    internal override void SetControls()
    {
      base.SetControls();

      SASParams _params = MainForm.SASParams;
      Boolean _ask = IsBrowserTimeout(_params);

      // With no parameters the label is left empty.
      uc_label_message.SetPropertyValue("Text_Literal", _params != null ? _params.PopUpMessageText : String.Empty);
      btn_yes.SetPropertyValue("Text_Literal", Resource.GetString("BONOPLAY_MESSAGE_WEBPAGE_CONTINUE_YES"));
      btn_no.SetPropertyValue("Text_Literal", Resource.GetString("BONOPLAY_MESSAGE_WEBPAGE_CONTINUE_NO"));
      btn_yes.SetPropertyValue("Visible", _ask);
      btn_no.SetPropertyValue("Visible", _ask);

      // Disabling before setting Interval and enabling again restarts the countdown on every bind:
      // 300000 ms for an awarded prize, otherwise 10000 ms.
      InteractiveMessageTimer.Enabled = false;
      InteractiveMessageTimer.Interval = _params != null && _params.Type == (UInt32)GAME_GATEWAY_MESSAGE_TYPE.GAME_GATEWAY_MESSAGE_TYPE_AWARDED_PRIZE
                                         ? Constants.DEFAULT_CHECK_ACTIVITY_INTERACTIVE_MESSAGE_AWARDED_PRIZE
                                         : Constants.DEFAULT_CHECK_ACTIVITY_INTERACTIVE_MESSAGE;
      InteractiveMessageTimer.Enabled = true;
    }

    #endregion

    #region Private

    private void InteractiveMessageTimer_Tick(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Yes: the game-gateway page is opened again.
    /// </summary>
    private void btn_yes_Click(object sender, EventArgs e)
    {
      // The timer is stopped so it cannot close the pop-up while the browser starts.
      InteractiveMessageTimer.Enabled = false;
      MainForm.BrowserTarget = TARGET_BROWSER.GAMEGATEWAY;
      MainForm.StartBrowser();
    }

    /// <summary>
    /// No: the browser is closed and the pop-up with it.
    /// </summary>
    private void btn_no_Click(object sender, EventArgs e)
    {
      // The browser is stopped before Close, so the default body is bound without it.
      MainForm.StopBrowser();
      Close();
    }

    /// <summary>
    /// Both answer buttons share one style and differ only in name and position: Yes at x 143, No
    /// at x 314, both at y 190.
    /// </summary>
    private uc_button NewAnswerButton(String Name, Point Location)
    {
      uc_button _button = new uc_button();

      _button.Control_Style = TYPE_BUTTON_SIZE_STYLE.Small;
      _button.Control_StyleImage = TYPE_IMAGE_STYLE.NONE;
      _button.Background_Color = Color.FromArgb(192, 73, 11);
      _button.Background_Color_MouseDown = Color.FromArgb(239, 209, 194);
      _button.Control_Position = Location;
      _button.Name = Name;

      return _button;
    }

    /// <summary>
    /// Below the 48 pixels of the language flags: the message, then Yes and No.
    /// </summary>
    private void InitializeComponent()
    {
      this.m_interactive_message_timer = new System.Windows.Forms.Timer();
      this.uc_label_message = new uc_label();
      this.btn_yes = NewAnswerButton("btn_yes", new Point(143, 190));
      this.btn_no = NewAnswerButton("btn_no", new Point(314, 190));
      this.pnl_container.SuspendLayout();
      this.SuspendLayout();
      // 
      // m_interactive_message_timer
      // 
      this.m_interactive_message_timer.Interval = Constants.DEFAULT_CHECK_ACTIVITY_INTERACTIVE_MESSAGE;
      this.m_interactive_message_timer.Tick += new System.EventHandler(this.InteractiveMessageTimer_Tick);
      // 
      // uc_label_message
      // 
      this.uc_label_message.Control_Style = TYPE_BUTTON_SIZE_STYLE.Custom;
      this.uc_label_message.Control_StyleImage = TYPE_IMAGE_STYLE.NONE;
      this.uc_label_message.Background_Color = System.Drawing.Color.FromArgb(135, 19, 0);
      this.uc_label_message.Control_Position = new System.Drawing.Point(43, 52);
      this.uc_label_message.Name = "uc_label_message";
      this.uc_label_message.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      this.uc_label_message.Text_Color = System.Drawing.Color.White;
      this.uc_label_message.Text_Font = new System.Drawing.Font("MyriadProRegular", 20F);
      this.uc_label_message.Text_Literal = "xMessage";
      this.uc_label_message.Total_Height = 126;
      this.uc_label_message.Total_Width = 511;
      this.uc_label_message.Image_Width = 0;
      // 
      // btn_yes, btn_no
      // 
      this.btn_yes.Click_Button += new System.EventHandler(this.btn_yes_Click);
      this.btn_no.Click_Button += new System.EventHandler(this.btn_no_Click);
      // 
      // pnl_container
      // 
      this.pnl_container.Controls.Add(this.uc_label_message);
      this.pnl_container.Controls.Add(this.btn_yes);
      this.pnl_container.Controls.Add(this.btn_no);
      // 
      // uc_interactive_message
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Name = "uc_interactive_message";
      this.pnl_container.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
