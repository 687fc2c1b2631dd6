namespace LCD_Display
{
  /// <summary>
  /// Zero is WITHOUT_BUCKETS, which is what an unset value reads as.
  /// </summary>
  public enum GAME_GATEWAY_RESERVED_MODE
  {
    GAME_GATEWAY_RESERVED_MODE_WITHOUT_BUCKETS = 0,
    GAME_GATEWAY_RESERVED_MODE_WITH_BUCKETS,
    GAME_GATEWAY_RESERVED_MODE_MIXED, // Game that uses buckets and normally
  }
}
