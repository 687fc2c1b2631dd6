/*
 * Drives the main screen of a display form: card insertion and removal, operator and mobile-bank
 * keyboard modes, the marquee strip, the attract video played through a VLC ActiveX plugin, and an
 * embedded browser form for three targets (game gateway, FB and Terminal Draw). A Windows Forms
 * timer is the heartbeat: each tick runs Browser_Activity, and every few ticks it also runs the
 * timed activity checks that close the loading panel, jackpot and video and refresh the balance.
 * The browser is driven by a state machine held in BrowserState. StartBrowser and StopBrowser only
 * set its state, and BrowserStatusManager moves it one step per tick. Calls that may arrive from
 * other threads are re-posted to the UI thread with BeginInvoke or Invoke before they touch
 * controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using LCD;
using System.IO;
using LCD_Display.Properties;
using LCD_Display.Controls;
using LCD.Types;
using System.Reflection;

namespace LCD_Display
{
  public partial class frm_main : frm_base
  {

    /// <summary>
    /// Fallback jackpot interval in milliseconds, applied by StartJackpotTimer when no interval was
    /// received.
    /// </summary>
    private const int DEFAULT_TIMER_INTERVAL_JACKPOT = 5000;
    /// <summary>
    /// Jackpot interval in milliseconds; ShowJackpotInterval stores seconds times 1000 here, and
    /// zero means not yet set.
    /// </summary>
    int m_jackpot_interval = 0;
    bool m_is_jackpot_showed = false;
   
    /// <summary>
    /// Set by CashOutEvent; cleared by HideCallAttendant_Tick when no card is validated and by
    /// ClosePlayerSession.
    /// </summary>
    bool m_is_chashout = false;

    private const string DEFAULT_PIMPAMGO_URL = "http://uat2.gamegateway.example/client/web/secure/operator/login?sessionid=existing&lang=en_US&html=true#";
    
    /// <summary>
    /// Not read anywhere in this class; the FB fallback below uses the localhost template.
    /// </summary>
    private const string DEFAULT_FB_URL = "http://10.254.4.154/lcd_test/default.aspx?customerid={0}&posid={1}";
    /// <summary>
    /// Fallback FB template: {0} takes the account id and {1} the terminal id, as filled in by
    /// LoadNavigateParams_FB.
    /// </summary>
    private const string DEFAULT_FB_URL_LOCALHOST = "http://localhost:61150/default.aspx?customerid={0}&posid={1}";

    #region Members
      int m_current_list_item;
      LCD_ITEM m_item;
      string m_marquee_text = string.Empty;
      System.Windows.Forms.Timer m_main_timer;
      System.Windows.Forms.Timer m_timer_marquee = new System.Windows.Forms.Timer(); 
      /// <summary>
      /// One-shot timer armed by InitHideCallAttendant after a cash-out; its tick stops it again.
      /// </summary>
      System.Windows.Forms.Timer m_timer_hide_CA = new System.Windows.Forms.Timer(); 
      /// <summary>
      /// Values of zero or less make AutoLogoutTime return the default.
      /// </summary>
      int m_time_to_logout;
    #endregion

    #region Properties
      /// <summary>
      /// Created lazily on the first get, which InitializeControls triggers through
      /// MainTimer.Start. A timer assigned through the setter is stored as given, without the Tick
      /// handler or the activity reset that the getter adds.
      /// </summary>
      public System.Windows.Forms.Timer MainTimer
      {
        get
        {
          if (m_main_timer == null)
          {
            m_main_timer = new System.Windows.Forms.Timer();
            m_main_timer.Interval = Constants.DEFAULT_CHECK_ACTIVITY;
            m_main_timer.Tick += new EventHandler(MainTimer_Tick);
            UpdateLastActivity();
          }

          return m_main_timer;
        }
        set
        {
          m_main_timer = value;
        }
      }

      /// <summary>
      /// Counts ticks from 1 up to Constants.DEFAULT_CHECK_ACTIVITY_NUM_TICKS. MainTimer_Tick runs
      /// the slower activity checks only when the count reaches that value, then sets it back to 1.
      /// </summary>
      private short m_main_timer_num_ticks = 1;
      public short MainTimerNumTicks
      {
        get { return m_main_timer_num_ticks; }
        set { m_main_timer_num_ticks = value; }
      }

      /// <summary>
      /// Moves from SHOW to SHOWED in CheckShowRequestPin and back to NOT_TO_SHOW when the session
      /// closes or the video starts.
      /// </summary>
      STATUS_REQUEST_PIN m_show_request_pin = STATUS_REQUEST_PIN.NOT_TO_SHOW;
      SASParams m_sas_params = null;

      public SASParams SASParams
      {
        get { return m_sas_params; }
        set { m_sas_params = value; }
      }

      public AxAXVLC.AxVLCPlugin2 VLC_Plugin
      {
        get { return axVLCPlugin21; }
        set { axVLCPlugin21 = value; }
      }

      #region Slot_Machine_Extended_Methods

      /// <summary>
      /// Set when a mobile-bank keyboard is opened; ExitKeyboard and LogoutMobileBank clear it.
      /// </summary>
      bool m_pending_logout_operator_panel = false;
      bool m_next_message_is_mobile_bank_response = false;

      public bool PendingLogoutOperatorPanel
      {
        get { return m_pending_logout_operator_panel; }
        set { m_pending_logout_operator_panel = value; }
      }

      public bool NextMessageIsMobileBankResponse
      {
        get { return m_next_message_is_mobile_bank_response; }
        set { m_next_message_is_mobile_bank_response = value; }
      }

      /// <summary>
      /// A stored value of zero or below is replaced by Constants.DEFAULT_LOGOUT_TIME and saved on
      /// read, so setting 0 makes the next get return the default.
      /// </summary>
      public int AutoLogoutTime
      {
        get
        {
          if (m_time_to_logout <= 0)
          {
            m_time_to_logout = Constants.DEFAULT_LOGOUT_TIME;
          }

          return m_time_to_logout;
        }
        set
        {
          m_time_to_logout = value;
        }
      }

      /// <summary>
      /// True only when IsNotTechnicalScreen is false and the keyboard or configuration body is
      /// visible. Any exception during the check is logged and gives false.
      /// </summary>
      public bool KeyBoardEnabled
      {
        get
        {
          try
          {
            if (!IsNotTechnicalScreen())
            {
              return Body.Keyboard.Visible || Body.Configuration.Visible;
            }
          }
          catch (Exception ex)
          {
            Log.Add(ex);
          }

          return false;
        }
      }

      public Panel Marquee
      {
        get { return this.pnl_marquee; }
        set { this.pnl_marquee = value; }
      }

      public uc_message Message
      {
        get { return this.pnl_msg; }
        set { this.pnl_msg = value; }
      }

      /// <summary>
      /// Raised by ShowMarquee after it sends the message panel behind the marquee, so
      /// SetMarqueeMessage knows to bring the message panel back to the front when the marquee
      /// hides.
      /// </summary>
      bool m_message_bring_to_front = false;

      public bool MessageBringToFront
      {
        get { return m_message_bring_to_front; }
        set { m_message_bring_to_front = value; }
      }

      public int DefaultTimerIntervalJackport
      {
        get { return DEFAULT_TIMER_INTERVAL_JACKPOT;}
      }

      public bool IsJackpotShowed
      {
        get { return m_is_jackpot_showed; }
        set { m_is_jackpot_showed = value; }
      }

      public int CurrentListItem
      {
        get { return m_current_list_item; }
        set { m_current_list_item = value; }
      }

      public LCD_ITEM SelectedItem
      {
        get { return m_item; }
        set { m_item = value; }
      }

      public int JackpotInterval
      {
        get { return m_jackpot_interval; }
        set { m_jackpot_interval = value; }
      }

      public string MarqueeText
      {
        get { return m_marquee_text; }
        set { m_marquee_text = value; }
      }

      public System.Windows.Forms.Timer TimerMarquee
      {
        get { return m_timer_marquee;}
        set { m_timer_marquee = value;}
      }

      public System.Windows.Forms.Timer TimerCallAttendant
      {
        get { return m_timer_hide_CA; }
        set { m_timer_hide_CA = value;}
      }

      public bool IsCashOut
      {
        get { return m_is_chashout; }
        set { m_is_chashout = value; }
      }

      /// <summary>
      /// Fixed at true; no setter exists.
      /// </summary>
      public bool OnlyAccountInfo
      {
        get
        {
          return true;
        }
      }

      public bool TITOReedimCredits
      {
        get
        {
          return true;
        }
      }

      public STATUS_REQUEST_PIN ShowRequestPin
      {
        get { return m_show_request_pin; }
        set { m_show_request_pin = value; }
      }

      TerminalDrawNavigationParams m_TerminalDrawNavigationParams = null;

      public TerminalDrawNavigationParams TerminalDrawNavigationParams
      {
        get { return m_TerminalDrawNavigationParams; }
        set { m_TerminalDrawNavigationParams = value; }
      }

      #endregion 

    #endregion

    /// <summary>
    /// InitializeAccountStructures runs before the switch, so every card type starts from fresh
    /// account data. Player, ticket and ES cards log the holder in and show the main body. The
    /// operator-type cards (mobile bank, basic mode enter or exit, escape, technician) open the
    /// keyboard. Any other mode is only logged.
    /// </summary>
    internal void InsertCard(string HolderName)
    {
      
      try
      {
        InitializeAccountStructures(HolderName);
        
        switch (TypeCardMode)
        {
          case TYPE_CARD.PLAYER:
          case TYPE_CARD.TITO_TICKET:
          case TYPE_CARD.ES_CARD:
            PlayerLogin(HolderName);
            CurrentBody = TYPE_BODY.MAIN;
            break;
          case TYPE_CARD.MOBILE_BANK:
          case TYPE_CARD.BASIC_CARD_MODE_ENTER:
          case TYPE_CARD.BASIC_CARD_MODE_EXIT:
          case TYPE_CARD.ESCAPE:
          case TYPE_CARD.TECHNICIAN:
            CurrentBody = TYPE_BODY.KEYBOARD;
            break;
          default:
            Log.Add(TYPE_LCD_MESSAGE.L1, "Type not defined in 'InsertCard()': '" + TypeCardMode.ToString() + "'");
            break;
        }
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// Status 1 selects the enter path and any other value selects the exit path. TypeCardMode is
    /// overwritten before either path runs, and LCD.CardType is passed as the previous mode.
    /// </summary>
    internal void OperatorLogin(int Status, TYPE_CARD TypeCard)
    {
      TYPE_CARD current_card_mode = TypeCardMode;
      try
      {
        TypeCardMode = TypeCard;

        if (Status == 1)
        {
          ShowOperatorLogin_Enter(TypeCard, this.LCD.CardType);
        }
        else
        {
          ShowOperatorLogin_Exit(TypeCard, this.LCD.CardType);
          
        }
      }
      catch (Exception ex)
      {

        Log.Add(ex);
      }
      
    }


    #region Operator Login Methods

    /// <summary>
    /// Operator buttons are shown again only when the operator mode actually changes. Entering
    /// basic mode from either basic mode, or any other mode from escape or technician, leaves them
    /// as they are. The open message is closed before the keyboard body is bound.
    /// </summary>
    private void ShowOperatorLogin_Enter(TYPE_CARD CurrentCardMode, TYPE_CARD PreviousCardMode)
    {
      

      if (CurrentCardMode == TYPE_CARD.BASIC_CARD_MODE_ENTER ? PreviousCardMode != TYPE_CARD.BASIC_CARD_MODE_ENTER && PreviousCardMode != TYPE_CARD.BASIC_CARD_MODE_EXIT : PreviousCardMode != TYPE_CARD.ESCAPE && PreviousCardMode != TYPE_CARD.TECHNICIAN)
      {
        this.Body.Keyboard.HideOperatorButtons(false);
      }

      CloseMessage();
      BindContainer(TYPE_BODY.KEYBOARD);

      ChangeOnKeyboard = CurrentCardMode == TYPE_CARD.BASIC_CARD_MODE_ENTER ? KB_TYPE.OPERATOR : KB_TYPE.OPERATOR_BASIC_CARD_MODE;

    }

    private void ShowOperatorLogin_Exit(TYPE_CARD CurrentCardMode, TYPE_CARD PreviousCardMode)
    {
      Log.Add(TYPE_LCD_MESSAGE.L9, "frm_base.ShowOperatorLogin_Exit(): ENTER");
      this.Body.Keyboard.HideOperatorButtons(false);

      ChangeOnKeyboard = KB_TYPE.OPERATOR_BASIC_CARD_MODE;
    }

    #endregion


    /// <summary>
    /// The flag is cleared first and then set again only if SHOW_JACKPOT_AWARDED appears among the
    /// first Count entries. Count must not exceed the array length, or indexing throws.
    /// </summary>
    internal void CheckShowJackpotAwared_Funcionality(ushort Count, ushort[] Funcionalities)
    {
      ShowJackpotAwared = false;

      for (ushort i = 0; i < Count; i++)
      {
        switch ((LCD_FUNCTIONALITIES)Funcionalities[i])
        {
          case LCD_FUNCTIONALITIES.SHOW_JACKPOT_AWARDED:
            ShowJackpotAwared = true;
            break;
        }
      }
    }

    /// <summary>
    /// Status 1 closes all messages, opens the keyboard in mobile-bank mode and marks the operator
    /// panel for later logout. Any other status clears the keyboard type and logs out of mobile
    /// bank.
    /// </summary>
    internal void MobileBank(int Status, TYPE_CARD TypeCard)
    {
      try
      {
        if (Status == 1)
        {
          TypeCardMode = TypeCard;
          MessageQueue.Enqueue(LCD.CloseAllMessage);
          BindContainer(TYPE_BODY.KEYBOARD);
          ChangeOnKeyboard = KB_TYPE.OPERATOR_MOBILE_BANK;
          PendingLogoutOperatorPanel = true;
        }
        else
        {
          ChangeOnKeyboard = KB_TYPE.NONE;
          LogoutMobileBank();
        }
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    internal void ExtractCard()
    {
      ExtractCard(false);
    }
    
    /// <summary>
    /// When a browser form exists, the session is not closed here. PendingEndPlayerSession is set
    /// and the browser is sent to CLOSING, and BrowserStatusManager later calls ClosePlayerSession
    /// once the browser is gone. The flag is reset at the start so an earlier pending close does
    /// not survive a normal extraction. A non-forced call also restarts the account-info timer.
    /// </summary>
    internal void ExtractCard(bool ForzeExtractCard)
    {
      try
      {
        PendingEndPlayerSession = false;
        if (!ForzeExtractCard)
        {
          Activities.UpdateActivity(TYPE_ACTIVITY.AccountInfo, DateTime.Now.AddMilliseconds(Constants.DEFAULT_ACCOUNT_INFO_TIME));
        }
        CloseJackpot();

        if (BrowserForm != null)
        {
          EnableLoadingPictures(false);
          StopBrowser();
          PendingEndPlayerSession = true;
          return;
        }

        // A pending PIN request also counts as a session to close, even though the card was never
        // validated.
        if (IsInsertedCardValidated || ShowRequestPin != STATUS_REQUEST_PIN.NOT_TO_SHOW)
        {
          ClosePlayerSession();
        }
      }
      catch (Exception ex)
      {
        Log.Add(ex);
        // Force to extract card, once: a forced extraction that fails is not tried again.
        if (!ForzeExtractCard)
        {
          ExtractCard(true);
        }
      }
    }

   
    /// <summary>
    /// Clears the account, PIN state and flags before the container switch, so the bound body sees
    /// no session. The VOID check reads TypeCardMode before it is reset to PLAYER on the next step.
    /// Returns false only if a step throws, which leaves BrowserStatusManager in CLOSING to retry
    /// on the next tick.
    /// </summary>
    internal bool ClosePlayerSession()
    {
      try
      {
        Account = null;
        ShowRequestPin = STATUS_REQUEST_PIN.NOT_TO_SHOW;
        IsInsertedCardValidated = false;
        PendingEndPlayerSession = false;
        InitializeAccountStructures(String.Empty);
        IsCashOut = false;

        if (IsNotTechnicalScreen() && (
                                        BrowserIsClosing ||
                                        TypeCardMode == TYPE_CARD.TITO_TICKET ||
                                        TypeCardMode == TYPE_CARD.ES_CARD
                                        )
            )
        {
          BindContainer(TYPE_BODY.VOID);
        }

        TypeCardMode = TYPE_CARD.PLAYER;

        Activities.UpdateActivities();

        return true;
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }

      return false;
    }
    
    /// <summary>
    /// Closes the page, then the form, then disposes it, and clears Terminal Draw params.
    /// CloseFrmBrowser and UnInstanceBrowser post themselves to the UI thread when called from
    /// another thread, so BrowserForm can still be non-null right after this returns. The CLOSING
    /// state waits for it to become null.
    /// </summary>
    internal bool CloseBrowserManager()
    {
      try
      {
        CloseBrowser(false);
        CloseFrmBrowser();
        UnInstanceBrowser();
        this.TerminalDrawNavigationParams = null;
        if (BrowserTarget != TARGET_BROWSER.TERMINAL_DRAW)
        {
          Functions.DeleteFileTempInternetFilesSWF();
        }
        SafeInvokeExt.SetPropertyValue(pb_loading_browser, "Visible", false);

        return true;

      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }

      return false;
    }
    
    /// <summary>
    /// When called from another thread, the call is re-posted to the browser form's thread and
    /// returns at once. The null and disposed check is repeated there because the form may have
    /// closed in between.
    /// </summary>
    internal void CloseBrowser(bool RefreshBalance)
    {
      
      
      if (this.BrowserForm != null 
      && !this.BrowserForm.IsDisposed
        )
      {
        
        if (this.BrowserForm.InvokeRequired)
        {
          this.BrowserForm.BeginInvoke((MethodInvoker)(() => CloseBrowser(RefreshBalance)));
        }
        else
        {

          if (this.BrowserForm != null && !this.BrowserForm.IsDisposed)
          {
            
            this.BrowserForm.UnLoad();
           
          }

          if (BrowserTarget == TARGET_BROWSER.GAMEGATEWAY)
          {
            EnableButtonsGameGateWay(true);
            if (CurrentBody == TYPE_BODY.INTERACTIVE_MESSAGE)
            {
              this.Body.InteractiveMessage.Close();
            }
          }
          // Stop web_load thread
          this.LCD.StopWebLoadThread();
           
          // After a gateway or FB session with RefreshBalance set, a background balance request is
          // sent and the account-info timer restarts. Terminal Draw instead gets a response code
          // sent to the host.
          if ((BrowserTarget == TARGET_BROWSER.GAMEGATEWAY
            || BrowserTarget == TARGET_BROWSER.FB) 
            && RefreshBalance)
          {
            Account.BackgroundGetInfo = true;
            Activities.UpdateActivity(TYPE_ACTIVITY.AccountInfo, DateTime.Now.AddMilliseconds(Constants.DEFAULT_ACCOUNT_INFO_TIME));
            LCD.SendProtocolHandler(TYPE_REQUEST.Get_Balance, ((short)TYPE_ACCOUNT_REQUEST.BALANCE).ToString());
            
          }
          else if (BrowserTarget == TARGET_BROWSER.TERMINAL_DRAW)
            // Send Cancel to Terminal_Draw
            LCD.SendProtocolHandler(TYPE_REQUEST.TerminalDrawResponse, "999");
        }
      }
    }

    /// <summary>
    /// The base update runs first, then the stored marquee text is shown again, which resizes and
    /// repositions the strip for the current layout.
    /// </summary>
    internal override void UpdateMarqueeMessage()
    {
      base.UpdateMarqueeMessage();

      if (!string.IsNullOrEmpty(MarqueeText))
      {
        SetMarqueeMessage(MarqueeText);
      }
    }

    /// <summary>
    /// Newlines are stripped because the marquee is a single line. The strip is hidden when a
    /// keyboard or configuration screen is up or when the text is blank. If ShowMarquee had sent
    /// the message panel back, hiding also brings it forward again and clears the flag.
    /// </summary>
    internal void SetMarqueeMessage(string Msg)
    {
      try
      {
        MarqueeText = Msg.Replace("\n", "");

        if (KeyBoardEnabled || String.IsNullOrEmpty(MarqueeText.Trim()))
        {
          if (Marquee.Visible)
          {
            HideMarquee();
            if (MessageBringToFront)
            {
              SafeInvokeExt.InvokeMethodCtrl(Message, "BringToFront", null);
              MessageBringToFront = false;
            }
          }
          return;
        }

        ShowMarquee();
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// Converts seconds to milliseconds; for example 5 becomes 5000.
    /// </summary>
    internal void ShowJackpotInterval(int Interval)
    {
      try
      {
        JackpotInterval = Interval * 1000;
      }
      catch (Exception ex)
      {

        Log.Add(ex);
      }
    }

    /// <summary>
    /// The call-attendant hide timer is armed only when no video panel is showing.
    /// </summary>
    internal void CashOutEvent(int Interval)
    {
      try
      {
        IsCashOut = true;
        if (MainVideo == null || !MainVideo.Panel.Visible)
        {
          InitHideCallAttendant(Interval);
        }

      }
      catch (Exception ex)
      {

        Log.Add(ex);
      }
    }
    
    internal void ShowOperatorPanel()
    {
      try
      {
        if (MainVideo != null)
        {
          MainVideo.Close();
        }
        BindContainer(TYPE_BODY.OPERATOR);
      }
      catch (Exception ex)
      {

        Log.Add(ex);
      }
    }

    internal void ShowKeyboard()
    {
      try
      {
        if (MainVideo != null)
        {
          MainVideo.Close();
        }

        BindContainer(TYPE_BODY.KEYBOARD);
        ChangeOnKeyboard = KB_TYPE.OPERATOR;
        CloseMessage();
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// The strip sits right above the bottom panel. For example, pnl_bot.Top 266 with a scaled
    /// height of 30 gives a top of 236. It spans the full form while video plays or before controls
    /// load, and otherwise only the width of pnl_base.
    /// </summary>
    internal void SetMarqueeLocation()
    {
      int mq_width, mq_height;
      int mq_left = 0;

      // Always show over the ubottom menu
      mq_height = ApplyScaleY(30);
      int mq_top = pnl_bot.Top - mq_height;

      // Adjust marquee size depend on visible panel
      if (VideoIsPlaying || !ControlsLoaded)
      {
        // Get full screen size

        mq_width = this.Width;
      }
      else
      {
        // Adjust marquee depending on menu size

        mq_width = pnl_base.Width;
      }

      Marquee.Location = new Point(mq_left, mq_top);
      Marquee.Size = new Size(mq_width, mq_height);
    }

    /// <summary>
    /// Longer text gets a smaller font, from the longest band down: 100 or more characters give 8
    /// pt, 90 to 99 give 9, 75 to 89 give 10, and anything shorter gives 12. For example, 95
    /// characters give 9 pt. The size is then passed through ScaleFont for the screen ratio.
    /// </summary>
    internal Font GetMarqueeFont()
    {
      Font confont;

      if (MarqueeText.Length >= 100)
      {
        confont = new Font(lbl_msg.Font.FontFamily, 8);
      }
      else if (MarqueeText.Length >= 90)
      {
        confont = new Font(lbl_msg.Font.FontFamily, 9);
      }
      else if (MarqueeText.Length >= 75)
      {
        confont = new Font(lbl_msg.Font.FontFamily, 10);
      }
      else
      {
        confont = new Font(lbl_msg.Font.FontFamily, 12);
      }

      return ScaleFont(confont);
    }

    delegate void SetTextCallback(Control Control, string Text);

    /// <summary>
    /// Invoke is synchronous, so a caller on another thread waits until the text is set on the
    /// form's thread.
    /// </summary>
    internal void SetText(Control Control, string Text)
    {
      // InvokeRequired required compares the thread ID of the  
      // calling thread to the thread ID of the creating thread.  
      // If these threads are different, it returns true.  
      if (Control.InvokeRequired)
      {
        SetTextCallback d = new SetTextCallback(SetText);

        this.Invoke(d, new object[] { Control, Text });
      }
      else
      {
        Control.Text = Text;
      }
    }

    internal void SetHide(double Opacity)
    {
      Opacity = 0;
    }

    /// <summary>
    /// Adds the body to pnl_base; only the types listed in RequiredPreload are bound right away. A
    /// null body from Body.GetBody is skipped.
    /// </summary>
    private void BindBody(TYPE_BODY TypeBody)
    {
      try
      {
        LCD_Display.Controls.uc_body body = Body.GetBody(TypeBody);

        if (body != null)
        {
          pnl_base.Controls.Add(body);

          if (RequiredPreload(TypeBody))
          {
            body.Bind();
          }
        }
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// Lists the bodies that are bound as soon as they are added; every other type returns false.
    /// </summary>
    internal bool RequiredPreload(TYPE_BODY TypeBody)
    {
      switch (TypeBody)
      {
        case TYPE_BODY.ACCOUNT_INFO:
        case TYPE_BODY.GIFT_MENU:
        case TYPE_BODY.GIFTS_LIST:
        case TYPE_BODY.GIFT_DETAIL:
        case TYPE_BODY.PROMOTION_MENU:
        case TYPE_BODY.PROMOTIONS_LIST:
        case TYPE_BODY.PROMOTION_DETAIL:
        case TYPE_BODY.RESERVED_MENU:
        case TYPE_BODY.RESERVED_TRANSFER:
        case TYPE_BODY.TERMINAL_RESERVE:
        case TYPE_BODY.MOBI_BANK:
          return true;
      }

      return false;
    }

    /// <summary>
    /// LCD must be set before the control setup, since InitializeControls and SetFormLocation read
    /// it. The timer starts inside InitializeControls, before Body is assigned. The final step
    /// sends an in-touch configuration request to the host.
    /// </summary>
    public frm_main(LCD LCD)
    {
      this.LCD = LCD;
      InitializeComponent();
      InitializeControls();
      this.Body = new Body();
      SetPreloadResources();
      SetResolution();
      InitializeInTouchRequests();
    }

    /// <summary>
    /// Scaling and relocation happen only when Functions.SetRatioValues succeeds; otherwise the
    /// base layout stays as it is.
    /// </summary>
    internal override void SetResolution()
    {
      base.SetResolution();

      float w, h;

      if (Functions.SetRatioValues(this, LCD.Config, out w, out h))
      {
        WidthRatio = w;
        HeightRatio = h;

        ScaleForm.Scale(this, WidthRatio, HeightRatio, LCD.Config.ShowBorders);

        Functions.SetLocation(this, LCD.Config);
      }
    }

    /// <summary>
    /// While the video is still initializing, the first playlist item is started. Later calls
    /// toggle pause instead. PlayVideoPending is cleared only when the playlist has items.
    /// </summary>
    internal void PlayVideo()
    {
      if (VLC_Plugin != null && VLC_Plugin.playlist.items.count > 0)
      {
        if (MainVideo.Initializing)
        {
          VLC_Plugin.playlist.playItem(0);
        }
        else
        {
          VLC_Plugin.playlist.togglePause();
        }

        PlayVideoPending = false;
      }
    }

    void InitializeInTouchRequests()
    {
      LCD.SendProtocolHandler(TYPE_REQUEST.EGM_RETIRED_IN_TOUCH_CONFIGURATION, "");
    }

    internal override void InitializeControls()
    {
      try
      {
        base.InitializeControls();

        SetFormLocation();

        SetApplicationLogo();

        MainTimer.Start();

        pnl_loading.BringToFront();
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }
    
    /// <summary>
    /// Calls from other threads are re-posted to pnl_base's thread. The base body is added before
    /// BindBody so the control exists when it is bound.
    /// </summary>
    internal override void AddBody(TYPE_BODY TypeBody)
    {
      try
      {
        if (pnl_base.InvokeRequired)
        {
          pnl_base.BeginInvoke((MethodInvoker)(() => AddBody(TypeBody)));
        }
        else
        {

          base.AddBody(TypeBody);
          BindBody(TypeBody);
        }
      }
      catch (Exception ex)
      {

        Log.Add(ex);
      }
    }

    /// <summary>
    /// A VIDEO load marks the controls as not loaded, so LoadingPanel_Activity hides the panel
    /// again once the loading time has passed. Only SHUTDOWN asks Video.Close for its shutdown
    /// variant.
    /// </summary>
    public void ShowLoadingPanel(TYPE_LOADING Type)
    {
      try
      {
        if (pnl_loading.InvokeRequired)
        {
          pnl_base.BeginInvoke((MethodInvoker)(() => ShowLoadingPanel(Type)));
        }
        else
        {

          switch (Type)
          {
            case TYPE_LOADING.SHUTDOWN:
              break;
            case TYPE_LOADING.VIDEO:
              ControlsLoaded = false;
              UpdateLastActivity();
              break;
            default:
              break;
          }
          pnl_loading.Visible = true;
          pnl_loading.BringToFront();

          if (MainVideo != null)
          {
            MainVideo.Close(Type == TYPE_LOADING.SHUTDOWN);
          }
          UpdateMarqueeMessage();
        }
      }
      catch (Exception ex)
      {


        Log.Add(ex);
      }
    }

    public void ShowJackpotPanel()
    {
      try
      {
        if (pnl_jackpot.InvokeRequired)
        {
          pnl_base.BeginInvoke((MethodInvoker)(() => ShowJackpotPanel()));
        }
        else
        {

          pnl_jackpot.Visible = true;
          pnl_jackpot.BringToFront();

          if (MainVideo != null)
          {
            MainVideo.Close();
          }
          UpdateMarqueeMessage();
        }
      }
      catch (Exception ex)
      {


        Log.Add(ex);
      }
    }


    /// <summary>
    /// FILENAME_LOGO is checked after FILENAME_LOGO_INIT, so it wins when both files exist. Nothing
    /// changes when neither exists.
    /// </summary>
    public void SetApplicationLogo()
    {
      string logo = "";

      //Check if Initialize file or system file exists
      try
      {
        // Established a priority exists
        if (File.Exists(Constants.FILENAME_LOGO_INIT))
        {
          logo = Constants.FILENAME_LOGO_INIT;
        }
        if (File.Exists(Constants.FILENAME_LOGO))
        {
          logo = Constants.FILENAME_LOGO;
        }

        if (!string.IsNullOrEmpty(logo))
        {
          // Open Image in File Mode
          Image img = null;

          // A copy is kept: an image read from a stream needs that stream for as long as it lives.
          using (FileStream stream = new FileStream(logo, FileMode.Open, FileAccess.Read))
          using (Image _file_image = Image.FromStream(stream))
          {
            img = new Bitmap(_file_image);
          }
          // Set Image
          pnl_logo_top.BackgroundImage = img;
        }
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// Only fills in the default interval when none was set; it does not start a timer.
    /// </summary>
    public void StartJackpotTimer()
    {
      try
      {
        if (JackpotInterval == 0)
        {
          JackpotInterval = DEFAULT_TIMER_INTERVAL_JACKPOT;
        }
      }
      catch (Exception ex)
      {

        Log.Add(ex);
      }

    }

    internal void ShowHideMainControls()
    {
      try
      {
        EnableDisableBaseButtons();

        ShowHideLanguagePanel();

        ShowHideMachineName();
      }
      catch (Exception ex)
      {

        Log.Add(ex);
      }
    }

    /// <summary>
    /// The machine name shows on the main, account, gift and promotion menus, in the browser and on
    /// the empty body; every other body hides it.
    /// </summary>
    internal void ShowHideMachineName()
    {
      try
      {
        bool visibility = false;
        switch (CurrentBody)
        {
          case TYPE_BODY.MAIN:
          case TYPE_BODY.ACCOUNT_MENU:
          case TYPE_BODY.GIFT_MENU:
          case TYPE_BODY.PROMOTION_MENU:
          case TYPE_BODY.BROWSER:
            visibility = true;
            break;
          default:
            visibility = CurrentBody == TYPE_BODY.VOID;
            break;
        }

        SafeInvokeExt.SetPropertyValue(lbl_egm_name, "Visible", visibility);
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// The middle menu shows only on a non-technical screen with a validated card and a body other
    /// than MAIN. Back and menu are disabled while a message is shown.
    /// </summary>
    internal void EnableDisableBaseButtons()
    {
      try
      {
        bool AccountMenuVisible = IsNotTechnicalScreen() &&
                                  IsInsertedCardValidated &&
                                  CurrentBody != TYPE_BODY.MAIN;

        SafeInvokeExt.SetPropertyValue(pnl_menu_mid, "Visible", AccountMenuVisible);

        SafeInvokeExt.SetPropertyValue(btn_back, "IsEnabled", !Message.IsShowingMessage);
        SafeInvokeExt.SetPropertyValue(btn_menu, "IsEnabled", !Message.IsShowingMessage);
      }
      catch (Exception ex)
      {

        Log.Add(ex);
      }
    }
    
    public void ShowBlockReasons()
    {
      try
      {
        if (this.LCD != null)
        {
          SetMarqueeMessage(this.LCD.BlockReason);
        }
      }
      catch (Exception ex)
      {

        Log.Add(ex);
      }
    }

    /// <summary>
    /// Used when the configured location cannot be applied. Outside the debugger, the form is moved
    /// up by the top panel's height so that panel sits off screen. With no LCD nothing is moved.
    /// </summary>
    public void SetFormLocation()
    {
      StartPosition = FormStartPosition.Manual;

      if (this.LCD != null && !Functions.SetLocation(this, this.LCD.Config))
      {
        if (!Debugger.IsAttached)
        {
          Location = new Point(0, -pnl_top.Height);
        }
        else
        {
          Location = new Point(0, 0);
        }
      }
    }

    /// <summary>
    /// When the text changed, the font is picked from the new text's length before it is set. The
    /// message panel is then pushed behind the strip and the flag is raised so SetMarqueeMessage
    /// can restore it.
    /// </summary>
    public void ShowMarquee()
    {
      if (Marquee.InvokeRequired)
      {
        Marquee.BeginInvoke((MethodInvoker)(() => ShowMarquee()));
      }
      else
      {
        try
        {
          SetMarqueeLocation();

          if (lbl_msg.Text != MarqueeText)
          {
            lbl_msg.Font = GetMarqueeFont();
            SetText(lbl_msg, MarqueeText);
          }
          Marquee.Visible = true;
          Marquee.BringToFront();

          Message.SendToBack();
          MessageBringToFront = true;
        }
        catch (Exception ex)
        {

          Log.Add(ex);
        }
      }
    }
    
    public void HideMarquee()
    {
      try
      {
        SafeInvokeExt.SetPropertyValue(Marquee, "Visible", false);
        SafeInvokeExt.InvokeMethodCtrl(Marquee, "SendToBack", null);
      }
      catch (Exception ex)
      {

        Log.Add(ex);
      }
    }
    
    /// <summary>
    /// A blank holder name marks the player anonymous. Login goes ahead only on the main body or
    /// when a PIN request is pending, and checking that request consumes it. Main is re-bound as a
    /// container only for the PIN case, and the final bind is skipped while a keyboard screen is
    /// up.
    /// </summary>
    public void PlayerLogin(string HolderName)
    {
      string welcome_message;
      bool show_request_pin = false;
      try
      {
        AnonymousPlayer = HolderName.Trim() == string.Empty;

        if (CurrentBody == TYPE_BODY.MAIN || CheckShowRequestPin(out show_request_pin))
        {
          welcome_message = Resource.StringFormat("MESSAGE_WELCOME", HolderName);

          Body.Main.SetButtonAccountVisibility(true);

          if (MainVideo != null)
          {
            MainVideo.Close();
          }

          if (show_request_pin)
            BindContainer(TYPE_BODY.MAIN);

          if (KeyBoardEnabled)
          {
            return;
          }
          Body.Main.Bind();
        }
      }
      catch (Exception ex)
      {

        Log.Add(ex);
      }
    }

    /// <summary>
    /// A SHOW status is moved to SHOWED, so only the first call after a request returns true.
    /// </summary>
    private bool CheckShowRequestPin(out bool ShowRequestPin)
    {
      ShowRequestPin = false;
      if (this.ShowRequestPin == STATUS_REQUEST_PIN.SHOW)
      {
        ShowRequestPin = true;
        this.ShowRequestPin = STATUS_REQUEST_PIN.SHOWED;
        return true;
      }
      else

        return false;
    }
    
    /// <summary>
    /// Re-posts itself to the form's thread, then picks the waiting picture that matches the
    /// browser target. Other targets change nothing.
    /// </summary>
    internal void EnableLoadingPictures(bool Enable)
    {
      try
      {
        if (this.InvokeRequired)
        {
          this.BeginInvoke((MethodInvoker)(() => EnableLoadingPictures(Enable)));
        }
        else
        {

          switch (BrowserTarget)
          {
            case TARGET_BROWSER.FB:
              LoadingFB(Enable);
              break;
            case TARGET_BROWSER.TERMINAL_DRAW:
              LoadingTerminalDraw(Enable);
              break;
            case TARGET_BROWSER.GAMEGATEWAY:
              LoadingPimPamGO(Enable);
              break;
          }
        }
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// The waiting picture shows only when enabled and the browser form is missing or not fully
    /// opaque. ShowBrowser sets opacity 1 only after the document has completed.
    /// </summary>
    private void LoadingPimPamGO(bool Enable)
    {
      pb_loading_browser.Visible = (Enable && (BrowserForm == null ||  !(BrowserForm.Opacity == 1)));
      if (pb_loading_browser.Visible)
      {
        pb_loading_browser.BackgroundImage = LCD_Display.Properties.Resources.Pantalla2espera;
        pb_loading_browser.BringToFront();
      }
      else
      {
        pb_loading_browser.BackgroundImage = null;
        pb_loading_browser.SendToBack();
      }
    }

    private void LoadingFB(bool Enable)
    {
      pb_loading_browser.Visible = (Enable && (BrowserForm == null || !(BrowserForm.Opacity == 1)));
      if (pb_loading_browser.Visible)
      {
        pb_loading_browser.BackgroundImage = LCD_Display.Properties.Resources.Pantalla2espera_FB;
        pb_loading_browser.BringToFront();
      }
      else
      {
        pb_loading_browser.BackgroundImage = null;
        pb_loading_browser.SendToBack();
      }
    }

    private void LoadingTerminalDraw(bool Enable)
    {
      pb_loading_browser.Visible = (Enable && (BrowserForm == null || !(BrowserForm.Opacity == 1)));
      if (pb_loading_browser.Visible)
      {
        pb_loading_browser.BackgroundImage = LCD_Display.Properties.Resources.Pantalla3espera_Terminal_Draw;
        pb_loading_browser.BringToFront();
      }
      else
      {
        pb_loading_browser.BackgroundImage = null;
        pb_loading_browser.SendToBack();
      }
    }

    #region Control Events

    /// <summary>
    /// The handler is removed before it is added, so repeated cash-outs leave exactly one
    /// subscription. Interval is in milliseconds.
    /// </summary>
    void InitHideCallAttendant(int Interval)
    {
      try
      {
        TimerCallAttendant.Tick -= new EventHandler(HideCallAttendant_Tick);
        TimerCallAttendant.Tick += new EventHandler(HideCallAttendant_Tick);
        TimerCallAttendant.Interval = Interval;
        TimerCallAttendant.Start();
      }
      catch (Exception ex)
      {

        Log.Add(ex);
      }
    }

    /// <summary>
    /// Ends the two-second window opened by pnl_logo_bot_Click by clearing both logo click flags.
    /// </summary>
    void RestartTimeBetweenClicks(object sender, EventArgs e)
    {
      TimeBetweenClicks.Stop();
      PanelLogoBotClick = false;
      PanelLogoTopClick = false;
    }

    /// <summary>
    /// The timer is used once and stopped first. With a validated card, only the menu button is
    /// hidden and IsCashOut stays set. Without one, cash-out ends and the main body returns.
    /// </summary>
    void HideCallAttendant_Tick(object sender, EventArgs e)
    {
      try
      {
        TimerCallAttendant.Stop();

        if (IsInsertedCardValidated)
        {
          SafeInvokeExt.SetPropertyValue(btn_menu, "Visible", false);
          return;
        }

        IsCashOut = false;
        BindContainer(TYPE_BODY.MAIN);
      }
      catch (Exception ex)
      {

        Log.Add(ex);
      }
    }

    void TimerTickShowJackpot(object sender, EventArgs e)
    {
      try
      {
        BindContainer(TYPE_BODY.MAIN);
      }
      catch (Exception ex)
      {

        Log.Add(ex);
      }
    }

    /// <summary>
    /// Decides whether a balance refresh may run. Operator, keyboard, login, video and shutdown
    /// bodies say no. MAIN says yes only with a validated card, and any other body says yes.
    /// </summary>
    bool CheckBody_AccountInfo()
    {
      bool check = false;

      try
      {
        switch (CurrentBody)
        {
          case TYPE_BODY.KEYBOARD:
          case TYPE_BODY.OPERATOR:
          case TYPE_BODY.LOGIN:
          case TYPE_BODY.VIDEO:
          case TYPE_BODY.SHUTDOWN:
            check = false;
            break;
          case TYPE_BODY.MAIN:
            if (IsInsertedCardValidated)
            {
              check = true;
            }
            else
            {
              check = false;
            }
            break;
          default:
            check = true;
            break;
        }
      }
      catch (Exception ex)
      {

        Log.Add(ex);
      }
      return check;
    }
    #endregion

    #region Video

    /// <summary>
    /// The video object is created once and reused. A pending PIN request is dropped when the video
    /// starts.
    /// </summary>
    internal override void StartVideo()
    {
      base.StartVideo();

      try
      {
        ChangeOnKeyboard = KB_TYPE.NONE;

        if (MainVideo == null)
        {
          MainVideo = new Video(pnl_video);
        }

        ShowRequestPin = STATUS_REQUEST_PIN.NOT_TO_SHOW;
        MainVideo.SetVideoBackground();
        MainVideo.ShowHideVideoPanel();
      }
      catch (Exception ex)
      {

        Log.Add(ex);
      }
    }

    /// <summary>
    /// Loads the file only while the playlist is empty. The aspect ratio comes from the plugin
    /// size, so 800 by 256 gives ":aspect-ratio=800:256". If the current video file is missing, the
    /// video is closed and nothing is added. The path is made absolute from the startup folder.
    /// </summary>
    internal void SetVLC_Plugin()
    {
      try
      {
        if (VLC_Plugin != null && VLC_Plugin.playlist.items.count == 0)
        {
          string[] options = new string[] { ":aspect-ratio=" + VLC_Plugin.Width + ":" + VLC_Plugin.Height };
          Uri uri = null;

          if (LCD != null && File.Exists(LCD.Video.CurrentVideo))
          {
            uri = new Uri(Application.StartupPath + "/" + LCD.Video.CurrentVideo);
          }
          else
          {
            MainVideo.Close();

            return;
          }

          VLC_Plugin.playlist.add(uri.AbsoluteUri, " ", options);
          MainVideo.Initialized = true;
        }
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }
 
    public void ClearPlayList()
    {
      try
      {
        if (VLC_Plugin != null && VLC_Plugin.playlist.items.count > 0)
        {
          VLC_Plugin.playlist.stop();
          VLC_Plugin.playlist.clear();
        }

      }
      catch (Exception ex)
      {

        Log.Add(ex);
      }
    }

    /// <summary>
    /// Exists starts from DefaultVideoInitialized. When a next file exists, its name without the
    /// FILENAME_VIDEO_NEXT part becomes the current video. The playlist is cleared before the
    /// rename so the plugin reloads the new file. The updated resource is assigned back to
    /// LCD.Video.
    /// </summary>
    internal void SetNextVideoFile()
    {
      try
      {
        if (this.LCD != null)
        {
          LCD_RESOURCE vid = this.LCD.Video;

          vid.Exists = DefaultVideoInitialized;

          if (File.Exists(vid.NextVideo))
          {
            vid.CurrentVideo = vid.NextVideo.Replace(Constants.FILENAME_VIDEO_NEXT, String.Empty);
            vid.Exists = true;
            vid.IsDefault = false;
          }

          if (vid.Exists)
          {
            ClearPlayList();
            Functions.RenameFile(vid.NextVideo, vid.CurrentVideo);
          }
          this.LCD.Video = vid;
        }
      }
      catch (Exception ex)
      {

        Log.Add(ex);
      }
    }

    /// <summary>
    /// Order matters: the file is swapped first, then loaded into the now empty playlist, then
    /// played. The finally block clears Initializing even on failure, so later PlayVideo calls
    /// toggle pause instead of restarting the first item.
    /// </summary>
    internal void InitVideo()
    {
      try
      {
        try
        {
          SetNextVideoFile();
          SetVLC_Plugin();
          PlayVideo();
        }
        catch (Exception ex)
        {
          Log.Add(ex);
        }
      }
      finally
      {
        MainVideo.Initializing = false;
      }
    }

    internal void ExitKeyboard()
    {
      ExitKeyboard(IsSpecialCard);
    }

    internal void ExitKeyboard(bool ForceESCLogout)
    {
      ExitKeyboard(ForceESCLogout, true);
    }

    /// <summary>
    /// Does nothing unless a keyboard or configuration screen is up. With SendActivity false, which
    /// the timed video check uses, the exit is not reported to the host as user activity.
    /// </summary>
    internal void ExitKeyboard(bool ForceESCLogout, bool SendActivity)
    {
      if (!KeyBoardEnabled)
      {
        return;
      }

      NextMessageIsMobileBankResponse = false;
      PendingLogoutOperatorPanel = false;
      PanelLogoBotClick = false;

      ChangeOnKeyboard = KB_TYPE.NONE;
      this.Body.Keyboard.HideOperatorButtons(ForceESCLogout);

      if (SendActivity)
      {
        UpdateLastActivity();
        LCD.SendProtocolHandler(TYPE_REQUEST.EGM_USER_ACTIVITY, string.Empty);
      }
      BindContainer(TYPE_BODY.VOID);

      Log.Add(TYPE_LCD_MESSAGE.L9, "ExitKeyboard()");
    }

    /// <summary>
    /// Skipped until controls are loaded; calls from other threads are re-posted to the form's
    /// thread.
    /// </summary>
    internal void LCD_BringToFront()
    {
      if (!ControlsLoaded)
      {
        return;
      }

      if (this.InvokeRequired)
      {
        this.BeginInvoke((MethodInvoker)(() => LCD_BringToFront()));
      }
      else
      {
        this.BringToFront();
        this.Focus();
        this.Activate();
      }
    }

    #endregion

    #region Activities

    /// <summary>
    /// Runs once after the loading time expires, because ControlsLoaded is set before the panel is
    /// hidden. If a video exists but no video object has been created yet, it returns with the
    /// loading panel still showing.
    /// </summary>
    internal void LoadingPanel_Activity()
    {
      try
      {
        if (!ControlsLoaded && Activities.IsExpired(TYPE_ACTIVITY.LoadingPanel, Constants.LOADING_TIME))
        {
          LCD_BringToFront();

          ControlsLoaded = true;

          if (this.LCD.Video.Exists)
          {
            if (MainVideo == null)
            {
              return;
            }

            MainVideo.ShowHideVideoPanel();
          }

          pnl_loading.Visible = false;
          pnl_loading.SendToBack();
        }
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    internal void Jackpot_Activity()
    {
      try
      {
      if (JackpotIsVisible
      && Activities.IsExpired(TYPE_ACTIVITY.Jackpot, Constants.JACKPOT_TIME_CLOSE))
      {
          CloseJackpot();
      }
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// Runs only for validated ticket or ES cards after the account-info time expires. On a body
    /// where refresh is not allowed, the PIN validation is cleared instead. The request goes out
    /// when the PIN is validated and no background fetch is flagged, or always when the game
    /// gateway is enabled, because &amp;&amp; binds tighter than ||.
    /// </summary>
    internal void AccountInfo_Activity()
    {
      try
      {
        
        if (IsInsertedCardValidated
          && (TypeCardMode == TYPE_CARD.TITO_TICKET || TypeCardMode == TYPE_CARD.ES_CARD)
          && Activities.IsExpired(TYPE_ACTIVITY.AccountInfo,
          Constants.DEFAULT_ACCOUNT_INFO_TIME))
        {
          if (!CheckBody_AccountInfo() )
          {
            Account.PinValidated = false;
            return;
          }
          if (Account.PinValidated && !Account.BackgroundGetInfo || LCD.IsGameGatewayEnabled)
          {
            // Update information in backgroud mode (automatically).
            Account.BackgroundGetInfo = true;

            LCD.SendProtocolHandler(TYPE_REQUEST.Get_Balance, ((short)TYPE_ACCOUNT_REQUEST.BALANCE).ToString());
          }
        }
      }
      catch (Exception ex)
      {

        Log.Add(ex);
      }
    }

    /// <summary>
    /// Advances the browser state machine one step per main-timer tick, but only when the game
    /// gateway or Terminal Draw is enabled.
    /// </summary>
    internal void Browser_Activity()
    {
      try
      {
        if (LCD.IsGameGatewayEnabled || LCD.IsTerminalDraw)
        {
          BrowserStatusManager();
        }
      }
      catch (Exception ex)
      {

        Log.Add(ex);
      }
    }

    /// <summary>
    /// Once the show-video time expires, a keyboard is closed unless a validated card is in a basic
    /// card mode, and only on a non-technical screen. A playing video closes after the hide time.
    /// If no video is playing, it starts when no card is validated.
    /// </summary>
    internal void AutoShowHideVideo_Activity()
    {
      try
      {
        if (Activities.IsExpired(TYPE_ACTIVITY.AutoShowHideVideo, Constants.DEFAULT_SHOW_VIDEO_TIME, false))
        {
          if ((!IsInsertedCardValidated || TypeCardMode != TYPE_CARD.BASIC_CARD_MODE_ENTER && TypeCardMode != TYPE_CARD.BASIC_CARD_MODE_EXIT) && IsNotTechnicalScreen())
          {
            ExitKeyboard(false, false);
          }

          if (VideoIsPlaying)
          {
            if (Activities.IsExpired(TYPE_ACTIVITY.AutoShowHideVideo, Constants.DEFAULT_HIDE_VIDEO_TIME))
            {
              UpdateLastActivity();
              MainVideo.Close();
            }
          }
          else
          {
            UpdateLastActivity();

            if (!IsInsertedCardValidated)
            {
              BindContainer(TYPE_BODY.VIDEO);
            }
          }
        }
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// Skipped while a debugger is attached, so the form does not keep stealing focus.
    /// </summary>
    internal void BringToFront_Activity()
    {
      try
      {
        if (!Debugger.IsAttached && Activities.IsExpired(TYPE_ACTIVITY.BringToFront, Constants.DEFAULT_LCD_BRINGTOFRONT))
        {
          LCD_BringToFront();
        }
      }
      catch (Exception ex)
      {

        Log.Add(ex);
      }
    }

    /// <summary>
    /// Resets to player mode and clears the mobile-bank flags before leaving the keyboard, then
    /// restarts the card-status polling. The sleep blocks the calling thread for 500 ms.
    /// </summary>
    internal void LogoutMobileBank()
    {
      try
      {
        TypeCardMode = TYPE_CARD.PLAYER;
        NextMessageIsMobileBankResponse = false;
        PendingLogoutOperatorPanel = false;
        ExitKeyboard();
        BindContainer(TYPE_BODY.VOID);
        this.LCD.InitializeTimeToAskCardStatus();

        Log.Add(TYPE_LCD_MESSAGE.L9, "LogoutMobileBank()");

        // Wait few seconds
        Thread.Sleep(500);

      }
      catch (Exception ex)
      {

        Log.Add(ex);
      }

    }

    /// <summary>
    /// Only sets the state; BrowserStatusManager acts on it on the next main-timer tick.
    /// </summary>
    internal void StartBrowser()
    {
      BrowserState = STATUS_BROWSER.INIT;  
    }

    internal void StopBrowser()
    {
      BrowserState = STATUS_BROWSER.CLOSING;  
    }

    internal void ShowHideLogoPanel(bool Visibility)
    {
      SafeInvokeExt.SetPropertyValue(pnl_menu, "Visible", Visibility);
    }
    
    /// <summary>
    /// Moves the browser one step per call through INIT, LOADING, COMPLETED and RUNNING, and
    /// through CLOSING, HIDE, END and IDLE. INIT creates the form first and navigates on a later
    /// tick once it exists. CLOSING returns without moving on while cleanup fails, and waits for
    /// BrowserForm to become null. In IDLE, a browser left open after the card is no longer
    /// validated is closed. DoEvents pumps pending messages after each step.
    /// </summary>
    internal void BrowserStatusManager()
    {
      switch (BrowserState)
      {
        case STATUS_BROWSER.INIT:
          BindContainer(TYPE_BODY.BROWSER);
          EnableLoadingPictures(true); // Display waiting page logo
          ShowHideLogoPanel(false);    // Hide Logo panel and title panel.

          MessagePanel.Visible = false;

          if (this.BrowserForm == null)
          {
            InstanceBrowser();
          }
          else
          {
            if (NavigateBrowser())
            {
              BrowserState = STATUS_BROWSER.LOADING;
            }
          }
          break;
        case STATUS_BROWSER.LOADING:
          if (!StartNavigation())
            return;

          ShowBrowser();
          BrowserState = STATUS_BROWSER.COMPLETED;
          break;
        case STATUS_BROWSER.COMPLETED:
          if (this.BrowserForm != null && this.BrowserForm.Ready)
          {
            BrowserState = STATUS_BROWSER.RUNNING;
          }
          break;
        case STATUS_BROWSER.RUNNING:
          EnableLoadingPictures(false);
          break;
        case STATUS_BROWSER.CLOSING:
          EnableLoadingPictures(false);
          if (!CloseBrowserManager())
            return;

          if (PendingEndPlayerSession)
          {
            if (!ClosePlayerSession())
              return;
          }

          if (BrowserForm == null)
          {
            BrowserState = STATUS_BROWSER.HIDE;
          }
          break;
        case STATUS_BROWSER.HIDE:
          if (IsInsertedCardValidated)
          {
            BindContainer(TYPE_BODY.MAIN);
          }
          
          if (Message.IsShowingMessage || IsInsertedCardValidated)
          {
            ShowHideLogoPanel(true);
            BrowserState = STATUS_BROWSER.END;
          }
          break;
        case STATUS_BROWSER.END:
          if (!IsInsertedCardValidated)
          {
            this.SASParams = null;
            this.LCD.PlayerRequestBalance = new LCD_PLAYER_REQUEST_BALANCE();
            BindContainer(TYPE_BODY.VOID);
          }
          else
          {
            BindContainer(TYPE_BODY.MAIN);
          }
          EnableLoadingPictures(false);
          BrowserState = STATUS_BROWSER.IDLE;
          break;
        case STATUS_BROWSER.IDLE:
        default:
          if (!IsInsertedCardValidated && this.BrowserForm != null)
          {
            StopBrowser();
          }
          break;
      }

      Application.DoEvents();
    }

    /// <summary>
    /// Dispatches to the start method for the target. An unknown target counts as success.
    /// </summary>
    bool StartNavigation()
    {
      switch (this.BrowserTarget)
      {
        case TARGET_BROWSER.GAMEGATEWAY:
          if (!StartGameGateWay()) return false;
          break;
        case TARGET_BROWSER.FB:
          if (!StartFB()) return false;
          break;
        case TARGET_BROWSER.TERMINAL_DRAW:
          if (!StartTerminal_Draw()) return false;
          break;
      }
      return true;
    }

    #region PimPamGO
    /// <summary>
    /// The session part joins play session, account, terminal and partner ids with "_", so 12, 34,
    /// 5 and 7 give "12_34_5_7". SASParams.Url is then formatted with {0} as that string and {1} as
    /// the language name.
    /// </summary>
    public string BuildUrl_GameGateway()
    {
      string sessionparams = null;
      string languagename = null;
      string separator = "_";
      try
      {
        sessionparams = string.Format(this.SASParams.PlaySessionID + "{0}" + this.SASParams.AccountID
                                        + "{0}" + this.SASParams.TerminalId + "{0}" + this.SASParams.PartnerId, separator);
        languagename = this.LCD.GetLanguageName(true);
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }

      return string.Format(this.SASParams.Url, sessionparams, languagename);
    }

    /// <summary>
    /// Zero numeric ids and empty texts count as missing. A value that Convert cannot turn into a
    /// number throws; that is logged and also counts as missing.
    /// </summary>
    public bool HasNavigateParams_Gamegateway()
    {
      try
      {
        if (this.SASParams == null)
          return false;
        if (Convert.ToUInt64(this.SASParams.AccountID) == 0)
          return false;
        if (Convert.ToUInt64(this.SASParams.PlaySessionID) == 0)
          return false;
        if (Convert.ToUInt32(this.SASParams.PartnerId) == 0)
          return false;
        if (string.IsNullOrEmpty(this.SASParams.ProviderName))
          return false;
        if (Convert.ToUInt32(this.SASParams.TerminalId) == 0)
          return false;
        if (string.IsNullOrEmpty(this.SASParams.TerminalName))
          return false;
        if (string.IsNullOrEmpty(this.SASParams.Url))
          return false;
      }
      catch (Exception ex)
      {
        Log.Add(ex);

        return false;
      }

      return true;
    }

    delegate void SetHideBrowser(double Opacity);

    /// <summary>
    /// The form is placed at this form's location both before and after Show, then made topmost. It
    /// stays fully transparent until its document has completed.
    /// </summary>
    public void ShowBrowser()
    {
      try
      {
        if (this.BrowserForm.InvokeRequired)
        {
          this.BrowserForm.BeginInvoke((MethodInvoker)(() => ShowBrowser()));
        }
        else
        {
          this.BrowserForm.Opacity = this.BrowserForm.DocumentCompleted ? 1 : 0;
          this.BrowserForm.Location = this.Location;
          this.BrowserForm.WindowState = FormWindowState.Normal;

          this.BrowserForm.Show();
          this.BrowserForm.Location = this.Location;
          this.BrowserForm.BringToFront();
          this.BrowserForm.TopMost = true;

          Log.Add(TYPE_LCD_MESSAGE.L2, string.Format("**this.ShowBrowser: Opacity:  {0} ", this.BrowserForm.Opacity.ToString()));
          Log.Add(TYPE_LCD_MESSAGE.L2, string.Format("**this.ShowBrowser: LocationX: {0} ", this.BrowserForm.Location.X.ToString()));
          Log.Add(TYPE_LCD_MESSAGE.L2, string.Format("**this.ShowBrowser: LocationY: {0} ", this.BrowserForm.Location.Y.ToString()));
          Log.Add(TYPE_LCD_MESSAGE.L2, string.Format("**this.ShowBrowser: URLNavigate: {0} ", this.BrowserForm.URLNavigate.ToString()));
          Log.Add(TYPE_LCD_MESSAGE.L2, string.Format("**this.ShowBrowser: TopMost: {0} ", this.BrowserForm.TopMost.ToString()));
        }
      }
      catch (Exception ex)
      {

        Log.Add(ex);
      }
    }

    public bool NavigateBrowser(string URL)
    {
      try
      {
        return BrowserForm.NavigateParams(URL);
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
      return false;
    }

    /// <summary>
    /// The first call links the browser form to this form and clears the temporary SWF files,
    /// except for Terminal Draw. An empty URL queues a not-completed message, re-enables the
    /// gateway buttons and moves the browser to CLOSING.
    /// </summary>
    public bool NavigateBrowser()
    {
      string url = string.Empty;

      try
      {
        if (this.BrowserForm.MainForm == null)
        {
          if (BrowserTarget != TARGET_BROWSER.TERMINAL_DRAW)
          {
            Functions.DeleteFileTempInternetFilesSWF();
          }
          this.BrowserForm.MainForm = this;
        }

        url = LoadNavigateParams();
        if (!string.IsNullOrEmpty(url))
        {
          this.BrowserForm.Location = this.Location;
          this.BrowserForm.WindowState = FormWindowState.Normal; 
          
          if (NavigateBrowser(url))
          {
            return true;
          }
        }
        else
        {
          MessageQueue.Enqueue(MESSAGE_SOURCE.LCD, TYPE_LCD_MESSAGE.CARD_INSERTED, "MESSAGE_NOT_COMPLETED");
          EnableButtonsGameGateWay(true);
          StopBrowser();

          return false;
        }
      }
      catch (Exception ex)
      {

        Log.Add(ex);
      }

      return false;
    }

    private string LoadNavigateParams()
    {
      switch (BrowserTarget)
      {
        case TARGET_BROWSER.GAMEGATEWAY:
          return LoadNavigateParams_PimPamGO();
        case TARGET_BROWSER.FB:
          return LoadNavigateParams_FB();
        case TARGET_BROWSER.TERMINAL_DRAW:
          return LoadNavigateParams_Terminal_Draw();
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// Without valid session params, the built-in default URL is used only when the DEVELOPMENTWEB
    /// environment variable is set. Otherwise the result is empty, which NavigateBrowser handles as
    /// an error.
    /// </summary>
    private string LoadNavigateParams_PimPamGO()
    {
      if (HasNavigateParams_Gamegateway())
      {
        return BuildUrl_GameGateway();
      }
      else
      if (!String.IsNullOrEmpty(System.Environment.GetEnvironmentVariable("DEVELOPMENTWEB")))
      {
        return DEFAULT_PIMPAMGO_URL;
      }
      return string.Empty;
    }

    /// <summary>
    /// Has no effect for other targets; the current body, when one exists, enables or disables its
    /// gateway buttons.
    /// </summary>
    public void EnableButtonsGameGateWay(bool Enabled)
    {
      try
      {
        if (BrowserTarget != TARGET_BROWSER.GAMEGATEWAY) return;

        if (this.Body.GetBody(CurrentBody) != null)
        {
          this.Body.GetBody(CurrentBody).EnableButtonsGameGateway(Enabled);
        }
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// Returns true without doing anything for other targets. If navigation fails, an error message
    /// is queued, the buttons are restored and the browser moves to CLOSING.
    /// </summary>
    public bool StartGameGateWay()
    {
      try
      {

        if (BrowserTarget != TARGET_BROWSER.GAMEGATEWAY) return true;

        EnableButtonsGameGateWay(false);
        if (CurrentBody == TYPE_BODY.INTERACTIVE_MESSAGE)
        {
          this.Body.InteractiveMessage.InteractiveMessageTimer.Enabled = true;
        }

        if (!NavigateGameGateway())
        {
          MessageQueue.Enqueue(MESSAGE_SOURCE.LCD, TYPE_LCD_MESSAGE.CARD_INSERTED, "BONOPLAY_MESSAGE_WEBPAGE_ERROR");
          
          EnableButtonsGameGateWay(true);
          StopBrowser();

          return false;
        }

      }
      catch (Exception ex)
      {
        EnableButtonsGameGateWay(true);
        Log.Add(ex);
        return false;
      }

      return true;
    }

    /// <summary>
    /// UrlTest, when set, replaces the built URL. The web-load thread is started before the URL
    /// check. On every failing path, the thread is stopped again and false is returned.
    /// </summary>
    public bool NavigateGameGateway()
    {
      string url = string.Empty;

      try
      {
        if (HasNavigateParams_Gamegateway())
        {
          url = this.SASParams.Url;
          if (!String.IsNullOrEmpty(this.SASParams.UrlTest))
          {
            url = this.SASParams.UrlTest;
          }
          else
          {
            url = BuildUrl_GameGateway();
          }

          // The page is loaded in a thread so the app is not blocked.
          this.LCD.StartWebLoadThread(TARGET_BROWSER.GAMEGATEWAY);

          if (Functions.CanNavigate(url))
            return true;
          else
            SafeInvokeExt.SetPropertyValue(pb_loading_browser, "BackgroundImage", null);
        }
      }
      catch (Exception ex)
      {

        Log.Add(ex);
      }

      this.LCD.StopWebLoadThread();

      return false;
    }

    /// <summary>
    /// When called from another thread, creation is posted and this returns before the form exists.
    /// BrowserStatusManager then stays in INIT until a later tick sees the form.
    /// </summary>
    public void InstanceBrowser()
    {
      try
      {
        if (this.InvokeRequired)
        {
          this.BeginInvoke((MethodInvoker)(() => InstanceBrowser()));
        }
        else
        {
          if (this.BrowserForm == null
            || this.BrowserForm.IsDisposed
            )
          {
            this.BrowserForm = new frm_browser(this.LCD);
          }
        }
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// Disposes the form only if not yet disposed, and always clears the reference.
    /// </summary>
    public void UnInstanceBrowser()
    {
      try
      {
        if (this.InvokeRequired)
        {
          this.BeginInvoke((MethodInvoker)(() => UnInstanceBrowser()));
        }
        else
        {

          if (this.BrowserForm != null)
          {
            if (!this.BrowserForm.IsDisposed)
            {
              this.BrowserForm.Dispose();
            }
            this.BrowserForm = null;
          }
        }
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    public void CloseFrmBrowser()
    {
      try
      {
        if (this.InvokeRequired)
        {
          this.BeginInvoke((MethodInvoker)(() => CloseFrmBrowser()));
        }
        else
        {
          if (this.BrowserForm != null && !this.BrowserForm.IsDisposed)
          {
            this.BrowserForm.Close();
          }
        }
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    #endregion

    #region FB
    /// <summary>
    /// Uses the configured FB URL template when all FB settings are present. Otherwise it uses the
    /// local default. In both cases {0} is the account id and {1} the terminal id.
    /// </summary>
    private string LoadNavigateParams_FB()
    {
      string Url;

      if (this.SASParams == null)
      {
        Log.Add(TYPE_LCD_MESSAGE.L2, "LoadNavigateParams_FB: SASParams is NULL");
        return string.Empty;
      }
      if (HasNavigateParams_FB())
      {
        Url = string.Format(this.SASParams.FBParams.Url, this.SASParams.AccountID, this.SASParams.TerminalId);
      }
      else
      {
        Url = string.Format(DEFAULT_FB_URL_LOCALHOST, this.SASParams.AccountID, this.SASParams.TerminalId);
      }
      Log.Add(TYPE_LCD_MESSAGE.L9, Url);
      return Url;
    }

    /// <summary>
    /// Same pattern as NavigateGameGateway: start the web-load thread, check the URL, and stop the
    /// thread on failure.
    /// </summary>
    public bool NavigateFB()
    {
      string Url = String.Empty;

      try
      {
        Url = LoadNavigateParams_FB();

        // The page is loaded in a thread so the app is not blocked.
        this.LCD.StartWebLoadThread(TARGET_BROWSER.FB);

        if (Functions.CanNavigate(Url))
          return true;
        else
          SafeInvokeExt.SetPropertyValue(pb_loading_browser, "BackgroundImage", null);
      }
      catch (Exception ex)
      {

        Log.Add(ex);
      }

      this.LCD.StopWebLoadThread();

      return false;
    }

    public bool StartFB()
    {
      if (BrowserTarget != TARGET_BROWSER.FB) return true;
      try
      {
        if (CurrentBody == TYPE_BODY.INTERACTIVE_MESSAGE)
        {
          this.Body.InteractiveMessage.InteractiveMessageTimer.Enabled = true;
        }

        if (!NavigateFB())
        {
          MessageQueue.Enqueue(MESSAGE_SOURCE.LCD, TYPE_LCD_MESSAGE.CARD_INSERTED, "FB_MESSAGE_WEBPAGE_ERROR");
          StopBrowser();
          return false;
        }
      }
      catch (Exception ex)
      {
        Log.Add(ex);
        return false;
      }
      return true;
    }

    /// <summary>
    /// FB counts as configured only when it is enabled and its host, URL, login and password are
    /// all non-empty.
    /// </summary>
    public bool HasNavigateParams_FB()
    {
      if (this.SASParams == null)
        return false;
      if (Convert.ToUInt32(this.SASParams.FBParams.Enabled) == 0)
        return false;
      if (String.IsNullOrEmpty(this.SASParams.FBParams.HostAddress))
        return false;
      if (String.IsNullOrEmpty(this.SASParams.FBParams.Url))
        return false;
      if (String.IsNullOrEmpty(this.SASParams.FBParams.Login))
        return false;
      if (String.IsNullOrEmpty(this.SASParams.FBParams.Password))
        return false;

      return true;
    }

    #endregion

    #region Terminal_Draw

    private string LoadNavigateParams_Terminal_Draw()
    {
      if (this.TerminalDrawNavigationParams == null)
      {
        Log.Add(TYPE_LCD_MESSAGE.L2, "LoadNavigateParams_Terminal_Draw: TerminalDrawNavigationParams is NULL");
        return string.Empty;
      }

      string Url;

      if (HasNavigateParams_Terminal_Draw())
      {
        Url = this.TerminalDrawNavigationParams.Url.Replace("@LANG", this.LCD.GetLanguageName(true).Substring(0, 2))
          + (!string.IsNullOrEmpty(TerminalDrawNavigationParams.Params) ? "?" : "")
          + this.TerminalDrawNavigationParams.Params;
      }
      else
      {
        Url = String.Empty;
      }
      Log.Add(TYPE_LCD_MESSAGE.L9, Url);

      return Url;
    }

    public bool NavigateTerminal_Draw()
    {
      string Url = null;

      try
      {
        Url = LoadNavigateParams_Terminal_Draw();

        this.LCD.StartWebLoadThread(TARGET_BROWSER.TERMINAL_DRAW);

        if (Functions.CanNavigate(Url))
          return true;
        else
          SafeInvokeExt.SetPropertyValue(pb_loading_browser, "BackgroundImage", null);
      }
      catch (Exception ex)
      {

        Log.Add(ex);
      }

      this.LCD.StopWebLoadThread();

      return false;
    }

    public bool StartTerminal_Draw()
    {
      if (BrowserTarget != TARGET_BROWSER.TERMINAL_DRAW) return true;
      try
      {
        if (CurrentBody == TYPE_BODY.INTERACTIVE_MESSAGE)
        {
          this.Body.InteractiveMessage.InteractiveMessageTimer.Enabled = true;
        }

        if (!NavigateTerminal_Draw())
        {
          MessageQueue.Enqueue(MESSAGE_SOURCE.LCD, TYPE_LCD_MESSAGE.CARD_INSERTED, "TERMINAL_DRAW_MESSAGE_WEBPAGE_ERROR");
          StopBrowser();
          return false;
        }
      }
      catch (Exception ex)
      {
        Log.Add(ex);
        return false;
      }
      return true;
    }

    /// <summary>
    /// A zero TimeOut counts as missing params, the same as an empty URL.
    /// </summary>
    public bool HasNavigateParams_Terminal_Draw()
    {
      if (this.TerminalDrawNavigationParams == null)
        return false;
      if (String.IsNullOrEmpty(this.TerminalDrawNavigationParams.Url))
        return false;
      if (this.TerminalDrawNavigationParams.TimeOut == 0)
        return false;

      return true;
    }
    #endregion
    #endregion

    #region FORM EVENTS

    /// <summary>
    /// Both body markers start at VOID, then any block reason goes to the marquee.
    /// </summary>
    private void frm_main_Load(object sender, EventArgs e)
    {
      LoadBodys();

      PreviousBody = TYPE_BODY.VOID;
      CurrentBody = TYPE_BODY.VOID;

      ShowBlockReasons();
    }

    private void btn_menu_Click(object sender, EventArgs e)
    {
      if (CurrentBody == TYPE_BODY.MOBI_BANK)
        return;

      BindContainer(TYPE_BODY.ACCOUNT_MENU);
    }

    /// <summary>
    /// When leaving the keyboard, the operator buttons are reset before returning to the previous
    /// container.
    /// </summary>
    private void btn_back_Click(object sender, EventArgs e)
    {
      if (CurrentBody == TYPE_BODY.MOBI_BANK)
        return;

      if (CurrentBody == TYPE_BODY.KEYBOARD)
      {
        this.Body.Keyboard.HideOperatorButtons(IsSpecialCard);
      }

      BindBackContainer();
    }


    /// <summary>
    /// The designer also attaches this handler to the machine-name label. On the keyboard it exits
    /// the keyboard. Elsewhere it sets PanelLogoBotClick, which RestartTimeBetweenClicks clears
    /// after 2000 ms, and the handler is removed before it is added so only one stays subscribed.
    /// </summary>
    private void pnl_logo_bot_Click(object sender, EventArgs e)
    {
      UpdateLastActivity();
      LCD.SendProtocolHandler(TYPE_REQUEST.EGM_USER_ACTIVITY, string.Empty);

      short TimerInterval = 2000;

      try
      {
        if (CurrentBody == TYPE_BODY.KEYBOARD)
        {
          PanelLogoBotClick = false;
          ExitKeyboard();
        }
        else
        {
          TimeBetweenClicks.Tick -= new EventHandler(RestartTimeBetweenClicks);
          TimeBetweenClicks.Tick += new EventHandler(RestartTimeBetweenClicks);
          TimeBetweenClicks.Interval = TimerInterval;
          TimeBetweenClicks.Start();

          PanelLogoBotClick = true;
        }
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// Does nothing until the main body exists and while it is being disposed. Browser_Activity
    /// runs outside the counter branch, so the browser advances on every tick.
    /// </summary>
    private void MainTimer_Tick(object sender, EventArgs e)
    {
      try
      {
        if (this.Body.Main == null || this.Body.Main.Disposing)
        {
          return;
        }

        // Check and Call events every half second -> Execute events every 2 seconds
        if (MainTimerNumTicks >= Constants.DEFAULT_CHECK_ACTIVITY_NUM_TICKS)
        {
          LoadingPanel_Activity();

          Jackpot_Activity();

          BringToFront_Activity();

          AccountInfo_Activity();

          AutoShowHideVideo_Activity();

          UpdateMarqueeMessage();

          MainTimerNumTicks = 1;
        }
        else
        {
          MainTimerNumTicks++;
        }

        Browser_Activity();
      }
      catch (Exception ex)
      {

        Log.Add(ex);
      }

    }

    #endregion

    /// <summary>
    /// While video plays, a left-button notification from a child control, such as the video
    /// plugin, closes the video and reports user activity. The message is still passed to the base
    /// handler.
    /// </summary>
    protected override void WndProc(ref Message m)
    {
      if (VideoIsPlaying)
      {
        if (m.Msg == Constants.WM_PARENTNOTIFY)
        {
          if (m.WParam.ToInt32() == Constants.WM_LBUTTONDOWN)
          {
            MainVideo.Close();
            LCD.SendProtocolHandler(TYPE_REQUEST.EGM_USER_ACTIVITY, string.Empty);
          }
        }
      }

      base.WndProc(ref m);
    }

    protected override CreateParams CreateParams
    {
      get
      {
        CreateParams cp = base.CreateParams;
        cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED
        cp.ExStyle |= 0x00080000; // WS_EX_LAYERED
        return cp;
      }
    }
    

    /// <summary>
    /// Expects "id|value"; for example "12|abc" sends request 12 with "abc". Input without exactly
    /// two parts or with a non-numeric id is ignored.
    /// </summary>
    internal void BrowserInteraction(string Action)
    {
      string[] ActionSplitted = Action.Split('|');
      int function_id = 0;

      if (ActionSplitted.Length == 2 && Int32.TryParse(ActionSplitted[0], out function_id))
      {
        Log.Add(TYPE_LCD_MESSAGE.L2, String.Format("BrowserInteraction: _function_id: {0} _action: {1}", function_id, ActionSplitted[1]));
        this.LCD.SendProtocolHandler((TYPE_REQUEST)function_id, ActionSplitted[1]);
      }
    }

    /// <summary>
    /// Passes the current Terminal Draw params to the open browser form; with no form it logs and
    /// returns false.
    /// </summary>
    internal bool UpdateTerminalDrawBrowser()
    {
      if (this.BrowserForm == null)
      {
        Log.Add(TYPE_LCD_MESSAGE.L2, "UpdateTerminalDrawBrowser ERROR");
        return false;
      }

      Log.Add(TYPE_LCD_MESSAGE.L2, "HostInteractionCallback OK");
      // Update Browser params
      this.BrowserForm.HostInteractionCallback(this.TerminalDrawNavigationParams.Params);

      return true;
    }


  }
}
