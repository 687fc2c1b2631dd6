/*
 * Displays an LCD message panel (icon plus styled text) with a flags bar above it, over the
 * hosting frm_main. BindMessage takes an LCD_Message; off the UI thread it filters it and marshals
 * it there, then copies its fields into the properties, pads and styles the text, sizes the
 * control for MainForm.CurrentBody and starts the display timers. When the auto-close timer ticks,
 * it either queues a timeout error, closes the message through UnbindMessage, or leaves it up,
 * depending on IsTimeOut, Source and TypeMessage. UnbindMessage stops both timers and hides and
 * clears the control only when frm_main's MessageQueue is empty. CurrentTypeMessage remembers the
 * last styled type so repeated messages of one type skip restyling.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using LCD;
using LCD.Types;

namespace LCD_Display.Controls
{
  public partial class uc_message : UserControl
  {
    #region Constants

    /// <summary>
    /// Upper bound used by CheckMaxLength; longer text is cut to this many characters and "..." is
    /// appended.
    /// </summary>
    private const int MAX_LENGTH_MESSAGE = 500;

    #endregion Constants

    #region Members

    /// <summary>
    /// Both timers are replaced with new instances for each timed message by InitializeTimers, and
    /// stopped and disposed by the Unbind methods.
    /// </summary>
    private System.Windows.Forms.Timer m_auto_close_message;
    private System.Windows.Forms.Timer m_min_time_timer;
    private int m_max_time_to_show;
    private int m_min_time_to_show;
    private TYPE_LCD_MESSAGE m_type_message;
    private String m_message;
    private bool m_min_time_showed;
    private MESSAGE_SOURCE m_source;
    /// <summary>
    /// Flags set by callers before a message is bound, so IsShowingMessage and
    /// ShowingInsertCardMessage report true early; BindMessage clears them once the message is on
    /// screen.
    /// </summary>
    private bool m_incoming_message;
    private TYPE_MESSAGE_STYLE m_type_message_style;
    private bool m_incoming_insert_card_message;
    private String m_nls;
    private Boolean m_is_nls;
    /// <summary>
    /// Its starting value of 999 is only compared in SetMessageStyle, so the first message whose
    /// type differs from it is styled.
    /// </summary>
    private TYPE_LCD_MESSAGE m_current_type_message = (TYPE_LCD_MESSAGE)999;

    #endregion Members

    #region Constructor

    public uc_message()
    {
      InitializeComponent();
      InitializeControls();
    }
    #endregion Constructor

    #region Properties

    public System.Windows.Forms.Timer AutoCloseMessage
    {
      get { return m_auto_close_message; }
      set { m_auto_close_message = value; }
    }

    public System.Windows.Forms.Timer MinTimeTimer
    {
      get { return m_min_time_timer; }
      set { m_min_time_timer = value; }
    }

    /// <summary>
    /// Same point as the designer's pnl_message location (45, 56), passed through frm_main's
    /// scaling when the control is hosted.
    /// </summary>
    public Point DefaultMessagePanelLocation
    {
      get
      {
        if (MainForm != null)
        {
          return new Point(MainForm.ApplyScaleX(45),
              MainForm.ApplyScaleY(56));
        }
        else
        {
          return new Point(45,
          56);
        }
      }
    }

    public TYPE_LCD_MESSAGE CurrentTypeMessage
    {
      get { return m_current_type_message; }
      set { m_current_type_message = value; }
    }

    public TYPE_LCD_MESSAGE TypeMessage
    {
      get { return m_type_message; }
      set { m_type_message = value; }
    }

    public String Message
    {
      get { return m_message; }
      set { m_message = value; }
    }

    public int MaxTimeToShow
    {
      get { return m_max_time_to_show; }
      set { m_max_time_to_show = value; }
    }

    public int MinTimeToShow
    {
      get { return m_min_time_to_show; }
      set { m_min_time_to_show = value; }
    }

    public bool MinTimeShowed
    {
      get { return m_min_time_showed; }
      set { m_min_time_showed = value; }
    }

    public MESSAGE_SOURCE Source
    {
      get { return m_source; }
      set { m_source = value; }
    }

    public Boolean IsNLS
    {
      get { return m_is_nls; }
      set { m_is_nls = value; }
    }

    /// <summary>
    /// Always false, so FullScreenMode always uses MessageWidthPanel and SetBackgroundMessage
    /// always takes its first branch.
    /// </summary>
    public bool ShowBodyBackground
    {
      get { return false; }
    }

    public int MessageWidthPanel
    {
      // Scaled WIDTH_PANEL less a scaled 5-pixel margin.
      get { return MainForm.ApplyScaleX(Constants.UCMessageValues.WIDTH_PANEL) - MainForm.ApplyScaleX(5); }
    }

    public int MessageWidthFullScreen
    {
      get { return MainForm.ApplyScaleX(Constants.UCMessageValues.WIDTH_FULLSCREEN_PANEL); }
    }

    public int MessageHeightFullScreen
    {
      get { return MainForm.ApplyScaleY(Constants.UCMessageValues.FULL_HEIGHT_PANEL); }
    }

    public int MessageHeightPanel
    {
      // Height of frm_main's pnl_base less the machine-name label and a scaled 5-pixel gap, so the
      // message stops above that label.
      get { return MainForm.pnl_base.Height - (MainForm.lbl_egm_name.Height + MainForm.ApplyScaleY(5)); }
    }

    /// <summary>
    /// Always false, so CreateBackgroundImage never darkens the snapshot.
    /// </summary>
    public Boolean ObscureBackgroundMessage
    {
      get { return false; }
    }

    public String IdNLS
    {
      get { return m_nls; }
      set { m_nls = value; }
    }

    /// <summary>
    /// True while visible, and also between a caller setting IncomingMessage and BindMessage
    /// clearing it.
    /// </summary>
    public Boolean IsShowingMessage
    {
      get { return this.Visible || IncomingMessage; }
    }

    public TYPE_MESSAGE_STYLE TypeMessageStyle
    {
      get { return m_type_message_style; }
      set { m_type_message_style = value; }
    }

    /// <summary>
    /// A message counts as timed out when its MaxTime equals Constants.TIMEOUT_TO_CLOSE_MESSAGE;
    /// AutoCloseMessage_Tick then queues an error instead of closing.
    /// </summary>
    public Boolean IsTimeOut
    {
      get { return MaxTimeToShow == Constants.TIMEOUT_TO_CLOSE_MESSAGE; }
    }

    /// <summary>
    /// Direct cast of ParentForm: null before the control is on a form, and it throws if the parent
    /// form is not a frm_main. The size getters here dereference it without a check, so they need a
    /// hosting frm_main.
    /// </summary>
    public frm_main MainForm
    {
      get { return (frm_main)this.ParentForm; }
    }

    public bool ShowingInsertCardMessage
    {
      get
      {
        return this.IsShowingMessage && (this.TypeMessage == TYPE_LCD_MESSAGE.INSERT_CARD_MESSAGE || this.IncomingInsertCardMessage);
      }
    }

    public bool IncomingMessage
    {
      get
      {
        return m_incoming_message;
      }
      set
      {
        m_incoming_message = value;
      }
    }

    public bool IncomingInsertCardMessage
    {
      get
      {
        return m_incoming_insert_card_message;
      }
      set
      {
        m_incoming_insert_card_message = value;
      }
    }

    #endregion Properties

    #region Private Methods

    /// <summary>
    /// Height always comes from MessageHeightFullScreen; since ShowBodyBackground is false, the
    /// width is MessageWidthPanel.
    /// </summary>
    public void FullScreenMode()
    {
      Int32 _width = (this.ShowBodyBackground) ? this.MessageWidthFullScreen : this.MessageWidthPanel;

      this.Size = new Size(_width, this.MessageHeightFullScreen);
    }

    public void ShowMachineNameMode()
    {
      this.Size = new Size(this.MessageWidthPanel, this.MessageHeightPanel);
    }

    public void SetMessagePosition()
    {
      if (MainForm == null)
      {
        pnl_message.Location = DefaultMessagePanelLocation;

        return;
      }

      // Centers the panel horizontally in frm_main's pnl_content.
      Int32 _x = (MainForm.pnl_content.Width - pnl_message.Size.Width) / 2;
      // Centers vertically in the space left below the flags bar and above the name label. For
      // example, height 256, flags 45, panel 170 and a 21-pixel label give (256-45-170-21)/2 = 10,
      // so top = 45 + 10 = 55.
      Int32 _y = (this.Height - this.uc_flags.Height - pnl_message.Height - MainForm.lbl_egm_name.Height) / 2;
      Int32 _top = this.uc_flags.Height + _y;

      pnl_message.Location = new Point(_x, _top);
    }

    /// <summary>
    /// Only messages bound with an NLS id are re-read from Resource, so literal texts keep their
    /// wording after a language change.
    /// </summary>
    public void UpdateLanguage()
    {
      try
      {
        if (this.IsNLS)
        {
          lbl_message.Text = Resource.GetString(this.IdNLS);
        }
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    }

    #region Size and Layout Management

    internal void MessageSizeManagement()
    {
      try
      {
        this.ShowMachineNameMode();
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    }

    /// <summary>
    /// A visible control takes machine-name size unless the body is one of the seven excluded ones.
    /// Otherwise the switch decides. So a visible control on KEYBOARD gets machine-name size, while
    /// on LOGIN it gets full-screen size; a hidden control on KEYBOARD also gets full-screen size.
    /// </summary>
    internal void MessageHeightManagement()
    {
      try
      {
        if (this.Visible
        && MainForm.CurrentBody != TYPE_BODY.CREDIT_TRANSFER
        && MainForm.CurrentBody != TYPE_BODY.ACCOUNT_INFO
        && MainForm.CurrentBody != TYPE_BODY.GIFTS_LIST
        && MainForm.CurrentBody != TYPE_BODY.GIFT_MENU
        && MainForm.CurrentBody != TYPE_BODY.PROMOTIONS_LIST
        && MainForm.CurrentBody != TYPE_BODY.PROMOTION_MENU
        && MainForm.CurrentBody != TYPE_BODY.LOGIN)
        {
          this.ShowMachineNameMode();
        }
        else
        {
          switch (MainForm.CurrentBody)
          {
            case TYPE_BODY.KEYBOARD:
            case TYPE_BODY.LOGIN:
            case TYPE_BODY.ACCOUNT_INFO:
            case TYPE_BODY.PROMOTION_MENU:
            case TYPE_BODY.PROMOTIONS_LIST:
            case TYPE_BODY.PROMOTION_DETAIL:
            case TYPE_BODY.GIFT_MENU:
            case TYPE_BODY.GIFTS_LIST:
            case TYPE_BODY.GIFT_DETAIL:
            case TYPE_BODY.CREDIT_TRANSFER:
              this.FullScreenMode();
              break;
            default:
              this.ShowMachineNameMode();
              break;
          }
        }
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    }

    /// <summary>
    /// Hides the flags bar for promotion, gift and transfer bodies and shows it for every other
    /// body.
    /// </summary>
    internal void MessageFlagsManagement()
    {
      try
      {
        switch (MainForm.CurrentBody)
        {
          case TYPE_BODY.PROMOTION_MENU:
          case TYPE_BODY.PROMOTIONS_LIST:
          case TYPE_BODY.PROMOTION_DETAIL:
          case TYPE_BODY.GIFT_MENU:
          case TYPE_BODY.GIFTS_LIST:
          case TYPE_BODY.GIFT_DETAIL:
          case TYPE_BODY.CREDIT_TRANSFER:
          case TYPE_BODY.RESERVED_TRANSFER:
            this.uc_flags.Visible = false;
            break;
          default:
            this.uc_flags.Visible = true;
            break;
        }
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    }

    #endregion Size and Layout Management

    #region Available for Mount Strategy

    /// <summary>
    /// Returns true only when a frm_main hosts the control, IsNotTechnicalScreen is true, and the
    /// text is non-blank. A blank close message also passes, but only while the message is visible.
    /// A null Text throws inside the try, is logged, and yields false.
    /// </summary>
    public Boolean FilterMessages(LCD_Message Message)
    {
      try
      {
        if (this.MainForm == null || !this.MainForm.IsNotTechnicalScreen())
        {
          return false;
        }

        if (String.IsNullOrEmpty(Message.Text.Trim()) && (Message.Type != TYPE_LCD_MESSAGE.CLOSE_MESSAGE || !this.Visible))
        {
          return false;
        }

        return true;
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }

      return false;
    }

    public void BindMessage(LCD_Message Message)
    {
      try
      {
        // Filtering happens only on this off-thread path; the marshaled call, like any direct
        // UI-thread call, binds without filtering.
        if (InvokeRequired)
        {
          if (!FilterMessages(Message))
          {
            return;
          }

          this.BeginInvoke((MethodInvoker)delegate()
          {
            BindMessage(Message);
          });
        }
        else
        {
          // Type and MaxTime must be set before SetMessageStyle and StartMessageTimers, which read
          // them; Source must be set before Force4LinesMessageLCD, which checks it.
          this.TypeMessage = Message.Type;
          this.MaxTimeToShow = Message.MaxTime;

          this.Source = Message.Source;
          this.Source = Message.Source;
          this.IsNLS = Message.IsNLS;
          this.IdNLS = Message.NLS;

          this.BringToFront();

          // A close message keeps the previous text and style and only restarts timers and layout,
          // so AutoCloseMessage_Tick can later close it.
          if (Message.Type != TYPE_LCD_MESSAGE.CLOSE_MESSAGE)
          {
            this.Message = Message.Text;
            this.Force4LinesMessageLCD();
            this.lbl_message.Text = this.Message;

            this.SetMessageStyle();

            this.MainForm.ShowHideMainControls();
            this.MainForm.CloseAllMessagePending = true;
          }

          this.SetBackgroundMessage();
          this.StartMessageTimers();

          // If this changes Visible from false, uc_message_VisibleChanged calls StartMessageTimers
          // again, which replaces the timers just started.
          this.Visible = true;

          this.IncomingMessage = false;

          // Only an insert-card message clears the pending insert-card flag; other types leave it
          // set for ShowingInsertCardMessage.
          if (this.TypeMessage == TYPE_LCD_MESSAGE.INSERT_CARD_MESSAGE)
          {
            this.IncomingInsertCardMessage = false;
          }

          MainForm.BindContainer();
        }
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    }

    public void UnbindMessageTimers()
    {
      this.UnbindMinTimer();
      this.UnbindAutoCloseMessageTimer();
    }

    public void UnbindMinTimer()
    {
      try
      {
        // The disposed timer stays referenced until InitializeTimers assigns a new one.
        if (this.MinTimeTimer != null)
        {
          this.MinTimeTimer.Stop();
          this.MinTimeTimer.Dispose();
        }
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    }

    public void UnbindAutoCloseMessageTimer()
    {
      try
      {
        if (this.AutoCloseMessage != null)
        {
          this.AutoCloseMessage.Stop();
          this.AutoCloseMessage.Dispose();
        }
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    }

    public void UnbindMessage()
    {
      try
      {
        // Re-posts itself to the UI thread and returns; the work runs later in the marshaled call.
        if (this.InvokeRequired)
        {
          this.BeginInvoke((MethodInvoker)delegate()
          {
            this.UnbindMessage();
          });
        }
        else
        {
          this.UnbindMessageTimers();

          if (this.MainForm != null)
          {
            // With more messages queued, the control stays visible with its current text so the
            // next one can be bound over it without flicker; only an empty queue hides and clears
            // it.
            if (this.MainForm.MessageQueue.Count == 0)
            {
              this.Visible = false;
              this.lbl_message.Text = String.Empty;
              this.BackgroundImage = null;
            }

            MainForm.BindContainer();
            MainForm.ShowHideMainControls();
          }
        }
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    }

    #endregion Available for Mount Strategy

    #region Message Controls Management

    #region Initialize Controls

    private void InitializeControls()
    {
      // Starts blank and transparent; BindMessage supplies text and style later.
      SafeInvokeExt.SetPropertyValue(this, "BackgroundImage", null);
      SafeInvokeExt.SetPropertyValue(this.lbl_message, "Text", String.Empty);
      this.SetStyle(Color.Transparent, Color.DarkRed, null, TYPE_MESSAGE_STYLE.NORMAL);
    }

    #endregion Initialize Controls

    #region Message Text
    private void SetBackgroundMessage()
    {
      try
      {
        if (InvokeRequired)
        {
          this.BeginInvoke((MethodInvoker)delegate()
            {
              this.SetBackgroundMessage();
            });
        }
        else
        {
          // With ShowBodyBackground always false, only MessageHeightManagement runs. The other
          // branches snapshot the body as a background, skipping the work when an image is already
          // set.
          if (!ShowBodyBackground)
          {
            this.MessageHeightManagement();
          }
          else if (this.TypeMessage == TYPE_LCD_MESSAGE.INSERT_CARD_MESSAGE || !MainForm.VideoClosed())
          {
            this.BackgroundImage = null;
            this.MessageSizeManagement();
          }
          else
          {
            if (this.BackgroundImage != null)
            {
              return;
            }

            this.BackgroundImage = this.GetBackgroundImage();
            this.MessageSizeManagement();
            this.MessageFlagsManagement();
          }
        }
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    }

    private void SetTextFormatLCD()
    {
      this.SetFormatText();
      this.CheckMaxLength();
    }

    /// <summary>
    /// Only SAS host messages are padded, and only when they already have more than one line. For
    /// example, "A\nB" has two lines, so the loop appends "\n " for counts 2 and 3, giving four
    /// lines; a single-line message is left alone.
    /// </summary>
    private void Force4LinesMessageLCD()
    {
      if (Source == MESSAGE_SOURCE.SAS_HOST)
      {

        const Int32 MESSAGE_LINES = 4;

        try
        {
          String[] _lines = this.Message.Split('\n');

          if (_lines.Length > 1)
          {
            Int32 _line_count;
            for (_line_count = _lines.Length; _line_count < MESSAGE_LINES; _line_count++)
            {
              this.Message += "\n ";
            }
          }
        }
        catch (Exception _ex)
        {
          Log.Add(_ex);
        }

      }
    }

    #endregion Message Text

    #region Background

    /// <summary>
    /// MAIN and LOGIN snapshots are cached on frm_main and reused; other bodies get a fresh
    /// snapshot on every call, and SaveStaticImages stores only those two.
    /// </summary>
    private Image GetBackgroundImage()
    {
      Image _bmp = null;

      try
      {
        if (this.IsStaticBackground(out _bmp))
        {
          return _bmp;
        }

        _bmp = this.CreateBackgroundImage();

        this.SaveStaticImages(_bmp);
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }

      return _bmp;
    }

    private bool IsStaticBackground(out Image Background)
    {
      Background = null;

      try
      {
        switch (MainForm.CurrentBody)
        {
          case TYPE_BODY.MAIN:
            if (this.MainForm.MainBodyBackground != null)
            {
              Background = this.MainForm.MainBodyBackground;
            }
            break;

          case TYPE_BODY.LOGIN:
            if (this.MainForm.LoginBodyBackground != null)
            {
              Background = this.MainForm.LoginBodyBackground;
            }
            break;
        }

        return Background != null;
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }

      return false;
    }

    private Bitmap CreateBackgroundImage()
    {
      Bitmap _bmp = null;

      try
      {
        // Draws pnl_content into a bitmap of its size, then draws lbl_egm_name on top at its own
        // location, because the label is outside pnl_content.
        _bmp = new Bitmap(MainForm.pnl_content.Size.Width, MainForm.pnl_content.Size.Height);
        Rectangle _bounds = new Rectangle(0, 0, _bmp.Size.Width, _bmp.Size.Height);

        MainForm.pnl_content.DrawToBitmap(_bmp, _bounds);

        _bounds.X = MainForm.lbl_egm_name.Location.X;
        _bounds.Y = MainForm.lbl_egm_name.Location.Y;

        MainForm.lbl_egm_name.DrawToBitmap(_bmp, _bounds);

        if (this.ObscureBackgroundMessage)
        {
          Brush _b = new Pen(Color.FromArgb(200, 10, 10, 10)).Brush;
          Graphics _g = Graphics.FromImage(_bmp);
          _g.FillRectangle(_b, _bounds);
        }
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }

      return _bmp;
    }

    private void SaveStaticImages(Image Background)
    {
      try
      {
        switch (MainForm.CurrentBody)
        {
          case TYPE_BODY.MAIN:
            this.MainForm.MainBodyBackground = Background;
            break;

          case TYPE_BODY.LOGIN:
            this.MainForm.LoginBodyBackground = Background;
            break;
        }
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    }

    #endregion Background

    #region Format Method
    /// <summary>
    /// Chooses the joiner put before a line: "\n" if its first character is upper case, a space
    /// otherwise, and nothing for a whitespace-only line. A leading space counts as the first
    /// character, so " Hello" gets a space.
    /// </summary>
    private String LineBreakManagement(String Line)
    {
      try
      {
        if (Line.Trim().Length > 0)
        {
          Char _first_char = Convert.ToChar(Line.Substring(0, 1));

          if (Char.IsUpper(_first_char))
          {
            return "\n";
          }

          return " ";
        }
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }

      return String.Empty;
    }

    /// <summary>
    /// Removes empty lines and rejoins the rest with LineBreakManagement's joiners; the first line
    /// gets none. For example, "Insert\ncard\nPlease" becomes "Insert card\nPlease".
    /// </summary>
    private void SetFormatText()
    {
      try
      {
        String _line_break = String.Empty;
        String _format_text = String.Empty;

        String[] _lines = this.Message.Split(new Char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);

        for (Int32 _idx = 0; _idx < _lines.Length; _idx++)
        {
          String _line = _lines[_idx];

          if (_idx > 0)
          {
            _line_break = this.LineBreakManagement(_line);
          }

          _format_text += String.Format("{0}{1}", _line_break, _line);
        }

        this.Message = _format_text;
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    }

    /// <summary>
    /// For example, a 600-character message becomes its first 500 characters plus "...", 503 in
    /// all.
    /// </summary>
    private void CheckMaxLength()
    {
      if (this.Message.Length > MAX_LENGTH_MESSAGE)
      {
        this.Message = this.Message.Substring(0, MAX_LENGTH_MESSAGE) + "...";
      }
    }
    #endregion Format Method

    #region Message Style

    private void SetMessage()
    {
      this.Force4LinesMessageLCD();
      SafeInvokeExt.SetPropertyValue(this.lbl_message, "Text", this.Message);
    }

    private void SetStyle()
    {
      this.SetStyle(Color.White, Color.DarkRed, null, TYPE_MESSAGE_STYLE.NORMAL);
    }

    private void SetMessageStyle()
    {
      SetMessageStyle(TypeMessage);
    }

    /// <summary>
    /// Restyles only when the type differs from the last styled one. Types not listed here keep the
    /// current look but are still recorded as current.
    /// </summary>
    private void SetMessageStyle(TYPE_LCD_MESSAGE Type)
    {
      if (Type != this.CurrentTypeMessage)
      {
        switch (Type)
        {
          case TYPE_LCD_MESSAGE.ONLY_MESSAGE:
          case TYPE_LCD_MESSAGE.BILL_REJECTED:
          case TYPE_LCD_MESSAGE.BILL_STACKED:
          case TYPE_LCD_MESSAGE.CARD_READED:
            this.SetStyle(TYPE_MESSAGE_COLOR.WHITE, Properties.Resources.ic_information);
            break;

          case TYPE_LCD_MESSAGE.WARNING:
            this.SetStyle(TYPE_MESSAGE_COLOR.YELLOW, Properties.Resources.ic_warning);
            break;

          case TYPE_LCD_MESSAGE.ERROR:
            this.SetStyle(TYPE_MESSAGE_COLOR.YELLOW, Properties.Resources.ic_error);
            break;

          case TYPE_LCD_MESSAGE.CORRECT:
            this.SetStyle(TYPE_MESSAGE_COLOR.WHITE, Properties.Resources.ic_success);
            break;

          case TYPE_LCD_MESSAGE.INSERT_CARD_MESSAGE:
            this.SetStyle(TYPE_MESSAGE_COLOR.WHITE, Properties.Resources.tarjeta_magnetica_d, TYPE_MESSAGE_STYLE.WAITING);
            break;
        }

        CurrentTypeMessage = Type;
      }
    }

    private void SetStyle(TYPE_MESSAGE_COLOR Style, Image Img)
    {
      this.SetStyle(Style, Img, TYPE_MESSAGE_STYLE.NORMAL);
    }

    /// <summary>
    /// Maps a color name to a background and text color; an unlisted name falls back to the
    /// parameterless SetStyle, which drops the image and the style type.
    /// </summary>
    private void SetStyle(TYPE_MESSAGE_COLOR Style, Image Img, TYPE_MESSAGE_STYLE Type)
    {
      switch (Style)
      {
        case TYPE_MESSAGE_COLOR.WHITE:
          this.SetStyle(Color.FromArgb(255, 255, 255), Color.DarkRed, Img, Type);
          break;

        case TYPE_MESSAGE_COLOR.YELLOW:
          this.SetStyle(Color.FromArgb(255, 255, 45), Color.Black, Img, Type);
          break;

        case TYPE_MESSAGE_COLOR.BLUE:
          this.SetStyle(Color.FromArgb(48, 186, 255), Color.Black, Img, Type);
          break;

        case TYPE_MESSAGE_COLOR.GREEN:
          this.SetStyle(Color.FromArgb(130, 255, 130), Color.Black, Img, Type);
          break;

        default:
          this.SetStyle();
          break;
      }
    }

    private void SetStyle(Color BgColor, Color FontColor, Image Img, TYPE_MESSAGE_STYLE Type)
    {
      try
      {
        if (InvokeRequired)
        {
          this.BeginInvoke((MethodInvoker)delegate()
          {
            this.SetStyle(BgColor, FontColor, Img, Type);
          });
        }
        else
        {
          // Bold 24-point font, scaled with the image when a frm_main hosts the control.
          Font _font = new Font("MyriadProRegular", 24, FontStyle.Bold);

          if (MainForm != null)
          {
            Img = MainForm.ScaleImage(Img);
            _font = MainForm.ScaleFont(_font);
          }

          TypeMessageStyle = Type;

          // Alpha 0 makes the control's own background fully transparent, so only pnl_message
          // shows its color.
          this.BackColor = Color.FromArgb(0, 20, 20, 20);
          this.Location = new Point(0, 0);

          pnl_image.BackgroundImage = Img;
          pnl_message.Location = DefaultMessagePanelLocation;
          pnl_message.BorderStyle = System.Windows.Forms.BorderStyle.None;
          pnl_message.BackColor = BgColor;

          lbl_message.ForeColor = FontColor;
          lbl_message.TextAlign = ContentAlignment.MiddleCenter;

          // Hides the icon panel when there is no image, so the label gets no icon behind it.
          pnl_image.Visible = Img != null;
          pnl_msg_container.Dock = DockStyle.Fill;
          // The old font is disposed only after the label holds the new one, so the label never
          // points at a disposed font.
          Font _old_font = lbl_message.Font;
          lbl_message.Font = _font;
          _old_font.Dispose();
        }
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    }

    #endregion Message Style

    #region Timer Management

    /// <summary>
    /// Stops and disposes the previous timers before making new ones, so an earlier message's ticks
    /// cannot fire against the new message.
    /// </summary>
    private void InitializeTimers()
    {
      UnbindMessageTimers();

      AutoCloseMessage = new System.Windows.Forms.Timer();
      MinTimeTimer = new System.Windows.Forms.Timer();
    }

    private void SetMessageTimers()
    {
      this.AutoCloseMessage.Stop();
      this.AutoCloseMessage.Tick += new EventHandler(this.AutoCloseMessage_Tick);
      // Interval is in milliseconds and comes straight from the message's MaxTime.
      this.AutoCloseMessage.Interval = this.MaxTimeToShow;
      this.AutoCloseMessage.Start();

      // Only LCD-sourced messages get the minimum-time timer. It uses a fixed 50 ms interval and
      // does not read MinTimeToShow; MinTimeShowed stays false until its first tick.
      if (Source == MESSAGE_SOURCE.LCD)
      {
        this.MinTimeTimer.Stop();
        this.MinTimeTimer.Tick += new EventHandler(this.MinTimeTimer_Tick);
        this.MinTimeTimer.Interval = 50;
        this.MinTimeTimer.Start();
        this.MinTimeShowed = false;
      }
    }

    private void StartMessageTimers()
    {
      try
      {
        if (InvokeRequired)
        {
          this.BeginInvoke((MethodInvoker)delegate()
          {
            this.StartMessageTimers();
          });
        }
        else
        {
          // Zero means the message has no timers, so no new ones are created here and the
          // previous message's auto-close timer is stopped.
          if (this.MaxTimeToShow != Constants.INFINITE_SHOWING_MESSAGE)
          {
            InitializeTimers();
            SetMessageTimers();
          }
          else
            UnbindAutoCloseMessageTimer();
        }
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    }
    #endregion Timer Management

    #endregion Message Controls Management

    #endregion Private Methods

    #region Events

    #region Timer Tick Event

    /// <summary>
    /// Runs once: it marks the minimum time as reached, then stops and disposes its own timer.
    /// </summary>
    private void MinTimeTimer_Tick(object sender, EventArgs e)
    {
      this.MinTimeShowed = true;
      UnbindMinTimer();
    }

    /// <summary>
    /// Nothing happens if the message is no longer showing. A timed-out message queues a definitive
    /// error instead of closing, and a message whose source is not LCD and that is not a close
    /// message stays up.
    /// </summary>
    private void AutoCloseMessage_Tick(object sender, EventArgs e)
    {
      if (!IsShowingMessage)
      {

      }
      else if (IsTimeOut)
      {
        MainForm.MessageQueue.Enqueue(new LCD_Message(TYPE_LCD_MESSAGE.ERROR,
                                                      "MESSAGE_TIMEOUT",
                                                      TYPE_MESSAGE_PRIORITY.DEFINITIVE));
      }
      else if (Source == MESSAGE_SOURCE.LCD || TypeMessage == TYPE_LCD_MESSAGE.CLOSE_MESSAGE)
      {
        this.UnbindMessage();
      }
    }

    #endregion Timer Tick Event

    #region Controls Events
    /// <summary>
    /// Only becoming visible restarts the timers; hiding does not stop them here, which
    /// UnbindMessage does instead.
    /// </summary>
    private void uc_message_VisibleChanged(object sender, EventArgs e)
    {
      if (this.Visible)
      {
        StartMessageTimers();
      }
    }

    #endregion Controls Events

    #endregion Events
  }
}
