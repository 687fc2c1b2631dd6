/*
 * Declares the display's enums for screen bodies, activities, gift, promotion and item kinds,
 * credit types, browser targets and button, image, item and balance-bar styles, plus two event
 * delegates and small resolution, location and development-log holders. Enums without explicit
 * values number from zero, so each one's first member is its default.
 */
using System;

namespace LCD_Display
{
  /// <summary>
  /// The bodies of the main form; one control each is created by Body. The zero value (VOID) is
  /// the idle screen.
  /// </summary>
  public enum TYPE_BODY
  {
    VOID,
    LOGIN,
    ACCOUNT_MENU,
    INTERACTIVE_MESSAGE,
    RESERVED_MENU,
    RESERVED_TRANSFER,
    ACCOUNT_INFO,
    RAFFLES,
    PROMOTION_MENU,
    PROMOTIONS_LIST,
    PROMOTION_DETAIL,
    JACKPOTS,
    GIFT_MENU,
    GIFTS_LIST,
    GIFT_DETAIL,
    OPERATOR,
    STATUS,
    LOG_VIEWER,
    KEYBOARD,
    CONFIGURATION,
    MAIN,
    CREDIT_TRANSFER,
    VIDEO,
    BROWSER,
    TERMINAL_RESERVE,
    MOBI_BANK,
    SHUTDOWN,
  }

  public enum TYPE_ACTIVITY
  {
    AutoShowHideVideo,
    LoadingPanel,
    Jackpot,
    DefaultLanguage,
    BringToFront,
    AccountInfo,
    GameGateway,
    BrowserActive,
  }

  public enum TYPE_GIFT
  {
    OBJECT,
    REDEEMABLE_CREDITS,
    NOT_REDEEMABLE_CREDITS,
  }

  public enum TYPE_GIFT_TYPE
  {
    AVAILABLE,
    NEXTS,
    CREDITS,
  }

  public enum TYPE_PROMOTION_TYPE
  {
    APPLICABLES,
    CURRENTS,
    FUTURES,
    NEXTS,
  }

  /// <summary>
  /// Promotion credit types; the value goes to the host in CASHIER_PROMOTION_REQUEST.
  /// </summary>
  public enum TYPE_CREDIT
  {
    /// <summary>
    /// Numbering starts at 1, so NR1 is 2 and UNR2 is 7; a zero TYPE_CREDIT, the default of an
    /// unset field, matches no member.
    /// </summary>
    PROMO_CREDIT_TYPE_REDEEMABLE = 1,
    PROMO_CREDIT_TYPE_NR1,
    PROMO_CREDIT_TYPE_NR2,
    PROMO_CREDIT_TYPE_NR3,
    PROMO_CREDIT_TYPE_POINT,
    PROMO_CREDIT_TYPE_UNR1,
    PROMO_CREDIT_TYPE_UNR2,
  }

  public enum TARGET_BROWSER
  {
    GAMEGATEWAY,
    FB,
    TERMINAL_DRAW,
  }

  public enum TYPE_ITEM
  {
    GIFT,
    PROMOTION,
    DRAW,
  }

  public enum TYPE_BUTTON_SIZE_STYLE
  {
    Custom,
    Small,
    Medium,
    Big,
    Pin,
    Keyboard,
    Opr_UpDown,
    Opr_Calibrate,
    TransferAmount,
  }

  /// <summary>
  /// NONE is zero; each other name pairs two positions, each LEFT, CENTER or RIGHT, giving nine
  /// members.
  /// </summary>
  public enum TYPE_IMAGE_STYLE
  {
    NONE,
    LEFT_LEFT,
    LEFT_MID,
    LEFT_RIGHT,
    CENTER_LEFT,
    CENTER_MID,
    CENTER_RIGHT,
    RIGHT_LEFT,
    RIGHT_MID,
    RIGHT_RIGHT,
  }
}

namespace LCD_Display.Controls
{
  public enum TYPE_ITEM_STYLE
  {
    Simple,
    Double,
    Basic,
  }

  /// <summary>
  /// ALL is zero, so an unset value of this type means ALL rather than BALANCE or POINTS.
  /// </summary>
  public enum TYPE_BALANCE_BAR
  {
    ALL,
    BALANCE,
    POINTS,
  }

  public enum TYPE_BORDER_BALANCE_BAR
  {
    NONE,
    LEFT,
    RIGHT,
    ALL,
  }
}

namespace LCD_Display.Common
{
  public delegate void ChangedBalanceEventHandler(object sender, EventArgs e);
  public delegate void ChangedPointsEventHandler(object sender, EventArgs e);

  /// <summary>
  /// A class, so an unassigned field of this type is null rather than a zero size.
  /// </summary>
  public class LCDResolution
  {
    public Int32 Width;
    public Int32 Height;
  }

  public class LCDLocation
  {
    public Int32 X;
    public Int32 Y;
  }

  /// <summary>
  /// A struct, so an unset value has Enabled false and Level 0 instead of being null.
  /// </summary>
  public struct LCDDevelopmentLog
  {
    public Boolean Enabled;
    public Int32 Level;
  }
}
