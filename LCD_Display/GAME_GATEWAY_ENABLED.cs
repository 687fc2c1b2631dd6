/*
 * Enabled flag for the game gateway: no is 0 and yes is 1.
 */
namespace LCD_Display
{
  public enum GAME_GATEWAY_ENABLED
  {
    GAME_GATEWAY_ENABLED_NO = 0,
    GAME_GATEWAY_ENABLED_YES,
  }
}
