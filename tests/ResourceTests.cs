/*
 * Checks string resources: the Spanish flag changes Resource texts and informs the host, and
 * unknown keys return a fallback.
 */
using System;
using LCD.Types;
using LCD_Display;
using Xunit;

public class ResourceTests
{
  public ResourceTests() { Display.Reset(); }

  [Fact]
  public void FlagSwitchesTheTextsToSpanishAndTellsTheHost()
  {
    string english = Resource.GetString("MAIN_MENU");
    // The flag sends CHANGE_LANGUAGE with the numeric language id. English is restored in finally
    // so other tests read English texts.
    Display.Tap(Display.Form.uc_flags, "btn_language_es");
    try
    {
      Assert.True(Display.Sent("CHANGE_LANGUAGE|" + (int)LanguageIdentifier.SPANISH_MEXICO));
      Assert.Equal("es-MX", Display.Lcd.GetLanguageName());
      Assert.Equal("es_ES", Display.Lcd.GetLanguageName(true));
      Assert.NotEqual(english, Resource.GetString("MAIN_MENU"));
      Assert.Equal("Bienvenido Ana", Resource.StringFormat("MESSAGE_WELCOME", "Ana"));
    }
    finally { Display.Ui(() => Display.Lcd.SetLanguage(LanguageIdentifier.ENGLISH_USA)); }
    Assert.Equal(english, Resource.GetString("MAIN_MENU"));
  }

  [Fact]
  public void MissingKeyGivesTheFallback()
  {
    Assert.Equal("STRING_NOT_FOUND", Resource.GetString("NO_SUCH_KEY"));
    Assert.Equal("Not done", Resource.GetString("NO_SUCH_KEY", "Not done"));
  }
}
