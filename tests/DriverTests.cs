/*
 * Checks the start state recorded by Display.Start, amount formatting through the host's
 * formatting delegate, and a fresh LCD without handlers.
 */
using System;
using System.IO;
using LCD.Types;
using LCD_Display;
using Xunit;

public class DriverTests
{
  [Fact]
  public void StartSendsItsRequestToTheHostAndShowsTheIdleBody()
  {
    Display.Start();
    Assert.True(Display.Form.Visible);
    Assert.True(Display.Lcd.MainFormRunning);
    Assert.Equal(TYPE_BODY.VOID, Display.StartBody);
    Assert.Contains("EGM_RETIRED_IN_TOUCH_CONFIGURATION|", Display.StartRequests);
  }

  [Fact]
  public void AmountsAreFormattedByTheHost()
  {
    // 1250 cents with symbol and decimals becomes 12.5, printed as "0.00" and prefixed with $.
    Assert.Equal("$12.50", Display.Lcd.NumberToFormattedString(1250, true, true, true));
  }

  [Fact]
  public void WithoutHandlersRequestsAreLoggedAndDropped()
  {
    Display.Start();
    LCD_Display.LCD lcd = new LCD_Display.LCD();
    lcd.SendProtocolHandler(TYPE_REQUEST.EGM_USER_ACTIVITY, "dropped-test");
    lcd.KeyHandler(65);
    Assert.Equal("1250", lcd.NumberToFormattedString(1250, true, true, true));
    // With no handler the request is written to the log as dropped, and amounts stay plain digits.
    Assert.Contains("EGM_USER_ACTIVITY [dropped-test] dropped", File.ReadAllText(Log.FilePath));
  }
}
