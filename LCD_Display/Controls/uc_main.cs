/*
 * Runs the main menu body: an account button with the player's name above it, plus optional
 * buttons for terminal reservation, mobile bank recharge and game gateway play and reserve, each
 * shown and laid out according to feature flags on MainForm.LCD. SetControls sets texts and the
 * name label, then calls ManagementSettingsButtons to size and place the buttons, and
 * SetButtonGameGatewayVisibility to place the gateway buttons relative to btn_account's final
 * bounds. Most public methods re-enter themselves on the UI thread through BeginInvoke, so an
 * off-thread caller returns before the work is done. Button handlers either send protocol requests
 * through MainForm.LCD or switch the shown body with BindContainer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using LCD;
using LCD.Types;

namespace LCD_Display.Controls
{
  public partial class uc_main : uc_body
  {
    #region Delegados

    /// <summary>
    /// Signature SetText uses to marshal itself onto the UI thread.
    /// </summary>
    private delegate void SetTextCallback(Control Control, String Text);

    #endregion

    #region Attributes

    /// <summary>
    /// Counts clicks on the operator panel; pnl_operator_Click opens the operator body when it
    /// equals exactly 4.
    /// </summary>
    private short m_enter_operator_mode_clicks = 0;

    #endregion

    #region Public Methods

    /// <summary>
    /// Default constructor
    /// </summary>
    public uc_main()
    {
      InitializeComponent();
    }

    internal void SetText(Control Control, String Text)
    {
      // Unlike the other methods, this uses synchronous Invoke, so an off-thread caller blocks
      // until the text is set.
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

    internal override void Bind()
    {
      base.Bind();

      // Button enablement comes from the inserted card state before the gateway step below enables
      // its own buttons.
      EnableDisableMenuButtons();

      MainForm.LCD.ShowBlockReason();

      if (MainForm.LCD.IsGameGatewayEnabled)
      {
        RefreshBalanceGameGateway();
        EnableButtonsGameGateway(true);
      }

      // Runs last so the name label follows wherever btn_account ended up.
      SetLabelNamePosition();
    }

    internal void ManagementSettingsButtons()
    {
      try
      {
        if (this.InvokeRequired)
        {
          // Queues the same call on the UI thread and returns at once; nothing below runs on the
          // calling thread.
          this.BeginInvoke((MethodInvoker)delegate { ManagementSettingsButtons(); });
        }
        else
        {
          Size sizeButton;
          Size sizeButtonLarge;
          Font textFont;
          Font textFontLarge;
          Padding keepPadding;
          Padding borderPadding;

          //Size of main buttons
          Int32 MARGIN_HORIZONTAL = 5;
          Int32 MARGIN_VERTICAL = 3;
          Int32 IMAGE_PADDING = 2;

          Int32 WIDTH_TEXT_SIDE = 210;
          Int32 WIDTH_TEXT_LONG = 242;

          // Half the panel width minus the margin plus a scaled 5; with the designer width of 542
          // and an unscaled ApplyScaleX(5) of 5 this gives 271 - 5 + 5 = 271 wide and 63 + 5 = 68
          // high.
          sizeButton = new Size((pnl_main_menu.Width / 2) - (MARGIN_HORIZONTAL*1) + ApplyScaleX(5), 63 + ApplyScaleY(5));
          sizeButtonLarge = new Size(Constants.BUTTON_WIDTH_BIG, Constants.BUTTON_HEIGHT_BIG);

          textFont = new Font(btn_account.Font.Name, 18, FontStyle.Regular);
          textFontLarge = new Font(btn_account.Font.Name, 22, FontStyle.Regular);
          keepPadding = new Padding(0, 0, 0, 0);
          borderPadding = new Padding(42, 0, 5, 0);

          // The large centred layout stays only when no optional feature is on; otherwise the next
          // block overrides it with the half-width side layout.
          SetSettingsButtonMain(btn_account, sizeButtonLarge, TYPE_IMAGE_STYLE.LEFT_LEFT, WIDTH_TEXT_LONG,
                                    textFontLarge, borderPadding, new Point(ApplyScaleX(100), ApplyScaleY(42)));

          if (MainForm.LCD.IsTerminalReservationEnabled || MainForm.LCD.IsMobiBankEnabled || MainForm.LCD.IsGameGatewayEnabled)
          {
            this.SetSettingsButtonMain(btn_account, sizeButton, TYPE_IMAGE_STYLE.RIGHT_RIGHT, 200,
                                       textFont, keepPadding, new Point(ApplyScaleX(IMAGE_PADDING), ApplyScaleY(32)));
          }

          if (MainForm.LCD.IsTerminalReservationEnabled)
          {
            btn_terminal_reserve.Text_Literal = Resource.GetString("TERMINAL_RESERVE_ACTION");
            // Placed directly under the account button: Y is the account button's bottom edge plus
            // MARGIN_VERTICAL (3).
            this.SetSettingsButtonMain(btn_terminal_reserve, sizeButton, TYPE_IMAGE_STYLE.RIGHT_RIGHT, WIDTH_TEXT_SIDE,
                                       textFont, keepPadding, new Point(ApplyScaleX(IMAGE_PADDING), btn_account.Location.Y + btn_account.Size.Height + MARGIN_VERTICAL));
            btn_terminal_reserve.Visible = MainForm.LCD.IsTerminalReservationEnabled;
          }


          if (MainForm.LCD.IsMobiBankEnabled)
          {
            // Updates the recharge button's state before it is sized and placed.
            MainForm.Body.Mobibank.RefreshButtonRequestRecharge();
            this.SetSettingsButtonMain(btn_movibank_request_recharge, sizeButton, TYPE_IMAGE_STYLE.RIGHT_RIGHT, WIDTH_TEXT_SIDE,
                                     textFont, keepPadding, new Point(btn_account.Location.X + btn_account.Size.Width + MARGIN_VERTICAL, ApplyScaleY(32)));
            btn_movibank_request_recharge.Visible = MainForm.LCD.IsMobiBankEnabled;
          }

          if (MainForm.LCD.IsGameGatewayEnabled)
          {
            // Must follow the account layout, because the gateway buttons are sized and positioned
            // from btn_account's bounds.
            SetButtonGameGatewayVisibility();
          }
        }
      }
      catch (Exception ex)
      {
        // Errors are logged and swallowed, so a failure partway leaves the earlier buttons already
        // laid out.
        Log.Add(ex);
      }
    }

    /// <summary>
    /// Applies six layout properties to one button; called off-thread, the update is only queued.
    /// </summary>
    internal void SetSettingsButtonMain(uc_button ButtonControl, Size SizeControl, TYPE_IMAGE_STYLE TypeImageStyleControl, int TextWidthControl, Font TextFontControl, Padding PaddingControl, Point LocationControl)
    {
      if (this.InvokeRequired)
      {
        this.BeginInvoke((MethodInvoker)delegate { SetSettingsButtonMain(ButtonControl, SizeControl, TypeImageStyleControl, TextWidthControl, TextFontControl, PaddingControl, LocationControl); });
      }
      else
      {
        try
        {
          ButtonControl.Size = SizeControl;
          ButtonControl.Control_StyleImage = TypeImageStyleControl;
          ButtonControl.Text_Width = TextWidthControl;
          ButtonControl.Text_Font = TextFontControl;
          ButtonControl.Text_Padding = PaddingControl;
          ButtonControl.Location = LocationControl;
        }
        catch (Exception ex)
        {
          Log.Add(ex);
        }
      }
    }

    internal Boolean EnableDisableMenuButtons()
    {
      // Stays false when called off the UI thread, because the real evaluation is queued and its
      // result is discarded.
      Boolean enableButtons = false;

      try
      {
        if (this.InvokeRequired)
        {
          this.BeginInvoke((MethodInvoker)delegate { EnableDisableMenuButtons(); });
        }
        else
        {
          // Buttons are usable only with a validated card in PLAYER or PIN mode.
          enableButtons = MainForm.IsInsertedCardValidated && (MainForm.TypeCardMode == TYPE_CARD.PLAYER || MainForm.TypeCardMode == TYPE_CARD.PIN);

          btn_account.BackgroundImage = MainForm.PreloadResources[Constants.ResourcesValues.PreloadResources.ACCOUNT_INFO];
          // Account and terminal reservation additionally need a non-anonymous player; the
          // recharge button does not.
          btn_account.IsEnabled = enableButtons && MainForm.AnonymousPlayer == false;
          btn_terminal_reserve.IsEnabled = enableButtons && MainForm.AnonymousPlayer == false;

          btn_movibank_request_recharge.IsEnabled = enableButtons;

          // Play button visibility follows the gateway flag alone, regardless of card state.
          btn_game_gateway_play.Visible = MainForm.LCD.IsGameGatewayEnabled;
        }
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }

      return enableButtons;
    }

    public void SetButtonAccountVisibility(Boolean Visible)
    {
      if (this.InvokeRequired)
      {
        this.BeginInvoke((MethodInvoker)delegate { SetButtonAccountVisibility(Visible); });
      }
      else
      {
        // The name label is shown and hidden together with the account button.
        btn_account.Visible = Visible;
        lbl_player_name.Visible = Visible;

      }
    }

    public void SetButtonGameGatewayVisibility()
    {
      if (this.InvokeRequired)
      {
        this.BeginInvoke((MethodInvoker)delegate { SetButtonGameGatewayVisibility(); });
      }
      else
      {
        Boolean isGameGateway = MainForm.LCD.IsGameGatewayEnabled;
        Boolean visibleReserveMode = isGameGateway && MainForm.LCD.IsGameGatewayReserveCredit;

        btn_game_gateway_play.Visible = isGameGateway;
        btn_game_gateway_reserve.Visible = isGameGateway && MainForm.LCD.IsGameGatewayReserveCredit;

        // With the gateway off, sizes, icons and the name label are left as they were.
        if (!btn_game_gateway_play.Visible)
          return;

        // In reserve mode play and reserve share the row; with an account width of 342 and a
        // scaled 5 of 5, each is 342 / 2 + 5 = 176 wide and reserve starts at play's left edge
        // plus 176. Otherwise play takes the full 342 and reserve collapses to zero size.
        btn_game_gateway_play.Width = (visibleReserveMode ? btn_account.Width / 2 + ApplyScaleX(5) : btn_account.Width);
        btn_game_gateway_reserve.Width = (visibleReserveMode ? btn_game_gateway_play.Width : 0);
        btn_game_gateway_reserve.Image_Width = 70;
        btn_game_gateway_play.Height = btn_account.Height;
        btn_game_gateway_reserve.Height = (visibleReserveMode ? btn_game_gateway_play.Height : 0);

        // Both gateway buttons sit one scaled 5 to the right of the account button and one scaled
        // 5 below its bottom edge.
        btn_game_gateway_play.Location = new Point(btn_account.Left + btn_account.Width + ApplyScaleX(5), btn_account.Top + btn_account.Height + ApplyScaleY(5));
        btn_game_gateway_reserve.Location = new Point(btn_game_gateway_play.Left + btn_game_gateway_play.Width, btn_account.Top + btn_account.Height + ApplyScaleY(5));

        // Icons are rescaled from their InitialIconSize each time this runs.
        btn_game_gateway_play.Icon = MainForm.ScaleImage(btn_game_gateway_play.Icon, btn_game_gateway_play.InitialIconSize);
        btn_game_gateway_reserve.Icon = MainForm.ScaleImage(btn_game_gateway_reserve.Icon, btn_game_gateway_reserve.InitialIconSize);

        SetLabelNamePosition();

      }
    }

    internal override void SetControls()
    {
      // Nothing can be set before a MainForm is attached.
      if (MainForm == null)
        return;

      if (this.InvokeRequired)
      {
        this.BeginInvoke((MethodInvoker)delegate { SetControls(); });
      }
      else
      {
        base.SetControls();

        // The shorter account caption is used whenever any optional feature shares the row.
        btn_account.Text_Literal = (MainForm.LCD.IsMobiBankEnabled || MainForm.LCD.IsTerminalReservationEnabled || MainForm.LCD.IsGameGatewayEnabled
                                   ? Resource.GetString("MOBIBANK_ACCOUNT")
                                   : Resource.GetString("MAIN_ACCOUNT"));

        // Show Player   
        if (MainForm.AnonymousPlayer || MainForm.LCD.IsTerminalDraw)
        {
          lbl_player_name.Visible = false;
        }
        else
        {
          lbl_player_name.Text = MainForm.LCD.HolderName;
          lbl_player_name.Visible = true;
        }

        // Runs after the name label is shown above, so in TITO mode without a validated card the
        // account button and the label end up hidden.
        if (MainForm.LCD.IsTitoMode && !MainForm.IsInsertedCardValidated)
        {
          this.SetButtonAccountVisibility(false);
        }

        // Balance first, then general layout, then gateway placement, which depends on the account
        // button's final bounds.
        RefreshBalanceGameGateway();
        ManagementSettingsButtons();
        SetButtonGameGatewayVisibility();
      }
    }

    internal void RefreshBalanceGameGateway()
    {
      if (MainForm.LCD.IsGameGatewayEnabled
       && MainForm.LCD.IsGameGatewayReserveCredit)
      {
        // The reserve button is passed as the control that displays the refreshed balance.
        MainForm.LCD.RefreshBalanceGameGateway(btn_game_gateway_reserve, null, false);
      }
    }
    
    public void SetLabelNamePosition()
    {
      // Keeps the label's bottom edge on the account button's top; with the account at Y 42 and
      // the designer label height of 31, the label sits at Y 11.
      lbl_player_name.Location = new Point(btn_account.Location.X, btn_account.Location.Y - lbl_player_name.Height);
    }

    internal override void EnableButtonsGameGateway(Boolean Enable)
    {
      try
      {
        if (this.InvokeRequired)
        {
          this.BeginInvoke((MethodInvoker)delegate { EnableButtonsGameGateway(Enable); });
        }
        else
        {
          // The account button still requires a non-anonymous player even when the gateway enables
          // buttons.
          btn_account.IsEnabled = Enable && MainForm.AnonymousPlayer == false;

          btn_game_gateway_play.IsEnabled = Enable;
          btn_game_gateway_reserve.IsEnabled = Enable;
        }
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    #endregion

    #region Private Methods

    private void TerminalReserve()
    {
      if (MainForm != null)
      {
        // Sends the reservation request with an empty payload, then logs it as a user action.
        MainForm.LCD.SendProtocolHandler(TYPE_REQUEST.TERMINAL_REQUEST, "");
        Log.Add(TYPE_LCD_MESSAGE.USER_ACTION, "ReserveTerminal");
      }
    }

    private void MoviBankRequest()
    {
      if (MainForm != null)
      {
        // Clicks are ignored while a recharge request is in flight or the mobile bank body is
        // already shown.
        if (MainForm.Body.Mobibank.StatusRequest == MOBIBANK_STATUS.REQUESTING ||
          MainForm.CurrentBody == TYPE_BODY.MOBI_BANK)
        {
          return;
        }

        switch (MainForm.Body.Mobibank.StatusRequest)
        {
          case MOBIBANK_STATUS.REQUEST:
            // Status switches to REQUESTING before sending, so repeated clicks are dropped by the
            // guard above; statuses other than REQUEST and CANCEL do nothing.
            MainForm.Body.Mobibank.ChangeStatus(MOBIBANK_STATUS.REQUESTING);
            MainForm.LCD.SendProtocolHandler(TYPE_REQUEST.MOBIBANK_RECHARGE_REQUEST, "");
            break;

          case MOBIBANK_STATUS.CANCEL:
            MainForm.LCD.SendProtocolHandler(TYPE_REQUEST.MOBIBANK_CANCEL_REQUEST, "");
            break;
        }
      }
    }

    #endregion

    #region Form Event Handlers

    private void btn_account_Click(Object sender, System.EventArgs e)
    {
      MainForm.BindContainer(TYPE_BODY.LOGIN);
    }

    private void pnl_operator_Click(Object sender, System.EventArgs e)
    {
      m_enter_operator_mode_clicks++;
      // Uses equality, so only the fourth click opens operator mode.
      if (m_enter_operator_mode_clicks == 4)
      {
        MainForm.BindContainer(TYPE_BODY.OPERATOR);
      }
    }

    private void btn_game_gateway_play_MouseUp_Button(object sender, MouseEventArgs e)
    {
      // The browser target must be set before StartBrowser runs.
      MainForm.BrowserTarget = TARGET_BROWSER.GAMEGATEWAY;
      MainForm.StartBrowser();
    }

    private void btn_game_gateway_reserve_Click_Button(object sender, EventArgs e)
    {
      MainForm.BindContainer(TYPE_BODY.RESERVED_TRANSFER);
    }

    private void btn_terminal_reserve_Click_Button(object sender, EventArgs e)
    {
      TerminalReserve();
    }

    private void btn_movibank_request_recharge_Click_Button(object sender, EventArgs e)
    {
      MoviBankRequest();
    }

    #endregion
  }
}
