/*
 * Feeds host answers into LCD.ProtocolResponse as the host would: a function code, a result code
 * and a pointer to unmanaged data. Each test then checks what the account, the current body, the
 * message box and the sent requests show. Every test starts after Display.Reset with a player card
 * inserted, so account answers have a card to apply to.
 */
using System;
using System.Runtime.InteropServices;
using LCD.Types;
using LCD_Display;
using LCD_Display.Controls;
using Xunit;

public class HostAnswerTests
{
  public HostAnswerTests()
  {
    Display.Reset();
    Display.Event(LCD_EVENT.CARD_INSERTED, "PLAYER|Ana Lopez|1|0");
  }

  /// <summary>
  /// Strings are copied to ANSI memory and structures are marshalled into a block of their own
  /// size, while null sends IntPtr.Zero. The memory lives only for the ProtocolResponse call. In
  /// finally, DestroyStructure releases what the structure's fields allocated, then FreeHGlobal
  /// frees the block.
  /// </summary>
  private static void Answer(int FunctionCode, TYPE_PROTOCOL_RESPONSE Result, object Data)
  {
    IntPtr data = IntPtr.Zero;
    if (Data is string)
      data = Marshal.StringToHGlobalAnsi((string)Data);
    else if (Data != null)
    {
      data = Marshal.AllocHGlobal(Marshal.SizeOf(Data));
      Marshal.StructureToPtr(Data, data, false);
    }
    try { Display.Lcd.ProtocolResponse(FunctionCode, (int)Result, data); }
    finally
    {
      if (Data != null && !(Data is string))
        Marshal.DestroyStructure(data, Data.GetType());
      Marshal.FreeHGlobal(data);
    }
  }

  /// <summary>
  /// Every gift built here has stock 5, points 300 and 1000 credits, so only the id, type and name
  /// tell them apart.
  /// </summary>
  private static LCD_GIFT_ITEM Gift(long Id, TYPE_GIFT Type, string Name)
  {
    return new LCD_GIFT_ITEM { Id = Id, type = Type, stock = 5, points = 300, num_credits = 1000, name = Name, desc = Name, small_resource = "" };
  }

  [Fact]
  public void PlayerInfoReachesTheAccount()
  {
    // INFO data is a string of <NAME>value</> pairs. Each tag fills its account field, and POINTS
    // is read as the number 1500.
    Answer((int)TYPE_ACCOUNT_RESPONSE.INFO, TYPE_PROTOCOL_RESPONSE.OK, "<LEVEL>Gold</><NEXTLEVEL>Platinum</><POINTS>1500</>");
    Assert.Equal("Gold", Display.Form.Account.ActualLevel);
    Assert.Equal("Platinum", Display.Form.Account.NextLevelName);
    Assert.Equal(1500, Display.Form.Account.Balance.Points);
  }

  [Fact]
  public void GiftListReachesTheGiftMenu()
  {
    // Both arrays are MAX_GIFT long, and only the first num_current and num_next entries are
    // filled.
    LCD_PLAYER_GIFTS gifts = new LCD_PLAYER_GIFTS
    {
      current = new LCD_GIFT_ITEM[Constants.MAX_GIFT],
      next = new LCD_GIFT_ITEM[Constants.MAX_GIFT],
      num_current = 2,
      num_next = 1,
    };
    gifts.current[0] = Gift(1, TYPE_GIFT.OBJECT, "Cap");
    gifts.current[1] = Gift(2, TYPE_GIFT.REDEEMABLE_CREDITS, "10 credits");
    gifts.next[0] = Gift(3, TYPE_GIFT.OBJECT, "Watch");
    Display.Ui(() => Display.Form.TypeGift = TYPE_GIFT_TYPE.AVAILABLE);

    Answer((int)TYPE_ACCOUNT_RESPONSE.GIFTS, TYPE_PROTOCOL_RESPONSE.OK, gifts);
    // Two current gifts are sent but only the object gift is listed, so with TypeGift AVAILABLE
    // the REDEEMABLE_CREDITS entry is kept out. The next gift's 300 points become its Amount.
    Assert.Equal(new[] { "Cap" }, Display.Form.Account.Gifts.CurrentGiftsList.ConvertAll(i => i.Name).ToArray());
    Assert.Equal("Watch", Display.Form.Account.Gifts.NextGiftsList[0].Name);
    Assert.Equal(300, Display.Form.Account.Gifts.NextGiftsList[0].Amount);
  }

  [Fact]
  public void FailedTransferShowsItsMessage()
  {
    // A failed transfer with no data shows the gift menu and the ERROR message, and sends
    // CARD_INFO to read the card again.
    Answer((int)TYPE_REQUEST.CARD_TRANSFER_EX, TYPE_PROTOCOL_RESPONSE.ERROR, null);
    Assert.Equal(TYPE_BODY.GIFT_MENU, Display.Form.CurrentBody);
    Assert.True(Display.WaitFor(() => Display.Form.Message.IsShowingMessage && Display.Form.Message.IdNLS == "ERROR"));
    Assert.True(Display.Sent("CARD_INFO|"));
  }

