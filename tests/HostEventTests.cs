/*
 * Raises host events through LCD.MsgInterface and checks the body shown and the labels, flags and
 * parameters kept on the form and LCD. Event returns MsgInterface's bool: true when the event was
 * taken, false for an unknown event, an unknown parameter or a draw string missing fields. Some
 * reactions land later on the UI thread, so those checks go through WaitFor. Tests that switch on
 * parameters such as MobiBank, GameGateway or TerminalDraw switch them off at the end, because
 * Display.Reset leaves parameters as they are.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LCD.Types;
using LCD_Display;
using Xunit;

public class HostEventTests
{
  public HostEventTests() { Display.Reset(); }

  [Fact]
  public void CardInsertedShowsMainWithTheHolderAndExtractionLogsOut()
  {
    // The first field is the card type and the second the holder's name. A ticket card opens MAIN
    // with the name shown and marks the card validated.
    Assert.True(Display.Event(LCD_EVENT.CARD_INSERTED, "TITO_TICKET|Ana Lopez|1|0"));
    Assert.True(Display.WaitFor(() => Display.Form.CurrentBody == TYPE_BODY.MAIN));
    Assert.Equal("Ana Lopez", Display.Find(Display.Form.Body.Main, "lbl_player_name").Text);
    Assert.True(Display.Form.IsInsertedCardValidated);

    // Extraction clears the validation at once, and the return to VOID follows.
    Assert.True(Display.Event(LCD_EVENT.CARD_EXTRACTED, ""));
    Assert.False(Display.Form.IsInsertedCardValidated);
    Assert.True(Display.WaitFor(() => Display.Form.CurrentBody == TYPE_BODY.VOID));

    // MAIN stays after a player's card, without its holder.
    Display.Event(LCD_EVENT.CARD_INSERTED, "PLAYER|Lucia Ferrer|1|0");
    Display.Event(LCD_EVENT.CARD_EXTRACTED, "");
    // The body is checked at once, but the label only by polling, because it is emptied after the
    // event returns.
    Assert.Equal(TYPE_BODY.MAIN, Display.Form.CurrentBody);
    Assert.True(Display.WaitFor(() => Display.Find(Display.Form.Body.Main, "lbl_player_name").Text == ""));
  }

  [Fact]
  public void ReserveButtonsShowTheProviderAndTheReservedAmountInTheirRoom()
  {
    // The features and the provider name are set before the card. Both buttons must then carry the
    // reserved-credit title with the provider name and a second line with the amount, $0.00, as
    // nothing is reserved.
    Display.Event(LCD_EVENT.PARAMETERS, "GameGateway=1");
    Display.Event(LCD_EVENT.PARAMETERS, "ReserveCredit=1");
    Display.Event(LCD_EVENT.PARAMETERS, "ProviderName=AcmeGames");
    Display.Event(LCD_EVENT.CARD_INSERTED, "PLAYER|Ana Lopez|1|0");
    Display.Ui(() => Display.Form.BindContainer(TYPE_BODY.RESERVED_MENU));
    foreach (var button in new[] { (LCD_Display.Controls.uc_button)Display.Find(Display.Form.Body.Main, "btn_game_gateway_reserve"),
                                   (LCD_Display.Controls.uc_button)Display.Find(Display.Form.Body.ReservedMenu, "uc_button_reserved_transfer") })
    {
      Assert.True(Display.WaitFor(() => button.Text_Literal == String.Format(Resource.GetString("TITLE_RESERVED_CREDIT"), "AcmeGames") + "\n$0.00"));
      // The room is the text width minus the horizontal padding, by the full button height. The
      // word-wrapped two-line text must fit inside it, so neither line is clipped.
      Size room = Display.Ui(() => new Size(button.Text_Width - button.Text_Padding.Horizontal, button.Height));
      Size text = Display.Ui(() => TextRenderer.MeasureText(button.Text_Literal, button.Text_Font, room, TextFormatFlags.WordBreak));
      Assert.True(text.Width <= room.Width && text.Height <= room.Height, text + " in " + room);
    }
    Display.Event(LCD_EVENT.PARAMETERS, "GameGateway=0");
    Display.Event(LCD_EVENT.PARAMETERS, "ReserveCredit=0");
  }

  [Fact]
  public void OperatorAndMobileBankCardsOpenTheKeyboard()
  {
    // Operator login opens KEYBOARD with the operator layout. A mobile bank event with first field
    // 1 switches to the mobile bank layout, and one with 0 returns to VOID.
    Assert.True(Display.Event(LCD_EVENT.OPERATOR_LOGIN, "1|BASIC_CARD_MODE_ENTER"));
    Assert.Equal(TYPE_BODY.KEYBOARD, Display.Form.CurrentBody);
    Assert.Equal(KB_TYPE.OPERATOR, Display.Form.ChangeOnKeyboard);

    Assert.True(Display.Event(LCD_EVENT.MOBILE_BANK, "1|MOBILE_BANK"));
    Assert.Equal(KB_TYPE.OPERATOR_MOBILE_BANK, Display.Form.ChangeOnKeyboard);
    Assert.True(Display.Event(LCD_EVENT.MOBILE_BANK, "0|MOBILE_BANK"));
    Assert.Equal(TYPE_BODY.VOID, Display.Form.CurrentBody);
  }

  [Fact]
  public void MarqueeAndBlockReasonShowInTheMarquee()
  {
    Assert.True(Display.Event(LCD_EVENT.MARQUEE, "Happy hour"));
    Assert.True(Display.WaitFor(() => Display.Form.Marquee.Visible));
    Assert.Equal("Happy hour", Display.Form.MarqueeText);

    // BLOCK_REASON replaces the marquee text, and an empty MARQUEE string hides the marquee.
    Assert.True(Display.Event(LCD_EVENT.BLOCK_REASON, "Door open"));
    Assert.Equal("Door open", Display.Form.MarqueeText);
    Assert.True(Display.Event(LCD_EVENT.MARQUEE, ""));
    Assert.True(Display.WaitFor(() => !Display.Form.Marquee.Visible));
  }

  [Fact]
  public void HostMessageIsShownAndTheWaitMessageCloses()
  {
    // The message string is level|text, and the shown message must contain the text part.
    Assert.True(Display.Event(LCD_EVENT.MESSAGE, "WARNING|Call attendant"));
    Assert.True(Display.WaitFor(() => Display.Form.Message.IsShowingMessage && (Display.Form.Message.Message ?? "").Contains("Call attendant")));

    Assert.True(Display.Event(LCD_EVENT.CLOSE_WAIT_MESSAGE, ""));
    Assert.True(Display.WaitFor(() => !Display.Form.Message.IsShowingMessage));

    // A message without a time limit is not closed by the timer of the message before it.
    Display.Ui(() => Display.Form.MessageQueue.Enqueue(new LCD_Message(MESSAGE_SOURCE.LCD, TYPE_LCD_MESSAGE.INFORMATION, "MESSAGE_PLEASE_WAIT", 1500)));
    Assert.True(Display.WaitFor(() => Display.Form.Message.IsShowingMessage && Display.Form.Message.IdNLS == "MESSAGE_PLEASE_WAIT"));
    Display.Ui(() => Display.Form.MessageQueue.Enqueue(new LCD_Message(MESSAGE_SOURCE.LCD, TYPE_LCD_MESSAGE.INFORMATION, "TRANSFER_OK", 0)));
    Assert.True(Display.WaitFor(() => Display.Form.Message.IdNLS == "TRANSFER_OK"));
    System.Threading.Thread.Sleep(2500);
    Assert.True(Display.Ui(() => Display.Form.Message.IsShowingMessage));
  }

  [Fact]
  public void JackpotAwardedShowsTheAmount()
  {
    // The amount after '|' is shown in the prize label exactly as sent, with no formatting
    // applied.
    Assert.True(Display.Event(LCD_EVENT.JACKPOT_AWARDED, "JACKPOT|$1,000.00"));
    Assert.True(Display.WaitFor(() => Display.Form.pnl_jackpot.Visible));
    Assert.Equal("$1,000.00", Display.Ui(() => Display.Form.lbl_prize_jackpot.Text));
  }

  [Fact]
  public void ParametersSetTheFlagsFunctionalitiesAndMachineName()
  {
    // Each PARAMETERS event carries one name=value pair. NRTransferAmounts is kept as the raw
    // string, and an unknown name returns false.
    Assert.True(Display.Event(LCD_EVENT.PARAMETERS, "MobiBank=1"));
    Assert.True(Display.Lcd.IsMobiBankEnabled);
    Assert.True(Display.Event(LCD_EVENT.PARAMETERS, "NRTransferAmounts=MXN;10;20|USD;1"));
    Assert.Equal("MXN;10;20|USD;1", Display.Lcd.NRTransferAmounts);
    Assert.True(Display.Event(LCD_EVENT.PARAMETERS, "MachineName=EGM 042"));
    Assert.Equal("EGM 042", Display.Ui(() => Display.Form.lbl_egm_name.Text));
    Assert.False(Display.Event(LCD_EVENT.PARAMETERS, "NoSuchParameter=1"));

    // The comma list is mapped in order to LCD_FUNCTIONALITIES codes. Three names give a count of
    // 3, the second code is Promotions, and JackpotAward turns on ShowJackpotAwared.
    Assert.True(Display.Event(LCD_EVENT.FUNCTIONALITIES, "AccountInfo,Promotions,JackpotAward"));
    Assert.Equal(3, Display.Lcd.Params.Parameters.num_functionalities);
    Assert.Equal((ushort)LCD_FUNCTIONALITIES.Promotions, Display.Lcd.Params.Parameters.functionalities[1]);
    Assert.True(Display.Form.ShowJackpotAwared);
    Display.Event(LCD_EVENT.PARAMETERS, "MobiBank=0");
  }

  [Fact]
  public void TerminalReservationAndMobileBankStatusOpenTheirBodies()
  {
    Assert.True(Display.Event(LCD_EVENT.MOBIBANK_STATUS, "RECHARGE_NOTIFICATION|5000|RECHARGE_IN_EGM"));
    Assert.Equal(TYPE_BODY.MOBI_BANK, Display.Form.CurrentBody);

    // With first field 1 the reserve body is shown, but IsTerminalReserved stays false.
    Assert.True(Display.Event(LCD_EVENT.TERMINAL_RESERVE, "1|Terminal busy|0"));
    Assert.True(Display.WaitFor(() => Display.Form.CurrentBody == TYPE_BODY.TERMINAL_RESERVE));
    Assert.False(Display.Form.IsTerminalReserved);
    // A second answer on the screen already up is shown too.
    Assert.True(Display.Event(LCD_EVENT.TERMINAL_RESERVE, "7|Machine already reserved|0"));
    // The message label is a uc_button, and its Text_Literal must take the text of the second
    // event.
    Assert.True(Display.WaitFor(() => ((LCD_Display.Controls.uc_button)Display.Find(Display.Form.Body.TerminalReserve, "uc_label_message")).Text_Literal == "Machine already reserved"));
  }

  [Fact]
  public void OperatorPanelKeyboardAndLoadingScreens()
  {
    // OPERATOR_PANEL and KEYBOARD switch bodies before returning, the keyboard in the operator
    // layout. The LOADING panel shows at once and hides by itself within 15 s.
    Assert.True(Display.Event(LCD_EVENT.OPERATOR_PANEL, ""));
    Assert.Equal(TYPE_BODY.OPERATOR, Display.Form.CurrentBody);
    Assert.True(Display.Event(LCD_EVENT.KEYBOARD, ""));
    Assert.Equal(TYPE_BODY.KEYBOARD, Display.Form.CurrentBody);
    Assert.Equal(KB_TYPE.OPERATOR, Display.Form.ChangeOnKeyboard);
    Assert.True(Display.Event(LCD_EVENT.LOADING, "VIDEO"));
    Assert.True(Display.Form.pnl_loading.Visible);
    Assert.True(Display.WaitFor(() => !Display.Form.pnl_loading.Visible, 15000));
  }

  [Fact]
  public void WebParametersAndTerminalDrawOpenTheBrowser()
  {
    // Both strings are parsed into SASParams: AccountID as an unsigned 64-bit number and Url with
    // its placeholders kept.
    Assert.True(Display.Event(LCD_EVENT.GAME_GATEWAY, "AccountID=77"));
    Assert.True(Display.Event(LCD_EVENT.FOOD_AND_BEVERAGE, "Url=http://fb.localhost/?c={0}&p={1}"));
    Assert.Equal(77UL, Display.Form.SASParams.AccountID);
    Assert.Equal("http://fb.localhost/?c={0}&p={1}", Display.Form.SASParams.FBParams.Url);

    Assert.True(Display.Event(LCD_EVENT.PARAMETERS, "TerminalDraw=1"));
    // With TerminalDraw=1 the pipe-separated string sets the browser target and builds navigation
    // parameters whose AccountId comes from its eleventh field. The browser body follows later.
    Assert.True(Display.Event(LCD_EVENT.TERMINAL_DRAW, "http://draw.localhost/@LANG/|100|1|500|10000|30|0|T|true|0|123456|1,2,3|"));
    Assert.Equal(TARGET_BROWSER.TERMINAL_DRAW, Display.Form.BrowserTarget);
    Assert.Contains("AccountId=123456", Display.Form.TerminalDrawNavigationParams.Params);
    Assert.True(Display.WaitFor(() => Display.Form.CurrentBody == TYPE_BODY.BROWSER));

    // A draw page that is closing is not updated: the draw starts again.
    Display.Ui(() => { Display.Form.BrowserState = STATUS_BROWSER.HIDE; Display.Form.UnInstanceBrowser(); });
    Assert.True(Display.Event(LCD_EVENT.TERMINAL_DRAW, "http://draw.localhost/@LANG/|100|1|500|10000|30|0|T|true|0|654321|1|"));
    Assert.NotEqual(STATUS_BROWSER.HIDE, Display.Form.BrowserState);
    // A draw string without its fields is refused and the draw keeps its parameters.
    Assert.False(Display.Event(LCD_EVENT.TERMINAL_DRAW, "http://draw.localhost/@LANG/|100"));
    Assert.Contains("AccountId=654321", Display.Form.TerminalDrawNavigationParams.Params);
    Display.Event(LCD_EVENT.PARAMETERS, "TerminalDraw=0");
    // The browser, its state and the loading pictures are reset so later tests start without a
    // browser.
    Display.Ui(() =>
    {
      Display.Form.BrowserState = STATUS_BROWSER.IDLE;
      Display.Form.UnInstanceBrowser();
      Display.Form.EnableLoadingPictures(false);
    });
  }

  [Fact]
  public void CashOutNoticeClearsItself()
  {
    // IsCashOut is set at once. The notice then ends by itself, and MAIN must be current within
    // WaitFor's 8 s.
    Assert.True(Display.Event(LCD_EVENT.CASH_OUT, "300"));
    Assert.True(Display.Form.IsCashOut);
    Assert.True(Display.WaitFor(() => !Display.Form.IsCashOut && Display.Form.CurrentBody == TYPE_BODY.MAIN));
  }

  [Fact]
  public void UnknownEventReturnsFalse()
  {
    // An event code the display does not handle gives false rather than an exception.
    Assert.False(Display.Lcd.MsgInterface(9999, "x"));
  }
}
