/*
 * Drives the running display through the shared Display harness by tapping named buttons and
 * raising host events, then checks the current body, the requests sent to the host and what
 * controls show. The constructor calls Display.Reset before each test, so each test starts on the
 * idle body with no card, no queued message and an empty request list. This matters because
 * Display.Sent only matches prefixes in a list that keeps growing until the next reset. Tests run
 * one at a time because they share one form and one static request list.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LCD.Types;
using LCD_Display;
using LCD_Display.Controls;
using Xunit;

public class BodyTests
{
  public BodyTests() { Display.Reset(); }

  [Fact]
  public void OperatorKeyboardSendsKeysToTheHostAndEscapeLogsOut()
  {
    // Operator login brings up the keyboard. For this layout btn_key_49 is shown and btn_key_81 is
    // hidden.
    Display.Event(LCD_EVENT.OPERATOR_LOGIN, "1|BASIC_CARD_MODE_ENTER");
    uc_keyboard keyboard = Display.Form.Body.Keyboard;
    Assert.True(Display.Find(keyboard, "btn_key_49").Visible);
    Assert.False(Display.Find(keyboard, "btn_key_81").Visible);

    // Keys is cleared under the same lock the harness key delegate takes when it adds a key. After
    // one tap the list must hold exactly the button's number, 49. The activity request shows that
    // the tap also refreshed the last-activity time.
    lock (Display.Keys) Display.Keys.Clear();
    Display.Tap(keyboard, "btn_key_49");
    Assert.Equal(new[] { 49 }, Display.Keys.ToArray());
    Assert.True(Display.Sent("REQ_UPDATE_LAST_ACTIVITY|"));

    // btn_key_27 closes the operator keyboard and returns to the idle VOID body.
    Display.Tap(keyboard, "btn_key_27");
    Assert.Equal(TYPE_BODY.VOID, Display.Form.CurrentBody);
  }

  [Fact]
  public void KeyboardLayoutFollowsTheKeyboardType()
  {
    // GetKeyRows returns each row as a character sequence. The alphanumeric layout has a row with
    // 'Q', the mobile bank operator layout has none, and NONE yields no rows at all.
    Assert.Contains(uc_keyboard.GetKeyRows(KB_TYPE.ALFANUMERIC), row => row.Contains('Q'));
    Assert.DoesNotContain(uc_keyboard.GetKeyRows(KB_TYPE.OPERATOR_MOBILE_BANK), row => row.Contains('Q'));
    Assert.Empty(uc_keyboard.GetKeyRows(KB_TYPE.NONE));
  }

  [Fact]
  public void ConfigurationIsReachedFromTheKeyboardOverTheWholeWidth()
  {
    Display.Event(LCD_EVENT.KEYBOARD, "");
    // The file is written before the tap because the test expects the configuration body to load
    // it on opening. With [Memory]=1 the memory switch must read as on.
    File.WriteAllText("LCDTouch.Configuration.cfg", "[Mouse]=0\r\n[Memory]=1\r\n");
    try
    {
      Display.Tap(Display.Form.Body.Keyboard, "btn_configuration");
      Assert.True(((uc_check)Display.Find(Display.Form.Body.Configuration, "chk_memory")).Value);
    }
    finally
    {
      // The file and the MemoryLog flag are restored in finally so later tests, which share the
      // same display, do not inherit memory logging.
      File.Delete("LCDTouch.Configuration.cfg");
      Display.Lcd.Config.MemoryLog = false;
    }
    Assert.Equal(TYPE_BODY.CONFIGURATION, Display.Form.CurrentBody);
    // The configuration body takes the whole width, with the menu panel collapsed to zero. The
    // panel regains a non-zero width once the display is back on VOID.
    Assert.Equal(0, Display.Ui(() => Display.Form.pnl_menu.Width));

    // The mouse switch's track, as its Click runs it.
    System.Windows.Forms.Control track = Display.Find(Display.Find(Display.Form.Body.Configuration, "chk_mouse"), "pnl_color");
    // OnClick is protected, so it is invoked by reflection on the UI thread. A switch click must
    // report activity with a LASTACTIONTIME request.
    Display.Ui(() => typeof(System.Windows.Forms.Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(track, new object[] { EventArgs.Empty }));
    Assert.True(Display.Sent("LASTACTIONTIME|"));

    // Exit goes back to the keyboard body, which is why the next tap is on the keyboard control.
    Display.Tap(Display.Form.Body.Configuration, "btn_exit");
    Display.Tap(Display.Form.Body.Keyboard, "btn_key_27");
    Assert.Equal(TYPE_BODY.VOID, Display.Form.CurrentBody);
    Assert.NotEqual(0, Display.Ui(() => Display.Form.pnl_menu.Width));
  }

  [Fact]
  public void KeyboardFormSendsEachKeyOnce()
  {
    Display.Start();
    lock (Display.Keys) Display.Keys.Clear();
    Display.Ui(() =>
    {
      // The keyboard form is built and disposed on the UI thread, so its window handle belongs to
      // that thread. LCD is set so that its keys reach the harness key delegate.
      using (frm_keyboard form = new frm_keyboard())
      {
        form.LCD = Display.Lcd;
        // A key typed while the keyboard control has the focus, as Windows Forms hands it on.
        object[] key = { Message.Create(form.KeyBoard.Handle, 0x102 /* WM_CHAR */, (IntPtr)'5', IntPtr.Zero) };
        // ProcessKeyMessage is non-public, so reflection runs the message through the control's
        // key processing. Keys must then hold the character exactly once, not once from the
        // control and again from the form.
        typeof(Control).GetMethod("ProcessKeyMessage", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form.KeyBoard, key);
      }
    });
    Assert.Equal(new[] { (int)'5' }, Display.Keys.ToArray());
  }

  [Fact]
  public void SelectedAmountButtonIsEnabledAgain()
  {
    uc_button amount = (uc_button)Display.Find(Display.Form.Body.CreditTransfer, "btn_all");
    Display.Ui(() =>
    {
      // The button is pressed, disabled, enabled again, and the form's selected button is cleared.
      // Afterwards both the custom IsEnabled and the Windows Forms Enabled property must be true,
      // so the pressed look must not leave it disabled.
      amount.IsEnabled = true;
      amount.SetPressedBackgroundColor();
      amount.IsEnabled = false;
      amount.IsEnabled = true;
      Display.Form.SelectedButton = null;
    });
    Assert.True(amount.IsEnabled && amount.Enabled);
  }

  [Fact]
  public void RafflesBodyListsTheDraws()
  {
    // Binding the raffles body fills its list on its own. WaitFor polls on the UI thread every 100
    // ms, for up to 8 s, until three draws are listed.
    Display.Ui(() => Display.Form.BindContainer(TYPE_BODY.RAFFLES));
    uc_list list = (uc_list)Display.Find(Display.Form.Body.Raffles, "uc_list_item");
    Assert.True(Display.WaitFor(() => list.ItemList != null && list.ItemList.Count == 3));
  }

  [Fact]
  public void PinLoginOpensTheAccountMenuOrShowsTheHostsMessage()
  {
    // A player card is inserted first, so btn_account leads to the PIN login body rather than
    // elsewhere.
    Display.Event(LCD_EVENT.CARD_INSERTED, "PLAYER|Ana Lopez|1|0");
    Display.Tap(Display.Form.Body.Main, "btn_account");
    Assert.Equal(TYPE_BODY.LOGIN, Display.Form.CurrentBody);
    uc_login login = Display.Form.Body.Login;
    // Each digit button appends to the PIN, which the label shows as one asterisk per digit: four
    // taps give "****".
    foreach (char digit in "1234")
      Display.Tap(login, "btn_" + digit);
    System.Windows.Forms.Control pin = Display.Find(login, "lbl_pin");
    Assert.Equal("****", Display.Ui(() => pin.Text));
    Assert.True(Display.Ui(() => pin.Font.Height <= pin.Height), "Mono draws no text taller than its label");
    Display.Tap(login, "btn_enter");
    Assert.True(Display.Sent("ACCOUNT_PIN|1234"));

    // IntPtr.Zero means the answer carries no data. ERROR clears the typed PIN, leaves the account
    // unvalidated and queues a message that appears later, hence WaitFor.
    Display.Lcd.ProtocolResponse((int)TYPE_REQUEST.ACCOUNT_PIN, (int)TYPE_PROTOCOL_RESPONSE.ERROR, IntPtr.Zero);
    Assert.Equal("", Display.Form.Pin);
    Assert.False(Display.Form.Account.PinValidated);
    Assert.True(Display.WaitFor(() => Display.Form.Message.IsShowingMessage));

    // OK validates the account, opens the account menu and at once requests the account info and
    // the promotional balance.
    Display.Lcd.ProtocolResponse((int)TYPE_REQUEST.ACCOUNT_PIN, (int)TYPE_PROTOCOL_RESPONSE.OK, IntPtr.Zero);
    Assert.True(Display.Form.Account.PinValidated);
    Assert.Equal(TYPE_BODY.ACCOUNT_MENU, Display.Form.CurrentBody);
    Assert.True(Display.Sent("ACCOUNT_INFO|"));
    Assert.True(Display.Sent("ACCOUNT_PROMO_BALANCE|"));
  }

  [Fact]
  public void OperatorPanelShowsStatusAndTheLogPages()
  {
    // The operator panel must be open for btn_status to exist. The status text names the current
    // body, STATUS.
    Display.Event(LCD_EVENT.PARAMETERS, "MachineName=EGM 7");
    Display.Event(LCD_EVENT.OPERATOR_PANEL, "");
    Assert.Equal(TYPE_BODY.OPERATOR, Display.Form.CurrentBody);
    Display.Tap(Display.Form.Body.Operator, "btn_status");
    Assert.Equal(TYPE_BODY.STATUS, Display.Form.CurrentBody);
    Assert.Contains("Body: STATUS", Display.Ui(() => Display.Form.Body.Status.GetStatusText()));

    // The operator panel is opened again because btn_log lives on the operator body, not on the
    // status body.
    Display.Event(LCD_EVENT.OPERATOR_PANEL, "");
    Display.Tap(Display.Form.Body.Operator, "btn_log");
    Assert.Equal(TYPE_BODY.LOG_VIEWER, Display.Form.CurrentBody);
    System.Windows.Forms.TextBox log = (System.Windows.Forms.TextBox)Display.Find(Display.Form.Body.LogViewer, "txt_log");
    Assert.False(log.WordWrap);
    // WordWrap is off so each log line takes exactly one row, and LINES_PER_PAGE rows at the box's
    // font must fit in its height.
    Assert.True(Display.Ui(() => uc_log_viewer.LINES_PER_PAGE * log.Font.Height <= log.Height));

    string[] lines = Enumerable.Range(1, 30).Select(i => "line " + i).ToArray();
    Assert.Equal(3, uc_log_viewer.PageCount(lines.Length, 12));
    Assert.Equal(new[] { "line 25", "line 26", "line 27", "line 28", "line 29", "line 30" }, uc_log_viewer.GetPage(lines, 9, 12));
    Assert.Equal("line 1", uc_log_viewer.GetPage(lines, -1, 12)[0]);
  }

  [Fact]
  public void BrowserTimeoutPopupAsksToContinue()
  {
    Display.Ui(() =>
    {
      // Type 5 with its popup text prepares the interactive message. Binding INTERACTIVE_MESSAGE
      // must then show a yes button and start the message timer.
      Display.Form.SASParams = new SASParams { Type = 5, PopUpMessageText = "Continue playing?" };
      Display.Form.BindContainer(TYPE_BODY.INTERACTIVE_MESSAGE);
    });
    uc_interactive_message popup = Display.Form.Body.InteractiveMessage;
    Assert.True(Display.Find(popup, "btn_yes").Visible);
    Assert.True(popup.InteractiveMessageTimer.Enabled);
    // Answering no sets the browser to CLOSING. The state is put back to IDLE so later tests do
    // not start with a closing browser.
    Display.Tap(popup, "btn_no");
    Assert.Equal(STATUS_BROWSER.CLOSING, Display.Form.BrowserState);
    Display.Ui(() => Display.Form.BrowserState = STATUS_BROWSER.IDLE);
  }
}