  [Fact]
  public void RequestResultsShowTheirMessages()
  {
    // Each answer is checked for the body it opens, the message id it shows and any follow-up
    // request. The failed reserve sends MSG_ID_RESET_RESERVE with parameter 1.
    Answer((int)TYPE_REQUEST.GIFTS_USER_REQUEST, TYPE_PROTOCOL_RESPONSE.OK, null);
    Assert.Equal(TYPE_BODY.GIFTS_LIST, Display.Form.CurrentBody);
    Assert.True(Display.WaitFor(() => Display.Form.Message.IdNLS == "REDEMPTION_OK"));
    Assert.True(Display.Sent("GIFTS_GET_AVAILABLE|"));

    Answer((int)TYPE_REQUEST.CASHIER_PROMOTION_REQUEST, TYPE_PROTOCOL_RESPONSE.PROMOTION_NOT_CURRENTLY_APPLICABLE, null);
    Assert.Equal(TYPE_BODY.PROMOTIONS_LIST, Display.Form.CurrentBody);
    Assert.True(Display.WaitFor(() => Display.Form.Message.IdNLS == "PROMOTION_NOT_CURRENTLY_APPLICABLE"));

    Answer((int)TYPE_REQUEST.MSG_ID_REQUEST_RESERVE, TYPE_PROTOCOL_RESPONSE.MSG_ID_REQUEST_RESERVE_FAIL, null);
    Assert.True(Display.Sent("MSG_ID_RESET_RESERVE|1"));
  }

  [Fact]
  public void TerminalAndMobileBankAnswersOpenTheirBodies()
  {
    Answer((int)TYPE_REQUEST.TERMINAL_REQUEST, TYPE_PROTOCOL_RESPONSE.OK, "0|Reserved for you|15");
    // The flag is cleared and MAIN bound again so the mobile bank part starts from the main body.
    Assert.True(Display.WaitFor(() => Display.Form.IsTerminalReserved));
    Display.Ui(() =>
    {
      Display.Form.IsTerminalReserved = false;
      Display.Form.BindContainer(TYPE_BODY.MAIN);
    });

    // MobiBank=1 enables the mobile bank. The status is set to REQUESTING so the recharge answers
    // below arrive while a request is in flight.
    Display.Event(LCD_EVENT.PARAMETERS, "MobiBank=1");
    uc_mobibank mobibank = Display.Form.Body.Mobibank;
    Display.Ui(() => mobibank.ChangeStatus(MOBIBANK_STATUS.REQUESTING));
    // ERROR puts the status back to REQUEST. OK opens the mobile bank body and moves the status to
    // CANCEL, the next action offered.
    Answer((int)TYPE_REQUEST.MOBIBANK_RECHARGE_REQUEST, TYPE_PROTOCOL_RESPONSE.ERROR, null);
    Assert.Equal(MOBIBANK_STATUS.REQUEST, mobibank.StatusRequest);
    Answer((int)TYPE_REQUEST.MOBIBANK_RECHARGE_REQUEST, TYPE_PROTOCOL_RESPONSE.OK, null);
    Assert.Equal(TYPE_BODY.MOBI_BANK, Display.Form.CurrentBody);
    Assert.Equal(MOBIBANK_STATUS.CANCEL, mobibank.StatusRequest);

    // The cancel answer shows the yes button for confirmation, and the cancel-recharge answer
    // returns the status to REQUEST. MobiBank=0 restores the parameter for later tests.
    Answer((int)TYPE_REQUEST.MOBIBANK_CANCEL_REQUEST, TYPE_PROTOCOL_RESPONSE.OK, null);
    Assert.True(Display.Find(mobibank, "uc_button_mobibank_yes").Visible);
    Answer((int)TYPE_REQUEST.MOBIBANK_CANCEL_RECHARGE, TYPE_PROTOCOL_RESPONSE.OK, null);
    Assert.Equal(MOBIBANK_STATUS.REQUEST, mobibank.StatusRequest);
    Display.Event(LCD_EVENT.PARAMETERS, "MobiBank=0");
  }

  [Fact]
  public void BalanceAnswerUpdatesTheAccount()
  {
    // total_cents 12345 shows as $123.45 because the harness formatter divides by 100 and keeps
    // two decimals. The gateway account id is kept on the LCD's PlayerRequestBalance.
    LCD_PLAYER_REQUEST_BALANCE balance = new LCD_PLAYER_REQUEST_BALANCE();
    balance.balance.total_cents = 12345;
    balance.balance.redeemable_cents = 10000;
    balance.total_points = 77;
    balance.game_gateway_session.Account_Id = 42;
    Answer((int)TYPE_REQUEST.Get_Balance, TYPE_PROTOCOL_RESPONSE.OK, balance);
    Assert.Equal(12345, Display.Form.Account.Balance.BalanceTotal);
    Assert.Equal("$123.45", Display.Form.Account.Balance.BalanceStr);
    Assert.Equal(42, Display.Lcd.PlayerRequestBalance.game_gateway_session.Account_Id);
  }

  [Fact]
  public void AnswerWithoutDataIsHandled()
  {
    // Answers without data must not fail: PROMOTIONS clears the pending flag and SESSION_POINTS
    // leaves the estimated points empty.
    Answer((int)TYPE_ACCOUNT_RESPONSE.PROMOTIONS, TYPE_PROTOCOL_RESPONSE.OK, null);
    Assert.False(Display.Form.Account.Promotions.ResponsePending);
    Answer((int)TYPE_ACCOUNT_RESPONSE.SESSION_POINTS, TYPE_PROTOCOL_RESPONSE.OK, null);
    Assert.Equal("", Display.Form.Account.EstimatedPoints);
  }
}
