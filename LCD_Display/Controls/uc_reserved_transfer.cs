/*
 * A touch panel where the player builds an amount from preset buttons, chooses between reserving
 * credit and cancelling a reservation, and sends that request to the game gateway. Each preset
 * press goes through SelectAmountReservedTransfer into CreditToReservedTransfer, which adds the
 * step to m_total_accummulate and updates the amount label and the enabled state of btn_reserve,
 * btn_cancel_reserve and btn_process. The current mode is held in TypeReserve and is switched
 * through the "R" and "CR" button tags. Reserved_Credit turns every button off and sends the total
 * in hundredths, or -1 for "all", without waiting for a reply. ResponseGameGatewayReserveCredit
 * takes a reply code, queues a message, schedules an account refresh and usually leaves the panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using LCD.Types;
using System.Security.Cryptography;
using LCD;

namespace LCD_Display.Controls
{
  #region Class

  /// <summary>
  /// Builds an amount from preset buttons, sends reserve or cancel-reserve requests to the game
  /// gateway, then acts on the reply.
  /// </summary>
  public class uc_reserved_transfer : uc_body
  {
    #region Enums

    /// <summary>
    /// Reserved_Credit sends the numeric value as request_type (RESERVE is 0, CANCEL_RESERVE is 1),
    /// so reordering these members changes the message.
    /// </summary>
    internal enum TYPE_RESERVE { RESERVE, CANCEL_RESERVE, NONE = 999 };
    
    #endregion

    #region CONST

    /// <summary>
    /// Shown in lbl_amount_reserved when no amount is chosen. For "all" it is shown only until the
    /// resource text replaces it.
    /// </summary>
    private const string AMOUNT_EMPTY = "--";

    #endregion CONST

    #region Members

    // Mode
    private LCD_MODE m_mode;
    /// <summary>
    /// Starts at RESERVE, the enum's zero value, until SetControls or a tag press sets it.
    /// </summary>
    private TYPE_RESERVE m_type_reserve;

    /// <summary>
    /// Holds the last single step in hundredths, written by CreditToReservedTransfer and
    /// CreditToTransfer. The request body reads m_total_accummulate instead.
    /// </summary>
    private long m_credit_to_transfer_value;
    /// <summary>
    /// Holds the formatted total from CreditToReservedTransfer or the formatted step from
    /// CreditToTransfer, whichever method wrote last.
    /// </summary>
    private string m_credit_to_transfer_str;

    /// <summary>
    /// Running total in hundredths. 0 means nothing chosen and -1 means "all".
    /// </summary>
    long m_total_accummulate = 0;

    #endregion

    #region Properties

    [Category(".Style Properties")]
    [Description("Predefined transfer mode")]
    public LCD_MODE Mode
    {
      get { return m_mode; }
      set { m_mode = value; }
    }


    /// <summary>
    /// Selects which request btn_process sends.
    /// </summary>
    internal TYPE_RESERVE TypeReserve
    {
      get { return m_type_reserve; }
      set { m_type_reserve = value; }
    }

    #endregion

    #region Constructor

    /// <summary>
    /// The label starts at AMOUNT_EMPTY rather than the designer's placeholder text.
    /// </summary>
    public uc_reserved_transfer()
    {
      InitializeComponent();
      lbl_amount_reserved.Text = AMOUNT_EMPTY;
      // Both buttons also reach btn_Cancel_Reserve_Button, besides the handlers wired in
      // InitializeComponent. The tags set here are the strings it switches on.
      btn_reserve.Click_Button += new System.EventHandler(btn_Cancel_Reserve_Button);
      btn_reserve.Text_Tag = "R";
      btn_cancel_reserve.Click_Button += new System.EventHandler(btn_Cancel_Reserve_Button);
      btn_cancel_reserve.Text_Tag = "CR";
    }
    #endregion

    #region Public Methods

    /// <summary>
    /// Returns 0 when the literal can't be parsed; the exception is logged, not thrown.
    /// </summary>
    internal decimal GetAmountButton(uc_button Button)
    {
      decimal dResult = 0;
      try
      {
        // FormatCurrency's flags and the LCD settings decide the text, and decimal.Parse then
        // reads it with the current culture.
        dResult = decimal.Parse(Functions.FormatCurrency(Button.Text_Literal,false,true,false,MainForm.LCD));
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
      return dResult;
    }

    #region Enabled/Disabled Buttons

    internal void EnableDisableButtons()
    {
    }
    
    #endregion

    /// <summary>
    /// Restores the colours of the six preset buttons; btn_all is not among them.
    /// </summary>
    internal void InitializeSelectedAmount()
    {
      try
      {
        CreditToTransfer(0, true);
        EnableDisableButtons();
        btn_less_minimum.SetInitialBackgroundColor();
        btn_minium.SetInitialBackgroundColor();
        btn_low.SetInitialBackgroundColor();
        btn_medium.SetInitialBackgroundColor();
        btn_hight.SetInitialBackgroundColor();
        btn_very_hight.SetInitialBackgroundColor();
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// Adds one preset step to the running total and refreshes the label and buttons. Zero clears
    /// the label and turns btn_process off. A negative value marks "all" and leaves the total as
    /// the caller set it.
    /// </summary>
    internal void CreditToReservedTransfer(long value, bool InCents)
    {
      // Whole units are scaled to hundredths here: value 25 with InCents false gives 2500.
      m_credit_to_transfer_value = value * (InCents ? 1 : 100);

      // Zero clears the label but leaves m_total_accummulate and both mode buttons as they were.
      if (value == 0)
      {
        SafeInvokeExt.SetPropertyValue(btn_process, "IsEnabled", false);
        lbl_amount_reserved.Text = AMOUNT_EMPTY;
        m_credit_to_transfer_value = 0;
      }
      else
      {
        if (value < 0)
        {
          lbl_amount_reserved.Text = AMOUNT_EMPTY;
          // The caller has already set the total to -1, and that total is what the request sends.
          // This field only mirrors the marker.
          m_credit_to_transfer_value = -1;
        }
        else
        {
          // Drops an earlier "all" marker (-1), so pressing +5 after "all" gives 500, not 499.
          if (m_total_accummulate <= 0)
            m_total_accummulate = 0;

          // Example: pressing +1 twice gives 100, then 200, and each value is formatted for the
          // label.
          m_total_accummulate += m_credit_to_transfer_value;
          // Both mode buttons turn on once the total is above zero, even if ResetAmount had turned
          // them off.
          if (m_total_accummulate > 0)
          {
            SafeInvokeExt.SetPropertyValue(btn_reserve, "IsEnabled", true);
            SafeInvokeExt.SetPropertyValue(btn_cancel_reserve, "IsEnabled", true);
          }

          m_credit_to_transfer_str = Functions.FormatCurrency(m_total_accummulate, true, true, true,MainForm.LCD);

          lbl_amount_reserved.Text = m_credit_to_transfer_str;
        }

        // Any nonzero value enables btn_process, including the -1 used for "all".
        SafeInvokeExt.SetPropertyValue(btn_process, "IsEnabled", true);
      }
    }

    /// <summary>
    /// Sets the single step and its label without touching m_total_accummulate. Zero shows a
    /// formatted zero rather than AMOUNT_EMPTY.
    /// </summary>
    internal void CreditToTransfer(long value, bool InCents)
    {
      // Example: 5 with InCents false stores 500, and the label shows that step, not the running
      // total.
      m_credit_to_transfer_value = value * (InCents?1:100);

      m_credit_to_transfer_str = Functions.FormatCurrency(m_credit_to_transfer_value, true, true, true, MainForm.LCD);
    
      // btn_process follows the raw value, so a call with 0 turns it off.
      SafeInvokeExt.SetPropertyValue(btn_process, "IsEnabled", (value != 0));
      SafeInvokeExt.SetPropertyValue(lbl_amount_reserved, "Text", m_credit_to_transfer_str);
    }

    /// <summary>
    /// Shows the current TypeReserve as the pressed button and the other one as unpressed. It only
    /// reads the property and changes nothing else.
    /// </summary>
    internal void SelectTypeCreditButton()
    {
      try
      {

        // Any type other than RESERVE, NONE included, takes the else branch.
        if (TypeReserve == TYPE_RESERVE.RESERVE)
        {
          btn_reserve.SetPressedBackgroundColor();
          btn_cancel_reserve.SetInitialBackgroundColor();
        }
        else
        {
          btn_reserve.SetInitialBackgroundColor();
          btn_cancel_reserve.SetPressedBackgroundColor();
        }
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    #endregion

    #region Protected Methods

    /// <summary>
    /// Releases the designer container before the base control disposes of the rest.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion

    #region Private Methods

    #region Bind & SetControls


    /// <summary>
    /// Returns the panel to its starting state: it sets the title and provider labels and the
    /// reserved balance, enables every preset and btn_all, turns btn_process off and puts the mode
    /// back to RESERVE.
    /// </summary>
    internal override void SetControls()
    {
      base.SetControls();

      // The resource string is a format pattern that takes the provider name as its argument.
      SafeInvokeExt.SetPropertyValue(uc_title, "Text_Literal",
          String.Format(Resource.GetString("TITLE_RESERVED_CREDIT"), MainForm.LCD.Params.GameGateWayParameters.ProviderName));

      // The mode is set before the buttons are styled. SelectTypeCreditButton runs again at the
      // end, once all properties are written.
      TypeReserve = TYPE_RESERVE.RESERVE;
      SelectTypeCreditButton();

      SafeInvokeExt.SetPropertyValue(lbl_available_reserved_credit, "Text", MainForm.LCD.Params.GameGateWayParameters.ProviderName);
      // The reserved balance is read from the account at this call. Within this class the label is
      // written only here.
      SafeInvokeExt.SetPropertyValue(lbl_reserved_credit_value, "Text", Functions.FormatCurrency(MainForm.Account.Balance.BalanceRReserved, true, true, true, MainForm.LCD));
      // Stays off until an amount is picked.
      SafeInvokeExt.SetPropertyValue(btn_process, "IsEnabled", false);
      SafeInvokeExt.SetPropertyValue(btn_process, "Text_Literal", Resource.GetString("BUTTON_PROCESS"));
      SafeInvokeExt.SetPropertyValue(lbl_description_reserved, "Text", Resource.GetString("CREDIT_RESERVED_DESCRIPTION"));

      SafeInvokeExt.SetPropertyValue(btn_reserve, "IsSelectable", false);
      SafeInvokeExt.SetPropertyValue(btn_reserve, "IsEnabled", true);
      SafeInvokeExt.SetPropertyValue(btn_reserve, "IsSelectable", false);
      SafeInvokeExt.SetPropertyValue(btn_reserve, "Text_Literal", String.Format(Resource.GetString("BUTTON_RESERVE"), MainForm.LCD.Params.GameGateWayParameters.ProviderName));

      SafeInvokeExt.SetPropertyValue(btn_cancel_reserve, "IsSelectable", false);
      // Only reserve starts enabled. Cancel turns on once an amount is picked.
      SafeInvokeExt.SetPropertyValue(btn_cancel_reserve, "IsEnabled", false);
      SafeInvokeExt.SetPropertyValue(btn_cancel_reserve, "IsSelectable", false);
      SafeInvokeExt.SetPropertyValue(btn_cancel_reserve, "Text_Literal", String.Format(Resource.GetString("BUTTON_CANCEL_RESERVE"), MainForm.LCD.Params.GameGateWayParameters.ProviderName));

      SafeInvokeExt.SetPropertyValue(btn_all, "Text_Literal", Resource.GetString("CREDIT_TRANSFER_ALL"));
      SafeInvokeExt.SetPropertyValue(btn_all, "IsEnabled", true);
      SafeInvokeExt.SetPropertyValue(btn_hight, "IsEnabled", true);
      SafeInvokeExt.SetPropertyValue(btn_low, "IsEnabled", true);
      SafeInvokeExt.SetPropertyValue(btn_medium, "IsEnabled", true);
      SafeInvokeExt.SetPropertyValue(btn_minium, "IsEnabled", true);
      SafeInvokeExt.SetPropertyValue(btn_less_minimum, "IsEnabled", true);
      SafeInvokeExt.SetPropertyValue(btn_very_hight, "IsEnabled", true);

      SafeInvokeExt.SetPropertyValue(lbl_transfering, "Visible", false);
      SafeInvokeExt.SetPropertyValue(lbl_transfering, "Text", Resource.GetString("LABEL_RESERVERING"));
      SelectTypeCreditButton();

    }

    /// <summary>
    /// Returns true whenever the response was handled, failures included, and false only when
    /// handling threw.
    /// </summary>
    public bool ResponseGameGatewayReserveCredit(TYPE_PROTOCOL_RESPONSE Response)
    {
      try
      {
        switch (Response)
        {
          // On success the panel queues a confirmation, empties the money balance in cashless
          // mode, and then asks for fresh account info two minutes ahead.
          case TYPE_PROTOCOL_RESPONSE.MSG_ID_REQUEST_RESERVE_OK:

            MainForm.MessageQueue.Enqueue(MESSAGE_SOURCE.LCD,TYPE_LCD_MESSAGE.DEFAULT,"TRANSFER_OK");
            
            // In cashless mode, the local money balance is emptied when the reservation succeeds.
            if (MainForm.LCD.IsCashlessMode)
              MainForm.Account.EmptyMoneyBalance();

            // OK and FAIL both set BackgroundGetInfo and move the AccountInfo activity to now plus
            // 120 seconds.
            MainForm.Account.BackgroundGetInfo = true;
            MainForm.Activities.UpdateActivity(TYPE_ACTIVITY.AccountInfo, DateTime.Now.AddSeconds(120));
            
            break;

          // On a failure no message is queued here; the panel asks the gateway handler to reset
          // the reservation instead.
          case TYPE_PROTOCOL_RESPONSE.MSG_ID_REQUEST_RESERVE_FAIL:
           
            MainForm.Account.BackgroundGetInfo = true;
            MainForm.Activities.UpdateActivity(TYPE_ACTIVITY.AccountInfo, DateTime.Now.AddSeconds(120));
            // The handler enum's numeric value goes out as text in the message body.
            MainForm.LCD.SendProtocolHandler(TYPE_REQUEST.MSG_ID_RESET_RESERVE, ((Int16)TYPE_HANDLER.GATEWAY).ToString());
            
            break;

          // Not-enough-credit and the blocked case each show their own error text, and then the
          // panel is left.
          case TYPE_PROTOCOL_RESPONSE.MSG_ID_NOT_ENOUGH_CREDIT:
            MainForm.MessageQueue.Enqueue(MESSAGE_SOURCE.LCD, TYPE_LCD_MESSAGE.ERROR, "NOT_ENOUGH_MACHINE_CREDIT");
            break;

          case TYPE_PROTOCOL_RESPONSE.PLAY_BONOPLAY_BLOCKED:
            MainForm.MessageQueue.Enqueue(MESSAGE_SOURCE.LCD, TYPE_LCD_MESSAGE.ERROR, "BONOPLAY_MACHINE_PLAYING");
            break;

          default:
            // For any code not listed, the response name is shown in an error, with
            // MESSAGE_NOT_COMPLETED passed as a further argument.
            MainForm.MessageQueue.Enqueue(MESSAGE_SOURCE.LCD, TYPE_LCD_MESSAGE.ERROR, Response.ToString(), "MESSAGE_NOT_COMPLETED");
            break;
        }
     
        // Every response except a failure leaves this panel. After a failure it stays open while
        // the reset request is sent.
        if (Response != TYPE_PROTOCOL_RESPONSE.MSG_ID_REQUEST_RESERVE_FAIL)
        {
          MainForm.BindBackContainer();
        }

        return true;
      }
      catch (Exception ex)
      {
        Log.Add(ex);
        return false;
      }
    }


    internal override void Bind()
    {
      // Off the UI thread, this queues Bind with BeginInvoke and returns before it runs.
      if (this.InvokeRequired)
      {
        MethodInvoker method = delegate
        {
          Bind();
        };

        this.BeginInvoke(method);

      }
      else
      {
        // On the UI thread, the base bind runs first and the balance bar is filled after it.
        base.Bind();
        
        SetBalanceInfo();
      }
      
    }

    /// <summary>
    /// Refreshes the balance bar. Any exception is logged and not passed on.
    /// </summary>
    internal void SetBalanceInfo()
    {
      try
      {
        uc_balance_bar.SetInfo();
        if (MainForm.LCD.IsTitoMode)
          return;
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    
    #endregion

    /// <summary>
    /// Leaves btn_process and the amount label alone; callers set the label themselves.
    /// </summary>
    internal void ResetAmount()
    {
      //Resetea los BOTONES
      m_total_accummulate = 0;
      // Both mode buttons stay off until a preset press or btn_all turns them on again.
      SafeInvokeExt.SetPropertyValue(btn_cancel_reserve, "IsEnabled", false);
      SafeInvokeExt.SetPropertyValue(btn_reserve, "IsEnabled", false);
    }

    #region Select Amount

    /// <summary>
    /// Efectua el cambio de valores en IMPORTE A RETIRAR en la reserva de credito saliente o entrante de la operacion
    /// </summary>
    private void SelectAmountReservedTransfer(object sender)
    {
      try
      {
        // Deseleccionamos todos los botones
        InitializeSelectedAmount();

        // InitializeSelectedAmount zeroes only the single step and disables btn_process.
        // m_total_accummulate is kept, so presses add up: +25 then +5 gives 3000.
        uc_button Btn;
        // A sender that isn't a uc_button stops here, after the reset above has already zeroed the
        // step and the label.
        if (!Functions.GetUcButton(sender, out Btn))
          return;

        // The "all" button is recognised only by its literal, which SetControls sets from this
        // same resource string. Other literals such as "+25" lose their first character and are
        // read as whole units, so +25 adds 2500. A literal that isn't a number throws and is only
        // logged.
        if (Btn.Text_Literal == Resource.GetString("CREDIT_TRANSFER_ALL"))
        {
          // -1 in the total means "all" and goes out as request_amount unchanged. The next preset
          // press turns it back to 0 before adding (see CreditToReservedTransfer).
          m_total_accummulate = -1;
          // Turns both mode buttons back on if either one is off, for example after ResetAmount or
          // a VisibleChanged reset.
          if (!btn_reserve.IsEnabled || !btn_cancel_reserve.IsEnabled)
          {
            SafeInvokeExt.SetPropertyValue(btn_cancel_reserve, "IsEnabled", true);
            SafeInvokeExt.SetPropertyValue(btn_reserve, "IsEnabled", true);
          }
          CreditToReservedTransfer(-1, true);
          // Must follow the call above, which writes AMOUNT_EMPTY for a negative value.
          SafeInvokeExt.SetPropertyValue(lbl_amount_reserved, "Text", Resource.GetString("CREDIT_TRANSFER_ALL"));
        
        }
        else
          CreditToReservedTransfer(Convert.ToInt64(Btn.Text_Literal.Substring(1, Btn.Text_Literal.Length - 1)), false);

        // Turns btn_process on after either branch, overriding the off state that
        // CreditToReservedTransfer sets for a zero step.
        SafeInvokeExt.SetPropertyValue(btn_process, "IsEnabled", true);
      }
      catch (Exception ex) { Log.Add(ex); }
    }

    #endregion

    #region Credit Transfer


    /// <summary>
    /// Sends one reserve or cancel-reserve request for the current total and queues a wait message.
    /// It returns without waiting for any reply.
    /// </summary>
    private void Reserved_Credit(TYPE_RESERVE ReserveType)
    {
      // Generamos el mensaje a enviar
      String PlayerRequestBody = String.Empty;
      // The same fixed value is sent in the type element for both request kinds.
      Int16 iType = 4;
      Int16 iRequestType = (Int16)ReserveType;

      try
      {
        // The 120 seconds here matches the 120000 ms of the wait message below and the refresh
        // scheduled when a response arrives.
        MainForm.Activities.UpdateActivity(TYPE_ACTIVITY.AccountInfo, DateTime.Now.AddSeconds(120));
        // Every button goes off before sending, so a second request can't start while waiting.
        // Within this class, SetControls turns them back on, also when the request fails here.
        SafeInvokeExt.SetPropertyValue(btn_process, "IsEnabled", false);
        SafeInvokeExt.SetPropertyValue(btn_reserve, "IsEnabled", false);
        SafeInvokeExt.SetPropertyValue(btn_cancel_reserve, "IsEnabled", false);
        SafeInvokeExt.SetPropertyValue(btn_all, "IsEnabled", false);
        SafeInvokeExt.SetPropertyValue(btn_hight, "IsEnabled", false);
        SafeInvokeExt.SetPropertyValue(btn_low, "IsEnabled", false);
        SafeInvokeExt.SetPropertyValue(btn_medium, "IsEnabled", false);
        SafeInvokeExt.SetPropertyValue(btn_minium, "IsEnabled", false);
        SafeInvokeExt.SetPropertyValue(btn_less_minimum, "IsEnabled", false);
        SafeInvokeExt.SetPropertyValue(btn_very_hight, "IsEnabled", false);

        // In hundredths, or -1 for "all".
        long lAmount = m_total_accummulate;
        // Example: type 4, RESERVE and a total of 2500 produce
        // <type>4</type><request_type>0</request_type><request_amount>2500</request_amount>
        // followed by the accountid element.
        PlayerRequestBody += "<type>" + iType.ToString() + "</type>";
        PlayerRequestBody += "<request_type>" + iRequestType.ToString() + "</request_type>";
        PlayerRequestBody += "<request_amount>" + lAmount.ToString() + "</request_amount>";
        // The account id comes from the current game-gateway session. If that session is null, the
        // access throws and the catch below handles it.
        PlayerRequestBody += "<accountid>" + MainForm.LCD.PlayerRequestBalance.game_gateway_session.Account_Id.ToString() + "</accountid>";
        MainForm.LCD.SendProtocolHandler(TYPE_REQUEST.MSG_ID_REQUEST_RESERVE, PlayerRequestBody);
        MainForm.MessageQueue.Enqueue(new LCD_Message(MESSAGE_SOURCE.LCD, TYPE_LCD_MESSAGE.INFORMATION, "MESSAGE_PLEASE_WAIT", Constants.TIMEOUT_TO_CLOSE_MESSAGE));
        
      }
      catch (Exception ex)
      {
        Log.Add(ex);
        // Besides turning the buttons back on, SetControls also resets TypeReserve to RESERVE and
        // turns btn_process off.
        SetControls();
      }
    }
    #endregion

    #region EventHanlder

    /// <summary>
    /// This handler is shared by the six preset buttons and btn_all, as wired in
    /// InitializeComponent.
    /// </summary>
    private void btn_amount_ReserveTransfer_Click_Button(object sender, EventArgs e)
    {
      SelectAmountReservedTransfer(sender);
    }

    private void btn_reserve_Click_Button(object sender, EventArgs e)
    {
      SelectTypeCreditButton();
    }

    private void lbl_amount_reserve_VisibleChanged(object sender, EventArgs e)
    {
      // VisibleChanged fires on both show and hide, so either one drops the built-up amount.
      SafeInvokeExt.SetPropertyValue(lbl_amount_reserved, "Text", AMOUNT_EMPTY);
      ResetAmount();
    }

    private void btn_process_Click_Button(object sender, EventArgs e)
    {
      // Unlike the two buttons beside it, this sends whatever type TypeReserve currently holds.
      Reserved_Credit(TypeReserve);
    }

    private void btn_Cancel_Reserve_Button(object sender, EventArgs e)
    {
      try
      {
        uc_button_label BtnControl = (uc_button_label)sender;

        // The cases must match the "R" and "CR" strings given in the constructor. Any other tag
        // leaves the mode unchanged. A sender of another type throws in the cast and is only
        // logged.
        switch (BtnControl.Tag.ToString())
        {
          case "R":
            TypeReserve = TYPE_RESERVE.RESERVE;
            SelectTypeCreditButton();
            SafeInvokeExt.SetPropertyValue(lbl_description_reserved, "Text", Resource.GetString("CREDIT_RESERVED_DESCRIPTION"));
            break;
          case "CR":
            TypeReserve = TYPE_RESERVE.CANCEL_RESERVE;
            SelectTypeCreditButton();
            SafeInvokeExt.SetPropertyValue(lbl_description_reserved, "Text", Resource.GetString("CREDIT_CANCEL_RESERVE_DESCRIPTION"));
            break;
        }

      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// The X button clears the running total and turns off both mode buttons. btn_process keeps
    /// whatever state it had.
    /// </summary>
    private void btn_restart_credit_Click_Button(object sender, EventArgs e)
    {
      lbl_amount_reserved.Text = AMOUNT_EMPTY;
      ResetAmount();
    }

    private void btn_reserve_Click_Button_1(object sender, EventArgs e)
    {
      // Sends a reserve request at once, whatever TypeReserve holds. It then updates the mode and
      // description through the tag handler.
      Reserved_Credit(TYPE_RESERVE.RESERVE);
      btn_Cancel_Reserve_Button(sender, e);
    }

    /// <summary>
    /// Works like the reserve handler: it sends CANCEL_RESERVE at once, then the "CR" tag switches
    /// the mode and the description.
    /// </summary>
    private void btn_cancel_reserve_Click_Button(object sender, EventArgs e)
    {
      Reserved_Credit(TYPE_RESERVE.CANCEL_RESERVE);
      btn_Cancel_Reserve_Button(sender, e);
    }
    #endregion
    #endregion

    #region Designer

    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private Panel pnl_account_info;
    private Panel pnl_balance_bar;
    internal uc_balance_bar uc_balance_bar;
    private Panel pnl_content_buttons;
    private Panel pnl_right;
    private uc_button btn_process;
    private Panel pnl_left;
    private Label lbl_amount_reserved;
    private Label lbl_description_reserved;
    private uc_button btn_cancel_reserve;
    private uc_button btn_all;
    private uc_button btn_medium;
    private uc_button btn_very_hight;
    private uc_button btn_low;
    private uc_button btn_hight;
    private uc_button btn_minium;
    private uc_label uc_title;
    private Label lbl_available_reserved_credit;
    private Label lbl_reserved_credit_value;
    private uc_button btn_less_minimum;
    private uc_button btn_reserve;
    private uc_button btn_restart_credit;
    private Label lbl_transfering;


    #region Windows Form Designer generated code

    /// <summary>
    /// Designer layout: a header holds the title and the balance bar. Below it, the left panel
    /// holds the six presets, All, X and the amount and description labels. The right panel holds
    /// the provider and reserved-value labels and the reserve, cancel and process buttons.
    /// btn_process starts disabled, and each button's click is wired here.
    /// </summary>
    private void InitializeComponent()
    {
      this.pnl_account_info = new System.Windows.Forms.Panel();
      this.lbl_transfering = new System.Windows.Forms.Label();
      this.pnl_balance_bar = new System.Windows.Forms.Panel();
      this.uc_balance_bar = new LCD_Display.Controls.uc_balance_bar();
      this.pnl_content_buttons = new System.Windows.Forms.Panel();
      this.pnl_left = new System.Windows.Forms.Panel();
      this.btn_low = new uc_button();
      this.btn_restart_credit = new uc_button();
      this.btn_less_minimum = new uc_button();
      this.lbl_amount_reserved = new System.Windows.Forms.Label();
      this.lbl_description_reserved = new System.Windows.Forms.Label();
      this.btn_all = new uc_button();
      this.btn_medium = new uc_button();
      this.btn_very_hight = new uc_button();
      this.btn_hight = new uc_button();
      this.btn_minium = new uc_button();
      this.pnl_right = new System.Windows.Forms.Panel();
      this.lbl_reserved_credit_value = new System.Windows.Forms.Label();
      this.btn_cancel_reserve = new uc_button();
      this.lbl_available_reserved_credit = new System.Windows.Forms.Label();
      this.btn_reserve = new uc_button();
      this.btn_process = new uc_button();
      this.uc_title = new uc_label();
      this.pnl_container.SuspendLayout();
      this.pnl_account_info.SuspendLayout();
      this.pnl_balance_bar.SuspendLayout();
      this.pnl_content_buttons.SuspendLayout();
      this.pnl_left.SuspendLayout();
      this.pnl_right.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnl_container
      // 
      this.pnl_container.Controls.Add(this.pnl_account_info);
      // 
      // pnl_account_info
      // 
      this.pnl_account_info.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(155)))), ((int)(((byte)(237)))));
      this.pnl_account_info.Controls.Add(this.lbl_transfering);
      this.pnl_account_info.Controls.Add(this.pnl_balance_bar);
      this.pnl_account_info.Controls.Add(this.pnl_content_buttons);
      this.pnl_account_info.Controls.Add(this.uc_title);
      this.pnl_account_info.Location = new System.Drawing.Point(9, 9);
      this.pnl_account_info.Name = "pnl_account_info";
      this.pnl_account_info.Size = new System.Drawing.Size(577, 238);
      this.pnl_account_info.TabIndex = 4;
      // 
      // lbl_transfering
      // 
      this.lbl_transfering.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(155)))), ((int)(((byte)(237)))));
      this.lbl_transfering.Font = new System.Drawing.Font("MyriadProRegular", 12F, System.Drawing.FontStyle.Bold);
      this.lbl_transfering.ForeColor = System.Drawing.Color.White;
      this.lbl_transfering.Location = new System.Drawing.Point(145, 89);
      this.lbl_transfering.Name = "lbl_transfering";
      this.lbl_transfering.Size = new System.Drawing.Size(286, 60);
      this.lbl_transfering.TabIndex = 44;
      this.lbl_transfering.Text = "xReservering...";
      this.lbl_transfering.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_transfering.Visible = false;
      // 
      // pnl_balance_bar
      // 
      this.pnl_balance_bar.AutoSize = true;
      this.pnl_balance_bar.BackColor = System.Drawing.Color.Transparent;
      this.pnl_balance_bar.Controls.Add(this.uc_balance_bar);
      this.pnl_balance_bar.Dock = System.Windows.Forms.DockStyle.Right;
      this.pnl_balance_bar.Location = new System.Drawing.Point(456, 0);
      this.pnl_balance_bar.MinimumSize = new System.Drawing.Size(100, 61);
      this.pnl_balance_bar.Name = "pnl_balance_bar";
      this.pnl_balance_bar.Size = new System.Drawing.Size(121, 61);
      this.pnl_balance_bar.TabIndex = 36;
      // 
      // uc_balance_bar
      // 
      this.uc_balance_bar.AutoSize = true;
      this.uc_balance_bar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.uc_balance_bar.BackColor = System.Drawing.Color.Transparent;
      this.uc_balance_bar.Control_BackgroundImage = null;
      this.uc_balance_bar.Control_BorderImage = null;
      this.uc_balance_bar.Control_BorderStyle = LCD_Display.Controls.TYPE_BORDER_BALANCE_BAR.NONE;
      this.uc_balance_bar.Control_Style = LCD_Display.Controls.TYPE_BALANCE_BAR.POINTS;
      this.uc_balance_bar.Current_Style = LCD_Display.Controls.TYPE_BALANCE_BAR.POINTS;
      this.uc_balance_bar.FontColor = System.Drawing.Color.White;
      this.uc_balance_bar.Location = new System.Drawing.Point(3, 12);
      this.uc_balance_bar.Name = "uc_balance_bar";
      this.uc_balance_bar.Size = new System.Drawing.Size(115, 34);
      this.uc_balance_bar.TabIndex = 37;
      // 
      // pnl_content_buttons
      // 
      this.pnl_content_buttons.Controls.Add(this.pnl_left);
      this.pnl_content_buttons.Controls.Add(this.pnl_right);
      this.pnl_content_buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnl_content_buttons.Location = new System.Drawing.Point(0, 61);
      this.pnl_content_buttons.Name = "pnl_content_buttons";
      this.pnl_content_buttons.Size = new System.Drawing.Size(577, 177);
      this.pnl_content_buttons.TabIndex = 43;
      // 
      // pnl_left
      // 
      this.pnl_left.Controls.Add(this.btn_low);
      this.pnl_left.Controls.Add(this.btn_restart_credit);
      this.pnl_left.Controls.Add(this.btn_less_minimum);
      this.pnl_left.Controls.Add(this.lbl_amount_reserved);
      this.pnl_left.Controls.Add(this.lbl_description_reserved);
      this.pnl_left.Controls.Add(this.btn_all);
      this.pnl_left.Controls.Add(this.btn_medium);
      this.pnl_left.Controls.Add(this.btn_very_hight);
      this.pnl_left.Controls.Add(this.btn_hight);
      this.pnl_left.Controls.Add(this.btn_minium);
      this.pnl_left.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnl_left.Location = new System.Drawing.Point(0, 0);
      this.pnl_left.Name = "pnl_left";
      this.pnl_left.Size = new System.Drawing.Size(375, 177);
      this.pnl_left.TabIndex = 0;
      // 
      // btn_low
      // 
      this.btn_low.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(203)))), ((int)(((byte)(237)))));
      this.btn_low.Background_Color = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(203)))), ((int)(((byte)(237)))));
      this.btn_low.Background_Color_MouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
      this.btn_low.Background_Image = null;
      this.btn_low.Background_Image_Disabled = null;
      this.btn_low.Background_Image_MouseDown = null;
      this.btn_low.Border_Color = System.Drawing.Color.Transparent;
      this.btn_low.Border_Width = 0;
      this.btn_low.Control_Position = new System.Drawing.Point(174, 12);
      this.btn_low.Control_Style = LCD_Display.TYPE_BUTTON_SIZE_STYLE.TransferAmount;
      this.btn_low.Control_StyleImage = LCD_Display.TYPE_IMAGE_STYLE.NONE;
      this.btn_low.Icon = null;
      this.btn_low.Image_Align = System.Windows.Forms.DockStyle.Left;
      this.btn_low.Image_Location = System.Windows.Forms.DockStyle.None;
      this.btn_low.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.btn_low.Image_Width = 0;
      this.btn_low.IsEnabled = true;
      this.btn_low.IsLabel = false;
      this.btn_low.IsSelectable = false;
      this.btn_low.Location = new System.Drawing.Point(174, 12);
      this.btn_low.Margin = new System.Windows.Forms.Padding(8);
      this.btn_low.Name = "btn_low";
      this.btn_low.Size = new System.Drawing.Size(81, 48);
      this.btn_low.TabIndex = 2;
      this.btn_low.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      this.btn_low.Text_Color = System.Drawing.Color.White;
      this.btn_low.Text_Font = new System.Drawing.Font("MyriadProRegular", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_low.Text_Literal = "+25";
      this.btn_low.Text_Location = System.Windows.Forms.DockStyle.Fill;
      this.btn_low.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.btn_low.Text_Tag = null;
      this.btn_low.Text_Width = 81;
      this.btn_low.Total_Height = 48;
      this.btn_low.Total_Width = 81;
      this.btn_low.Click_Button += new System.EventHandler(this.btn_amount_ReserveTransfer_Click_Button);
      // 
      // btn_restart_credit
      // 
      this.btn_restart_credit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(96)))), ((int)(((byte)(146)))));
      this.btn_restart_credit.Background_Color = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(96)))), ((int)(((byte)(146)))));
      this.btn_restart_credit.Background_Color_MouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
      this.btn_restart_credit.Background_Image = null;
      this.btn_restart_credit.Background_Image_Disabled = null;
      this.btn_restart_credit.Background_Image_MouseDown = null;
      this.btn_restart_credit.Border_Color = System.Drawing.Color.Transparent;
      this.btn_restart_credit.Border_Width = 0;
      this.btn_restart_credit.Control_Position = new System.Drawing.Point(260, 12);
      this.btn_restart_credit.Control_Style = LCD_Display.TYPE_BUTTON_SIZE_STYLE.TransferAmount;
      this.btn_restart_credit.Control_StyleImage = LCD_Display.TYPE_IMAGE_STYLE.NONE;
      this.btn_restart_credit.Font = new System.Drawing.Font("MyriadProRegular", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_restart_credit.Icon = null;
      this.btn_restart_credit.Image_Align = System.Windows.Forms.DockStyle.Left;
      this.btn_restart_credit.Image_Location = System.Windows.Forms.DockStyle.None;
      this.btn_restart_credit.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.btn_restart_credit.Image_Width = 0;
      this.btn_restart_credit.IsEnabled = true;
      this.btn_restart_credit.IsLabel = false;
      this.btn_restart_credit.IsSelectable = false;
      this.btn_restart_credit.Location = new System.Drawing.Point(260, 12);
      this.btn_restart_credit.Margin = new System.Windows.Forms.Padding(8);
      this.btn_restart_credit.Name = "btn_restart_credit";
      this.btn_restart_credit.Size = new System.Drawing.Size(110, 62);
      this.btn_restart_credit.TabIndex = 44;
      this.btn_restart_credit.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      this.btn_restart_credit.Text_Color = System.Drawing.Color.White;
      this.btn_restart_credit.Text_Font = new System.Drawing.Font("MyriadProRegular", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_restart_credit.Text_Literal = "X";
      this.btn_restart_credit.Text_Location = System.Windows.Forms.DockStyle.Fill;
      this.btn_restart_credit.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.btn_restart_credit.Text_Tag = null;
      this.btn_restart_credit.Text_Width = 110;
      this.btn_restart_credit.Total_Height = 62;
      this.btn_restart_credit.Total_Width = 110;
      this.btn_restart_credit.Click_Button += new System.EventHandler(this.btn_restart_credit_Click_Button);
      // 
      // btn_less_minimum
      // 
      this.btn_less_minimum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(203)))), ((int)(((byte)(237)))));
      this.btn_less_minimum.Background_Color = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(203)))), ((int)(((byte)(237)))));
      this.btn_less_minimum.Background_Color_MouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
      this.btn_less_minimum.Background_Image = null;
      this.btn_less_minimum.Background_Image_Disabled = null;
      this.btn_less_minimum.Background_Image_MouseDown = null;
      this.btn_less_minimum.Border_Color = System.Drawing.Color.Transparent;
      this.btn_less_minimum.Border_Width = 0;
      this.btn_less_minimum.Control_Position = new System.Drawing.Point(4, 12);
      this.btn_less_minimum.Control_Style = LCD_Display.TYPE_BUTTON_SIZE_STYLE.TransferAmount;
      this.btn_less_minimum.Control_StyleImage = LCD_Display.TYPE_IMAGE_STYLE.NONE;
      this.btn_less_minimum.Icon = null;
      this.btn_less_minimum.Image_Align = System.Windows.Forms.DockStyle.Left;
      this.btn_less_minimum.Image_Location = System.Windows.Forms.DockStyle.None;
      this.btn_less_minimum.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.btn_less_minimum.Image_Width = 0;
      this.btn_less_minimum.IsEnabled = true;
      this.btn_less_minimum.IsLabel = false;
      this.btn_less_minimum.IsSelectable = false;
      this.btn_less_minimum.Location = new System.Drawing.Point(4, 12);
      this.btn_less_minimum.Margin = new System.Windows.Forms.Padding(8);
      this.btn_less_minimum.Name = "btn_less_minimum";
      this.btn_less_minimum.Size = new System.Drawing.Size(81, 48);
      this.btn_less_minimum.TabIndex = 43;
      this.btn_less_minimum.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      this.btn_less_minimum.Text_Color = System.Drawing.Color.White;
      this.btn_less_minimum.Text_Font = new System.Drawing.Font("MyriadProRegular", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_less_minimum.Text_Literal = "+1";
      this.btn_less_minimum.Text_Location = System.Windows.Forms.DockStyle.Fill;
      this.btn_less_minimum.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.btn_less_minimum.Text_Tag = null;
      this.btn_less_minimum.Text_Width = 81;
      this.btn_less_minimum.Total_Height = 48;
      this.btn_less_minimum.Total_Width = 81;
      this.btn_less_minimum.Click_Button += new System.EventHandler(this.btn_amount_ReserveTransfer_Click_Button);
      // 
      // lbl_amount_reserved
      // 
      this.lbl_amount_reserved.BackColor = System.Drawing.Color.Transparent;
      this.lbl_amount_reserved.Font = new System.Drawing.Font("MyriadProRegular", 20F);
      this.lbl_amount_reserved.ForeColor = System.Drawing.Color.Black;
      this.lbl_amount_reserved.Location = new System.Drawing.Point(18, 139);
      this.lbl_amount_reserved.Name = "lbl_amount_reserved";
      this.lbl_amount_reserved.Size = new System.Drawing.Size(237, 30);
      this.lbl_amount_reserved.TabIndex = 10;
      this.lbl_amount_reserved.Text = "$ XX";
      this.lbl_amount_reserved.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_amount_reserved.VisibleChanged += new System.EventHandler(this.lbl_amount_reserve_VisibleChanged);
      // 
      // lbl_description_reserved
      // 
      this.lbl_description_reserved.Font = new System.Drawing.Font("MyriadProRegular", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbl_description_reserved.ForeColor = System.Drawing.Color.Black;
      this.lbl_description_reserved.Location = new System.Drawing.Point(9, 117);
      this.lbl_description_reserved.Name = "lbl_description_reserved";
      this.lbl_description_reserved.Size = new System.Drawing.Size(246, 18);
      this.lbl_description_reserved.TabIndex = 11;
      this.lbl_description_reserved.Text = "xCreditToTransfer";
      this.lbl_description_reserved.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // btn_all
      // 
      this.btn_all.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(96)))), ((int)(((byte)(146)))));
      this.btn_all.Background_Color = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(96)))), ((int)(((byte)(146)))));
      this.btn_all.Background_Color_MouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
      this.btn_all.Background_Image = null;
      this.btn_all.Background_Image_Disabled = null;
      this.btn_all.Background_Image_MouseDown = null;
      this.btn_all.Border_Color = System.Drawing.Color.Transparent;
      this.btn_all.Border_Width = 0;
      this.btn_all.Control_Position = new System.Drawing.Point(260, 76);
      this.btn_all.Control_Style = LCD_Display.TYPE_BUTTON_SIZE_STYLE.TransferAmount;
      this.btn_all.Control_StyleImage = LCD_Display.TYPE_IMAGE_STYLE.NONE;
      this.btn_all.Font = new System.Drawing.Font("MyriadProRegular", 8.25F);
      this.btn_all.Icon = null;
      this.btn_all.Image_Align = System.Windows.Forms.DockStyle.Left;
      this.btn_all.Image_Location = System.Windows.Forms.DockStyle.None;
      this.btn_all.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.btn_all.Image_Width = 0;
      this.btn_all.IsEnabled = true;
      this.btn_all.IsLabel = false;
      this.btn_all.IsSelectable = false;
      this.btn_all.Location = new System.Drawing.Point(260, 76);
      this.btn_all.Margin = new System.Windows.Forms.Padding(8);
      this.btn_all.Name = "btn_all";
      this.btn_all.Size = new System.Drawing.Size(110, 98);
      this.btn_all.TabIndex = 9;
      this.btn_all.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      this.btn_all.Text_Color = System.Drawing.Color.White;
      this.btn_all.Text_Font = new System.Drawing.Font("MyriadProRegular", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_all.Text_Literal = "All";
      this.btn_all.Text_Location = System.Windows.Forms.DockStyle.Fill;
      this.btn_all.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.btn_all.Text_Tag = null;
      this.btn_all.Text_Width = 110;
      this.btn_all.Total_Height = 98;
      this.btn_all.Total_Width = 110;
      this.btn_all.Click_Button += new System.EventHandler(this.btn_amount_ReserveTransfer_Click_Button);
      // 
      // btn_medium
      // 
      this.btn_medium.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(203)))), ((int)(((byte)(237)))));
      this.btn_medium.Background_Color = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(203)))), ((int)(((byte)(237)))));
      this.btn_medium.Background_Color_MouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
      this.btn_medium.Background_Image = null;
      this.btn_medium.Background_Image_Disabled = null;
      this.btn_medium.Background_Image_MouseDown = null;
      this.btn_medium.Border_Color = System.Drawing.Color.Transparent;
      this.btn_medium.Border_Width = 0;
      this.btn_medium.Control_Position = new System.Drawing.Point(4, 63);
      this.btn_medium.Control_Style = LCD_Display.TYPE_BUTTON_SIZE_STYLE.TransferAmount;
      this.btn_medium.Control_StyleImage = LCD_Display.TYPE_IMAGE_STYLE.LEFT_LEFT;
      this.btn_medium.Font = new System.Drawing.Font("MyriadProRegular", 0.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_medium.Icon = null;
      this.btn_medium.Image_Align = System.Windows.Forms.DockStyle.Left;
      this.btn_medium.Image_Location = System.Windows.Forms.DockStyle.Left;
      this.btn_medium.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.btn_medium.Image_Width = 0;
      this.btn_medium.IsEnabled = true;
      this.btn_medium.IsLabel = false;
      this.btn_medium.IsSelectable = false;
      this.btn_medium.Location = new System.Drawing.Point(4, 63);
      this.btn_medium.Margin = new System.Windows.Forms.Padding(8);
      this.btn_medium.Name = "btn_medium";
      this.btn_medium.Size = new System.Drawing.Size(81, 48);
      this.btn_medium.TabIndex = 7;
      this.btn_medium.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      this.btn_medium.Text_Color = System.Drawing.Color.White;
      this.btn_medium.Text_Font = new System.Drawing.Font("MyriadProRegular", 14.25F);
      this.btn_medium.Text_Literal = "+50";
      this.btn_medium.Text_Location = System.Windows.Forms.DockStyle.Right;
      this.btn_medium.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.btn_medium.Text_Tag = null;
      this.btn_medium.Text_Width = 81;
      this.btn_medium.Total_Height = 48;
      this.btn_medium.Total_Width = 81;
      this.btn_medium.Click_Button += new System.EventHandler(this.btn_amount_ReserveTransfer_Click_Button);
      // 
      // btn_very_hight
      // 
      this.btn_very_hight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(203)))), ((int)(((byte)(237)))));
      this.btn_very_hight.Background_Color = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(203)))), ((int)(((byte)(237)))));
      this.btn_very_hight.Background_Color_MouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
      this.btn_very_hight.Background_Image = null;
      this.btn_very_hight.Background_Image_Disabled = null;
      this.btn_very_hight.Background_Image_MouseDown = null;
      this.btn_very_hight.Border_Color = System.Drawing.Color.Transparent;
      this.btn_very_hight.Border_Width = 0;
      this.btn_very_hight.Control_Position = new System.Drawing.Point(174, 63);
      this.btn_very_hight.Control_Style = LCD_Display.TYPE_BUTTON_SIZE_STYLE.TransferAmount;
      this.btn_very_hight.Control_StyleImage = LCD_Display.TYPE_IMAGE_STYLE.NONE;
      this.btn_very_hight.Font = new System.Drawing.Font("MyriadProRegular", 6.25F);
      this.btn_very_hight.Icon = null;
      this.btn_very_hight.Image_Align = System.Windows.Forms.DockStyle.Left;
      this.btn_very_hight.Image_Location = System.Windows.Forms.DockStyle.None;
      this.btn_very_hight.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.btn_very_hight.Image_Width = 0;
      this.btn_very_hight.IsEnabled = true;
      this.btn_very_hight.IsLabel = false;
      this.btn_very_hight.IsSelectable = false;
      this.btn_very_hight.Location = new System.Drawing.Point(174, 63);
      this.btn_very_hight.Margin = new System.Windows.Forms.Padding(8);
      this.btn_very_hight.Name = "btn_very_hight";
      this.btn_very_hight.Size = new System.Drawing.Size(81, 48);
      this.btn_very_hight.TabIndex = 3;
      this.btn_very_hight.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      this.btn_very_hight.Text_Color = System.Drawing.Color.White;
      this.btn_very_hight.Text_Font = new System.Drawing.Font("MyriadProRegular", 12.25F, System.Drawing.FontStyle.Bold);
      this.btn_very_hight.Text_Literal = "+100";
      this.btn_very_hight.Text_Location = System.Windows.Forms.DockStyle.Fill;
      this.btn_very_hight.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.btn_very_hight.Text_Tag = null;
      this.btn_very_hight.Text_Width = 81;
      this.btn_very_hight.Total_Height = 48;
      this.btn_very_hight.Total_Width = 81;
      this.btn_very_hight.Click_Button += new System.EventHandler(this.btn_amount_ReserveTransfer_Click_Button);
      // 
      // btn_hight
      // 
      this.btn_hight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(203)))), ((int)(((byte)(237)))));
      this.btn_hight.Background_Color = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(203)))), ((int)(((byte)(237)))));
      this.btn_hight.Background_Color_MouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
      this.btn_hight.Background_Image = null;
      this.btn_hight.Background_Image_Disabled = null;
      this.btn_hight.Background_Image_MouseDown = null;
      this.btn_hight.Border_Color = System.Drawing.Color.Transparent;
      this.btn_hight.Border_Width = 0;
      this.btn_hight.Control_Position = new System.Drawing.Point(89, 63);
      this.btn_hight.Control_Style = LCD_Display.TYPE_BUTTON_SIZE_STYLE.TransferAmount;
      this.btn_hight.Control_StyleImage = LCD_Display.TYPE_IMAGE_STYLE.NONE;
      this.btn_hight.Icon = null;
      this.btn_hight.Image_Align = System.Windows.Forms.DockStyle.Left;
      this.btn_hight.Image_Location = System.Windows.Forms.DockStyle.None;
      this.btn_hight.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.btn_hight.Image_Width = 0;
      this.btn_hight.IsEnabled = true;
      this.btn_hight.IsLabel = false;
      this.btn_hight.IsSelectable = false;
      this.btn_hight.Location = new System.Drawing.Point(89, 63);
      this.btn_hight.Margin = new System.Windows.Forms.Padding(8);
      this.btn_hight.Name = "btn_hight";
      this.btn_hight.Size = new System.Drawing.Size(81, 48);
      this.btn_hight.TabIndex = 5;
      this.btn_hight.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      this.btn_hight.Text_Color = System.Drawing.Color.White;
      this.btn_hight.Text_Font = new System.Drawing.Font("MyriadProRegular", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_hight.Text_Literal = "+75";
      this.btn_hight.Text_Location = System.Windows.Forms.DockStyle.Fill;
      this.btn_hight.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.btn_hight.Text_Tag = null;
      this.btn_hight.Text_Width = 81;
      this.btn_hight.Total_Height = 48;
      this.btn_hight.Total_Width = 81;
      this.btn_hight.Click_Button += new System.EventHandler(this.btn_amount_ReserveTransfer_Click_Button);
      // 
      // btn_minium
      // 
      this.btn_minium.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(203)))), ((int)(((byte)(237)))));
      this.btn_minium.Background_Color = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(203)))), ((int)(((byte)(237)))));
      this.btn_minium.Background_Color_MouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
      this.btn_minium.Background_Image = null;
      this.btn_minium.Background_Image_Disabled = null;
      this.btn_minium.Background_Image_MouseDown = null;
      this.btn_minium.Border_Color = System.Drawing.Color.Transparent;
      this.btn_minium.Border_Width = 0;
      this.btn_minium.Control_Position = new System.Drawing.Point(89, 12);
      this.btn_minium.Control_Style = LCD_Display.TYPE_BUTTON_SIZE_STYLE.TransferAmount;
      this.btn_minium.Control_StyleImage = LCD_Display.TYPE_IMAGE_STYLE.NONE;
      this.btn_minium.Icon = null;
      this.btn_minium.Image_Align = System.Windows.Forms.DockStyle.Left;
      this.btn_minium.Image_Location = System.Windows.Forms.DockStyle.None;
      this.btn_minium.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.btn_minium.Image_Width = 0;
      this.btn_minium.IsEnabled = true;
      this.btn_minium.IsLabel = false;
      this.btn_minium.IsSelectable = false;
      this.btn_minium.Location = new System.Drawing.Point(89, 12);
      this.btn_minium.Margin = new System.Windows.Forms.Padding(8);
      this.btn_minium.Name = "btn_minium";
      this.btn_minium.Size = new System.Drawing.Size(81, 48);
      this.btn_minium.TabIndex = 4;
      this.btn_minium.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      this.btn_minium.Text_Color = System.Drawing.Color.White;
      this.btn_minium.Text_Font = new System.Drawing.Font("MyriadProRegular", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_minium.Text_Literal = "+5";
      this.btn_minium.Text_Location = System.Windows.Forms.DockStyle.Fill;
      this.btn_minium.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.btn_minium.Text_Tag = null;
      this.btn_minium.Text_Width = 81;
      this.btn_minium.Total_Height = 48;
      this.btn_minium.Total_Width = 81;
      this.btn_minium.Click_Button += new System.EventHandler(this.btn_amount_ReserveTransfer_Click_Button);
      // 
      // pnl_right
      // 
      this.pnl_right.Controls.Add(this.lbl_reserved_credit_value);
      this.pnl_right.Controls.Add(this.btn_cancel_reserve);
      this.pnl_right.Controls.Add(this.lbl_available_reserved_credit);
      this.pnl_right.Controls.Add(this.btn_reserve);
      this.pnl_right.Controls.Add(this.btn_process);
      this.pnl_right.Dock = System.Windows.Forms.DockStyle.Right;
      this.pnl_right.Location = new System.Drawing.Point(373, 0);
      this.pnl_right.Name = "pnl_right";
      this.pnl_right.Size = new System.Drawing.Size(204, 177);
      this.pnl_right.TabIndex = 1;
      // 
      // lbl_reserved_credit_value
      // 
      this.lbl_reserved_credit_value.BackColor = System.Drawing.Color.Transparent;
      this.lbl_reserved_credit_value.Font = new System.Drawing.Font("MyriadProRegular", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbl_reserved_credit_value.ForeColor = System.Drawing.Color.Azure;
      this.lbl_reserved_credit_value.Location = new System.Drawing.Point(3, 30);
      this.lbl_reserved_credit_value.Name = "lbl_reserved_credit_value";
      this.lbl_reserved_credit_value.Size = new System.Drawing.Size(204, 30);
      this.lbl_reserved_credit_value.TabIndex = 12;
      this.lbl_reserved_credit_value.Text = "xReserved:";
      this.lbl_reserved_credit_value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // btn_cancel_reserve
      // 
      this.btn_cancel_reserve.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(119)))), ((int)(((byte)(234)))));
      this.btn_cancel_reserve.Background_Color = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(119)))), ((int)(((byte)(234)))));
      this.btn_cancel_reserve.Background_Color_MouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(203)))), ((int)(((byte)(237)))));
      this.btn_cancel_reserve.Background_Image = null;
      this.btn_cancel_reserve.Background_Image_Disabled = null;
      this.btn_cancel_reserve.Background_Image_MouseDown = null;
      this.btn_cancel_reserve.Border_Color = System.Drawing.Color.Empty;
      this.btn_cancel_reserve.Border_Width = 0;
      this.btn_cancel_reserve.Control_Position = new System.Drawing.Point(13, 121);
      this.btn_cancel_reserve.Control_Style = LCD_Display.TYPE_BUTTON_SIZE_STYLE.Small;
      this.btn_cancel_reserve.Control_StyleImage = LCD_Display.TYPE_IMAGE_STYLE.NONE;
      this.btn_cancel_reserve.Icon = null;
      this.btn_cancel_reserve.Image_Align = System.Windows.Forms.DockStyle.Left;
      this.btn_cancel_reserve.Image_Location = System.Windows.Forms.DockStyle.None;
      this.btn_cancel_reserve.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.btn_cancel_reserve.Image_Width = 50;
      this.btn_cancel_reserve.IsEnabled = true;
      this.btn_cancel_reserve.IsLabel = false;
      this.btn_cancel_reserve.IsSelectable = false;
      this.btn_cancel_reserve.Location = new System.Drawing.Point(13, 121);
      this.btn_cancel_reserve.Margin = new System.Windows.Forms.Padding(8);
      this.btn_cancel_reserve.Name = "btn_cancel_reserve";
      this.btn_cancel_reserve.Size = new System.Drawing.Size(183, 53);
      this.btn_cancel_reserve.TabIndex = 8;
      this.btn_cancel_reserve.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      this.btn_cancel_reserve.Text_Color = System.Drawing.Color.White;
      this.btn_cancel_reserve.Text_Font = new System.Drawing.Font("MyriadProRegular", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_cancel_reserve.Text_Literal = "xDesReservar";
      this.btn_cancel_reserve.Text_Location = System.Windows.Forms.DockStyle.Fill;
      this.btn_cancel_reserve.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.btn_cancel_reserve.Text_Tag = null;
      this.btn_cancel_reserve.Text_Width = 183;
      this.btn_cancel_reserve.Total_Height = 53;
      this.btn_cancel_reserve.Total_Width = 183;
      this.btn_cancel_reserve.Click_Button += new System.EventHandler(this.btn_cancel_reserve_Click_Button);
      // 
      // lbl_available_reserved_credit
      // 
      this.lbl_available_reserved_credit.BackColor = System.Drawing.Color.Transparent;
      this.lbl_available_reserved_credit.Dock = System.Windows.Forms.DockStyle.Top;
      this.lbl_available_reserved_credit.Font = new System.Drawing.Font("MyriadProRegular", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbl_available_reserved_credit.ForeColor = System.Drawing.Color.Blue;
      this.lbl_available_reserved_credit.Location = new System.Drawing.Point(0, 0);
      this.lbl_available_reserved_credit.Name = "lbl_available_reserved_credit";
      this.lbl_available_reserved_credit.Size = new System.Drawing.Size(204, 30);
      this.lbl_available_reserved_credit.TabIndex = 11;
      this.lbl_available_reserved_credit.Text = "xNameProvider";
      this.lbl_available_reserved_credit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // btn_reserve
      // 
      this.btn_reserve.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(119)))), ((int)(((byte)(234)))));
      this.btn_reserve.Background_Color = System.Drawing.Color.FromArgb(((int)(((byte)(18)))), ((int)(((byte)(119)))), ((int)(((byte)(234)))));
      this.btn_reserve.Background_Color_MouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(203)))), ((int)(((byte)(237)))));
      this.btn_reserve.Background_Image = null;
      this.btn_reserve.Background_Image_Disabled = null;
      this.btn_reserve.Background_Image_MouseDown = null;
      this.btn_reserve.Border_Color = System.Drawing.Color.Empty;
      this.btn_reserve.Border_Width = 0;
      this.btn_reserve.Control_Position = new System.Drawing.Point(14, 66);
      this.btn_reserve.Control_Style = LCD_Display.TYPE_BUTTON_SIZE_STYLE.Small;
      this.btn_reserve.Control_StyleImage = LCD_Display.TYPE_IMAGE_STYLE.NONE;
      this.btn_reserve.Icon = null;
      this.btn_reserve.Image_Align = System.Windows.Forms.DockStyle.Left;
      this.btn_reserve.Image_Location = System.Windows.Forms.DockStyle.None;
      this.btn_reserve.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.btn_reserve.Image_Width = 50;
      this.btn_reserve.IsEnabled = true;
      this.btn_reserve.IsLabel = false;
      this.btn_reserve.IsSelectable = false;
      this.btn_reserve.Location = new System.Drawing.Point(14, 66);
      this.btn_reserve.Margin = new System.Windows.Forms.Padding(8);
      this.btn_reserve.Name = "btn_reserve";
      this.btn_reserve.Size = new System.Drawing.Size(182, 51);
      this.btn_reserve.TabIndex = 6;
      this.btn_reserve.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      this.btn_reserve.Text_Color = System.Drawing.Color.White;
      this.btn_reserve.Text_Font = new System.Drawing.Font("MyriadProRegular", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_reserve.Text_Literal = "xReserve";
      this.btn_reserve.Text_Location = System.Windows.Forms.DockStyle.Fill;
      this.btn_reserve.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.btn_reserve.Text_Tag = null;
      this.btn_reserve.Text_Width = 182;
      this.btn_reserve.Total_Height = 51;
      this.btn_reserve.Total_Width = 182;
      this.btn_reserve.Click_Button += new System.EventHandler(this.btn_reserve_Click_Button_1);
      // 
      // btn_process
      // 
      this.btn_process.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(203)))), ((int)(((byte)(237)))));
      this.btn_process.Background_Color = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(203)))), ((int)(((byte)(237)))));
      this.btn_process.Background_Color_MouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
      this.btn_process.Background_Image = null;
      this.btn_process.Background_Image_Disabled = null;
      this.btn_process.Background_Image_MouseDown = null;
      this.btn_process.Border_Color = System.Drawing.Color.Empty;
      this.btn_process.Border_Width = 0;
      this.btn_process.Control_Position = new System.Drawing.Point(14, 68);
      this.btn_process.Control_Style = LCD_Display.TYPE_BUTTON_SIZE_STYLE.Small;
      this.btn_process.Control_StyleImage = LCD_Display.TYPE_IMAGE_STYLE.NONE;
      this.btn_process.Icon = null;
      this.btn_process.Image_Align = System.Windows.Forms.DockStyle.Left;
      this.btn_process.Image_Location = System.Windows.Forms.DockStyle.None;
      this.btn_process.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.btn_process.Image_Width = 50;
      this.btn_process.IsEnabled = false;
      this.btn_process.IsLabel = false;
      this.btn_process.IsSelectable = false;
      this.btn_process.Location = new System.Drawing.Point(14, 68);
      this.btn_process.Margin = new System.Windows.Forms.Padding(8);
      this.btn_process.Name = "btn_process";
      this.btn_process.Size = new System.Drawing.Size(182, 49);
      this.btn_process.TabIndex = 9;
      this.btn_process.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      this.btn_process.Text_Color = System.Drawing.Color.White;
      this.btn_process.Text_Font = new System.Drawing.Font("MyriadProRegular", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_process.Text_Literal = "xProcess";
      this.btn_process.Text_Location = System.Windows.Forms.DockStyle.Fill;
      this.btn_process.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.btn_process.Text_Tag = null;
      this.btn_process.Text_Width = 182;
      this.btn_process.Total_Height = 49;
      this.btn_process.Total_Width = 182;
      this.btn_process.Click_Button += new System.EventHandler(this.btn_process_Click_Button);
      // 
      // uc_title
      // 
      this.uc_title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(155)))), ((int)(((byte)(237)))));
      this.uc_title.Background_Color = System.Drawing.Color.Transparent;
      this.uc_title.Background_Color_MouseDown = System.Drawing.Color.Empty;
      this.uc_title.Background_Image = global::LCD_Display.Properties.Resources.CreditTransferIcon;
      this.uc_title.Background_Image_Disabled = null;
      this.uc_title.Background_Image_MouseDown = null;
      this.uc_title.Border_Color = System.Drawing.Color.Empty;
      this.uc_title.Border_Width = 0;
      this.uc_title.Control_Position = new System.Drawing.Point(6, 2);
      this.uc_title.Control_Style = LCD_Display.TYPE_BUTTON_SIZE_STYLE.Custom;
      this.uc_title.Control_StyleImage = LCD_Display.TYPE_IMAGE_STYLE.LEFT_LEFT;
      this.uc_title.Icon = global::LCD_Display.Properties.Resources.CreditTransferIcon;
      this.uc_title.Image_Align = System.Windows.Forms.DockStyle.Left;
      this.uc_title.Image_Location = System.Windows.Forms.DockStyle.Fill;
      this.uc_title.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.uc_title.Image_Width = 70;
      this.uc_title.IsEnabled = true;
      this.uc_title.IsLabel = true;
      this.uc_title.IsSelectable = false;
      this.uc_title.Location = new System.Drawing.Point(6, 2);
      this.uc_title.Margin = new System.Windows.Forms.Padding(8);
      this.uc_title.Name = "uc_title";
      this.uc_title.Size = new System.Drawing.Size(343, 55);
      this.uc_title.TabIndex = 34;
      this.uc_title.Text_Align = System.Drawing.ContentAlignment.MiddleLeft;
      this.uc_title.Text_Color = System.Drawing.Color.White;
      this.uc_title.Text_Font = new System.Drawing.Font("MyriadProRegular", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.uc_title.Text_Literal = "xCreditTransfer_ProviderName";
      this.uc_title.Text_Location = System.Windows.Forms.DockStyle.Right;
      this.uc_title.Text_Padding = new System.Windows.Forms.Padding(0, 5, 5, 0);
      this.uc_title.Text_Tag = null;
      this.uc_title.Text_Width = 273;
      this.uc_title.Total_Height = 55;
      this.uc_title.Total_Width = 343;
      // 
      // uc_reserved_transfer
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Name = "uc_reserved_transfer";
      this.pnl_container.ResumeLayout(false);
      this.pnl_account_info.ResumeLayout(false);
      this.pnl_account_info.PerformLayout();
      this.pnl_balance_bar.ResumeLayout(false);
      this.pnl_balance_bar.PerformLayout();
      this.pnl_content_buttons.ResumeLayout(false);
      this.pnl_left.ResumeLayout(false);
      this.pnl_right.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    #endregion

    #region Constants

    private const decimal ZERO = 0M;

    #endregion
  }

  #endregion

}
