using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

using LCD.Types;
using LCD_Display.Common;
using LCD_Display.Controls;

namespace LCD_Display
{
  /// <summary>
  /// The display driver: the ILCD that LCD_StoreManager.Model(5) creates for the host. It owns
  /// the configuration and the main form, which runs on a UI thread of its own, and links the
  /// display to the host's handlers.
  /// </summary>
  public partial class LCD : ILCD
  {
    #region Members

    private KeyPressed m_key_pressed;
    private ProtocolRequest m_protocol_request;
    private FormatNumberToString m_format_number;
    private frm_main m_main_form;
    private Boolean m_main_form_running;
    private LanguageIdentifier m_language = LanguageIdentifier.ENGLISH_USA;
    private LCD_PARAMETERS m_params = new LCD_PARAMETERS();
    private LCD_RESOURCE m_video;
    private TARGET_BROWSER? m_web_load_target;

    #endregion

    #region Properties

    public LCDConfiguration Config { get; set; }

    public LCD_RESOURCE Video
    {
      get { return m_video; }
      set { m_video = value; }
    }

    public frm_main MainForm
    {
      get { return m_main_form; }
    }

    /// <summary>
    /// True while the main form's message loop runs.
    /// </summary>
    public Boolean MainFormRunning
    {
      get { return m_main_form_running; }
    }

    public TYPE_CARD CardType { get; set; }

    public String HolderName { get; set; }

    public String BlockReason { get; set; } = String.Empty;

    public LCD_PLAYER_REQUEST_BALANCE PlayerRequestBalance { get; set; }

    public LCD_PARAMETERS Params
    {
      get { return m_params; }
    }

    public Boolean IsGameGatewayEnabled { get; set; }
    public Boolean IsGameGatewayReserveCredit { get; set; }
    public Boolean IsMobiBankEnabled { get; set; }
    public Boolean IsTerminalReservationEnabled { get; set; }
    public Boolean IsTitoMode { get; set; }
    public Boolean IsCashlessMode { get; set; }
    public Boolean IsMicoMode { get; set; }
    public Boolean IsTerminalDraw { get; set; }

    /// <summary>
    /// "ISO;amount;...|..." presets of the not-redeemable transfer, or null.
    /// </summary>
    public String NRTransferAmounts { get; set; }

    /// <summary>
    /// A message that closes the one on screen and empties the queue behind it.
    /// </summary>
    public LCD_Message CloseAllMessage
    {
      get { return new LCD_Message(TYPE_LCD_MESSAGE.CLOSE_MESSAGE, String.Empty); }
    }

    #endregion

    #region ILCD

