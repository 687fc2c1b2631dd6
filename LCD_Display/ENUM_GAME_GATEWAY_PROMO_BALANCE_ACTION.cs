/*
 * Promo balance actions for the game gateway: none is 0, collect prize 1, without PIN 2.
 */
namespace LCD_Display
{
  public enum ENUM_GAME_GATEWAY_PROMO_BALANCE_ACTION
  {
    GAME_GATEWAY_PROMO_BALANCE_ACTION_NONE = 0,
    GAME_GATEWAY_PROMO_BALANCE_ACTION_COLLECT_PRIZE,
    GAME_GATEWAY_PROMO_BALANCE_ACTION_WITHOUT_PIN,
  }
}
