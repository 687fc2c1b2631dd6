/*
 * Shows the gift chosen in MainForm.SelectedItem and lets the user redeem credit gifts.
 * SetControls refreshes the balance bar and sets the title and exchange button by
 * MainForm.TypeGift. It then calls LoadGiftInformation, which fills the labels and builds
 * GiftCreditXml. That means SetControls must run before a click, because ExchangeGift sends
 * GiftCreditXml with GIFTS_USER_REQUEST and queues a wait message. ResponseGiftRequest handles the
 * reply: it returns to the gift list, queues a result message and asks for the available gifts
 * again.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using LCD.Types;
using LCD;

namespace LCD_Display.Controls
{
  public partial class uc_gift_detail : Controls.uc_body
  {
    #region Controls

    /// <summary>
    /// Holds the request payload built by LoadGiftInformation and sent by ExchangeGift.
    /// </summary>
    String GiftCreditXml { get { return m_gift_credit_xml; } set { m_gift_credit_xml = value; } }

    #endregion // Controls

    #region Members

    private string m_gift_credit_xml;

    #endregion Members

    #region Constructor
    public uc_gift_detail()
    {
      InitializeComponent();
    } //uc_gift_detail
    
    #endregion // Constructor

    #region Public

    /// <summary>
    /// Manage gift redemption response
    /// </summary>
    /// <param name="Response"></param>
    /// <returns></returns>
    public Boolean ResponseGiftRequest(TYPE_PROTOCOL_RESPONSE Response)
    {
      try
      {
        // The body switches back to the gift list whatever the response is, before the result
        // message is queued.
        MainForm.CurrentBody = TYPE_BODY.GIFTS_LIST;

        switch (Response)
        {
          case TYPE_PROTOCOL_RESPONSE.OK:
          case TYPE_PROTOCOL_RESPONSE.OPERATION_OK:
            MainForm.MessageQueue.Enqueue(MESSAGE_SOURCE.LCD, TYPE_LCD_MESSAGE.MESSAGE_STATUIS, "REDEMPTION_OK");
            break;
          // Not having enough points gets its own one-button message. Any other response is shown
          // by its enum name together with MESSAGE_NOT_COMPLETED.
          case TYPE_PROTOCOL_RESPONSE.GIFT_NO_AVAIALBLE_POINTS: 
            MainForm.MessageQueue.Enqueue(MESSAGE_SOURCE.LCD, TYPE_LCD_MESSAGE.BUSY_ONE_BUTTON, "CARD_NOT_ENOUGH_POINTS");
            break;
          default:
            MainForm.MessageQueue.Enqueue(MESSAGE_SOURCE.LCD, TYPE_LCD_MESSAGE.BUSY_ONE_BUTTON, Response.ToString(), "MESSAGE_NOT_COMPLETED");
            break;
        }

        // Request the available gifts again
        MainForm.LCD.SendProtocolHandler (TYPE_REQUEST.GIFTS_GET_AVAILABLE, string.Empty);

        // Returns false only when an exception was caught and logged.
        return true;
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }

      return false;
    }

    #endregion // Public

    #region Internal

    internal override void Bind()
    {
      base.Bind();
    }

    /// <summary>
    /// Set controls visibility and properties
    /// </summary>
    internal override void SetControls()
    {
      base.SetControls();

      uc_balance_bar.SetInfo();

      MainForm.AutoLogoutTime = Constants.DETAIL_LOGOUT_TIME;

      // Credit gifts use the redeem title, and every other gift type uses the gift-detail title.
      if (MainForm.TypeGift == TYPE_GIFT_TYPE.CREDITS)
      {
        SafeInvokeExt.SetPropertyValue(uc_title, "Text_Literal", Resource.GetString("REDEEM_DETAIL_TITLE"));
      }
      else
      {
        SafeInvokeExt.SetPropertyValue(uc_title, "Text_Literal", Resource.GetString("GIFT_DETAIL_TITLE"));
      }

      // The exchange button is enabled and visible only for credit gifts, so ExchangeGift can be
      // reached only in that case.
      SafeInvokeExt.SetPropertyValue(btn_exchange, "IsEnabled", MainForm.TypeGift == TYPE_GIFT_TYPE.CREDITS);
      SafeInvokeExt.SetPropertyValue(btn_exchange, "Visible", MainForm.TypeGift == TYPE_GIFT_TYPE.CREDITS);
      SafeInvokeExt.SetPropertyValue(btn_exchange, "Text_Literal", Resource.GetString("GIFT_CREDIT_EXCHANGE"));
      // Runs last, so the labels and GiftCreditXml are rebuilt each time the body is set up.
      LoadGiftInformation();      
    }

    #endregion // Internal

    #region Private

    /// <summary>
    /// Load gift information
    /// </summary>
    private void LoadGiftInformation()
    {
      try
      {
        // If SelectedItem is null, the exception is logged and every later assignment here,
        // including the GiftCreditXml reset, is skipped.
        lbl_gift_description.Text = MainForm.SelectedItem.Description;
        lbl_gift_name.Text = MainForm.SelectedItem.Name;

        // Show selected item
        gift_item.Item = MainForm.SelectedItem;

        // Non-credit gifts leave an empty payload. For a credit item with Id 5 and Amount 100, the
        // string becomes <Id>5</><Points>100</><Units>1</><DrawId>0</>.
        GiftCreditXml = "";
        if (MainForm.TypeGift == TYPE_GIFT_TYPE.CREDITS)
        {
          GiftCreditXml += "<Id>" + MainForm.SelectedItem.Id + "</>";
          GiftCreditXml += "<Points>" + MainForm.SelectedItem.Amount + "</>";
          GiftCreditXml += "<Units>1</>"; //the units needed
          GiftCreditXml += "<DrawId>0</>";
        }
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// Procedure to call for exchange gifts.
    /// </summary>
    private void ExchangeGift()
    {
      
      try
      {
        // Nothing is sent or queued when MainForm or its LCD is null.
        if (MainForm != null && MainForm.LCD != null)
        {
          // The request goes out first, then the wait message is queued with TIMEOUT_TO_CLOSE_MESSAGE.
          MainForm.LCD.SendProtocolHandler(TYPE_REQUEST.GIFTS_USER_REQUEST, GiftCreditXml);
          MainForm.MessageQueue.Enqueue(new LCD_Message(MESSAGE_SOURCE.LCD,
                                         TYPE_LCD_MESSAGE.MESSAGE_WAIT, "MESSAGE_PLEASE_WAIT", Constants.TIMEOUT_TO_CLOSE_MESSAGE));
        }
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    #endregion Private

    #region Events

    /// <summary>
    /// Wired to the button's Click_Button event in the designer code.
    /// </summary>
    private void btn_exchange_Click_Button(object sender, EventArgs e)
    {
      ExchangeGift();
    }


    #endregion // Events
  } //uc_gift_detail
}
