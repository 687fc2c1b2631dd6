/*
 * Two ways to enter the game gateway without a PIN: web (0) or reserve (1).
 */
namespace LCD_Display
{
  public enum GAME_GATEWAY_ENTER_MODE_WITHOUT_PIN
  {
    GAME_GATEWAY_ENTER_MODE_WITHOUT_PIN_WEB,
    GAME_GATEWAY_ENTER_MODE_WITHOUT_PIN_RESERVE,
  }
}