    /// <summary>
    /// Loads the configuration (which starts the log), sets the language and runs the main form on
    /// an STA thread of its own. Returns once the form has loaded.
    /// </summary>
    public void Init(int PortNumber)
    {
      try
      {
        Config = new LCDConfiguration(this);
        Log.Add(TYPE_LCD_MESSAGE.TYPE_INFO, String.Format("Init LCD, port {0}", PortNumber));
        SetLanguage(m_language);

        ManualResetEvent _loaded = new ManualResetEvent(false);
        Thread _ui = new Thread(() =>
        {
          try
          {
            m_main_form = new frm_main(this);
            m_main_form.Load += (s, e) =>
            {
              CreateHandles(m_main_form);
              _loaded.Set();
            };
            m_main_form_running = true;
            Application.Run(m_main_form);
          }
          catch (Exception ex)
          {
            Log.Add(ex);
          }
          m_main_form_running = false;
          _loaded.Set();
        });
        _ui.SetApartmentState(ApartmentState.STA);
        _ui.IsBackground = true;
        _ui.Start();
        _loaded.WaitOne();
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// Under Mono a control without a handle answers InvokeRequired false on any thread, so a
    /// handle first made by the base thread would belong to that thread, which pumps no messages.
    /// Every handle is made here, on the UI thread.
    /// </summary>
    private static void CreateHandles(Control Parent)
    {
      foreach (Control _child in Parent.Controls)
      {
        IntPtr _handle = _child.Handle;
        CreateHandles(_child);
      }
    }

    public void SetKeyPressedHandler(IntPtr Handler)
    {
      m_key_pressed = GetHandler<KeyPressed>(Handler);
    }

    public void ProtocolRequestHandler(IntPtr Handler)
    {
      m_protocol_request = GetHandler<ProtocolRequest>(Handler);
    }

    public void FormatNumberToStringHandler(IntPtr Handler)
    {
      m_format_number = GetHandler<FormatNumberToString>(Handler);
    }

    #endregion

    #region Host calls

    public void KeyHandler(int Key)
    {
      try
      {
        if (m_key_pressed == null)
        {
          Log.Add(TYPE_LCD_MESSAGE.TYPE_WARNING, String.Format("KeyHandler not set, key {0} dropped", Key));
          return;
        }
        m_key_pressed(Key);
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    public void SendProtocolHandler(TYPE_REQUEST Request, String Parameters)
    {
      try
      {
        if (m_protocol_request == null)
        {
          Log.Add(TYPE_LCD_MESSAGE.TYPE_WARNING, String.Format("ProtocolRequestHandler not set, request {0} [{1}] dropped", Request, Parameters));
          return;
        }
        m_protocol_request((int)Request, Parameters);
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// Formats an amount through the host. The host owns the returned text, so it is read, not
    /// freed. Without a formatter the plain number is returned.
    /// </summary>
    public String NumberToFormattedString(UInt64 Amount, Boolean ShowCurrencySymbol, Boolean ShowDecimals, Boolean AmountIsInCents)
    {
      try
      {
        if (m_format_number == null)
        {
          Log.Add(TYPE_LCD_MESSAGE.TYPE_WARNING, "FormatNumberToStringHandler not set");
          return Amount.ToString();
        }
        return Marshal.PtrToStringAnsi(m_format_number(Amount, ShowCurrencySymbol, ShowDecimals, AmountIsInCents));
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
      return Amount.ToString();
    }

    private static T GetHandler<T>(IntPtr Handler) where T : class
    {
      if (Handler == IntPtr.Zero)
        return null;
      return Marshal.GetDelegateForFunctionPointer<T>(Handler);
    }

    #endregion

    #region Display

    /// <summary>
    /// Culture name of the current language; the game gateway's form ("en_US") when asked.
    /// </summary>
    public String GetLanguageName(Boolean GameGateway = false)
    {
      if (m_language == LanguageIdentifier.SPANISH_MEXICO)
        return GameGateway ? Constants.TYPE_LANGUAGE_SPANISH_GAME_GATEWAY : Constants.TYPE_LANGUAGE_SPANISH;
      return GameGateway ? Constants.TYPE_LANGUAGE_ENGLISH_GAME_GATEWAY : Constants.TYPE_LANGUAGE_ENGLISH;
    }

    public void SetLanguage(LanguageIdentifier Language)
    {
      m_language = Language;
      Resource.Init(GetLanguageName());
    }

    /// <summary>
    /// Puts the block reason, when there is one, in the marquee.
    /// </summary>
    public void ShowBlockReason()
    {
      if (m_main_form != null && !String.IsNullOrEmpty(BlockReason))
        m_main_form.SetMarqueeMessage(BlockReason);
    }

    /// <summary>
    /// Escape on the keyboard: the operator's session ends, and the keyboard is left for the idle
    /// screen.
    /// </summary>
    public void LogoutManagement()
    {
      try
      {
        Log.Add(TYPE_LCD_MESSAGE.TYPE_INFO, String.Format("Logout, card mode {0}", CardType));
        if (m_main_form != null)
          m_main_form.ExitKeyboard(true, false);
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// The card reader is the host's: the display only notes when the card status is due again.
    /// </summary>
    public void InitializeTimeToAskCardStatus()
    {
      Log.Add(TYPE_LCD_MESSAGE.TYPE_DEVELOPMENT, "InitializeTimeToAskCardStatus");
    }

    public void StartWebLoadThread(TARGET_BROWSER Target)
    {
      m_web_load_target = Target;
      Log.Add(TYPE_LCD_MESSAGE.TYPE_INFO, String.Format("Web load started: {0}", Target));
    }

    public void StopWebLoadThread()
    {
      if (m_web_load_target != null)
        Log.Add(TYPE_LCD_MESSAGE.TYPE_INFO, String.Format("Web load stopped: {0}", m_web_load_target));
      m_web_load_target = null;
    }

    /// <summary>
    /// Shows the game-gateway balance: the whole balance when Total, else the reserved part; in
    /// AmountLabel when given, otherwise on the button under its caption.
    /// </summary>
    public void RefreshBalanceGameGateway(uc_button Button, Label AmountLabel, Boolean Total)
    {
      try
      {
        if (m_main_form == null || m_main_form.Account == null)
          return;
        Balance _balance = m_main_form.Account.Balance;
        String _amount = NumberToFormattedString((UInt64)Math.Max(0, Total ? _balance.BalanceTotal : _balance.BalanceRReserved), true, true, true);
        if (AmountLabel != null)
          AmountLabel.SetPropertyValue("Text", _amount);
        else if (Button != null)
        {
          // The reserve screens' caption over the amount, in a font small enough for both: under
          // Mono a label leaves out every line that does not fit it whole.
          String _text = String.Format(Resource.GetString("TITLE_RESERVED_CREDIT"), m_params.GameGateWayParameters.ProviderName) + "\n" + _amount;
          Font _font = Button.Text_Font;
          Size _room = new Size(Button.Text_Width - Button.Text_Padding.Horizontal, Button.Height);
          Size _size = TextRenderer.MeasureText(_text, _font, _room, TextFormatFlags.WordBreak);
          while (_font.Size > 6 && (_size.Width > _room.Width || _size.Height > _room.Height))
          {
            _font = new Font(_font.FontFamily, _font.Size - 1, _font.Style);
            _size = TextRenderer.MeasureText(_text, _font, _room, TextFormatFlags.WordBreak);
          }
          Button.SetPropertyValue("Text_Font", _font);
          Button.SetPropertyValue("Text_Literal", _text);
        }
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    #endregion
  }
}
