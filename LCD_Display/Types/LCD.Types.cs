using System;
using System.Runtime.InteropServices;

namespace LCD.Types
{
  #region Messages

  /// <summary>
  /// Type of a log line and of an on-screen message. TYPE_DEVELOPMENT is compared with the
  /// configured development level (200 + n), so it keeps its own value; 999 is reserved by
  /// uc_message as "no type yet".
  /// </summary>
  public enum TYPE_LCD_MESSAGE
  {
    NOT_SET,
    NONE,
    DEFAULT,
    COMMON,
    INFO,
    Information,
    INFORMATION,
    INFORMATIONAL,
    INFO_WITH_LITERAL,
    WARNING,
    ERROR,
    CORRECT,
    VERBOSE,
    SYSTEM,
    UNKNOWN,
    USER_ACTION,
    ONLY_MESSAGE,
    CLOSE_MESSAGE,
    INSERT_CARD_MESSAGE,
    CARD_INSERTED,
    CARD_READED,
    BILL_REJECTED,
    BILL_STACKED,
    BUSY_ONE_BUTTON,
    MESSAGE_STATUIS,
    MESSAGE_WAIT,
    MSG_ERROR,
    MSG_WARNING,
    MSG_INFORMATION,
    MSG_INFORMATION_WITH_CANCEL,
    SHOW_ERROR,
    SHOW_WAIT,
    LOG_ERROR,
    TYPE_LCD_MESSAGE_PLEASE_WAIT,
    I_SCREENS,
    SCREENSAVER,
    SLING_MSG,
    SAS_PROTOCOL,
    SALE_TITO_MODE_ON,
    NW,
    L1,
    L2,
    L9,
    TYPE_EMPTY,
    TYPE_INFO,
    TYPE_WARNING,
    TYPE_ERROR,
    TYPE_MESSAGE,
    TYPE_TITO_PRINTING,
    TYPE_MEMORY_LOG,
    TYPE_DEVELOPMENT = 200,
  }

  public enum MESSAGE_SOURCE
  {
    NONE,
    LCD,
    SAS_HOST,
  }

  public enum TYPE_MESSAGE_PRIORITY
  {
    NONE,
    DEFINITIVE,
  }

  public enum TYPE_MESSAGE_COLOR
  {
    WHITE,
    YELLOW,
    BLUE,
    GREEN,
  }

  public enum TYPE_MESSAGE_STYLE
  {
    NORMAL,
    WAITING,
  }

  #endregion

  #region Host protocol

  /// <summary>
  /// Requests sent to the host with LCD.SendProtocolHandler; the value is the host's request id,
  /// also used as ProtocolResponse's FunctionCode when the host answers.
  /// </summary>
  public enum TYPE_REQUEST
  {
    EGM_RETIRED_IN_TOUCH_CONFIGURATION = 1,
    REQ_UPDATE_LAST_ACTIVITY,
    LASTACTIONTIME,
    ACTIVITY,
    EGM_USER_ACTIVITY,
    ACCOUNT_INFO,
    ACCOUNT_PROMO_BALANCE,
    ACCOUNT_PIN,
    GIFTS,
    PROMOTIONS,
    Get_Balance,
    CARD_INFO,
    GIFT_REQUEST,
    CARD_TRANSFER_EX,
    GIFTS_GET_AVAILABLE,
    GIFTS_USER_REQUEST,
    CASHIER_PROMOTION_REQUEST,
    END_PROMOTION,
    CHANGE_LANGUAGE,
    MOBIBANK,
    MOBIBANK_RECHARGE_REQUEST,
    MOBIBANK_CANCEL_REQUEST,
    MOBIBANK_CANCEL_RECHARGE,
    TERMINAL_REQUEST,
    MSG_ID_REQUEST_RESERVE,
    MSG_ID_RESET_RESERVE,
    TerminalDrawResponse,
  }

  /// <summary>
  /// Result of a host answer. The names are also the message ids shown for an answer that the
  /// display has no text of its own for.
  /// </summary>
  public enum TYPE_PROTOCOL_RESPONSE
  {
    OK,
    ERROR,
    TIMEOUT,
    RESPONSE_OK,
    OPERATION_OK,
    GIFT_NO_AVAIALBLE_POINTS,
    OTHER_SESSION_PROMOTION,
    PROMOTION_NOT_CURRENTLY_APPLICABLE,
    MSG_ID_REQUEST_RESERVE_OK,
    MSG_ID_REQUEST_RESERVE_FAIL,
    MSG_ID_NOT_ENOUGH_CREDIT,
    PLAY_BONOPLAY_BLOCKED,
  }

  /// <summary>
  /// Account answers; as ProtocolResponse's FunctionCode they follow the TYPE_REQUEST codes.
  /// </summary>
  public enum TYPE_ACCOUNT_RESPONSE
  {
    INFO = 100,
    GIFTS,
    PROMOTIONS,
    SESSION_POINTS,
    DRAWS,
  }

  public enum TYPE_ACCOUNT_REQUEST
  {
    BALANCE = 1,
  }

  public enum TYPE_HANDLER
  {
    GATEWAY = 1,
  }

  /// <summary>
  /// Host events handed to the display through ILCD.MsgInterface (Type); the README gives the
  /// Parameters of each.
  /// </summary>
  public enum LCD_EVENT
  {
    CARD_INSERTED = 1,
    CARD_EXTRACTED,
    OPERATOR_LOGIN,
    MOBILE_BANK,
    MARQUEE,
    BLOCK_REASON,
    MESSAGE,
    CLOSE_WAIT_MESSAGE,
    JACKPOT_AWARDED,
    JACKPOT_INTERVAL,
    JACKPOT_PANEL,
    FUNCTIONALITIES,
    CASH_OUT,
    OPERATOR_PANEL,
    KEYBOARD,
    LOADING,
    PARAMETERS,
    GAME_GATEWAY,
    FOOD_AND_BEVERAGE,
    TERMINAL_DRAW,
    TERMINAL_RESERVE,
    MOBIBANK_STATUS,
    CAN_TRANSFER,
  }

  #endregion

  #region Cards, keyboard and screens

  public enum TYPE_CARD
  {
    NONE,
    PLAYER,
    PIN,
    PIN_MODE,
    PIN_MODE_EX,
    UNRECOGNIZED,
    TITO_TICKET,
    ES_CARD,
    MOBILE_BANK,
    BASIC_CARD_MODE_ENTER,
    BASIC_CARD_MODE_EXIT,
    ESCAPE,
    TECHNICIAN,
    CASHIER_CARD,
    CASHIER_CARD_PENDING,
    TECHNICIAN_CARD,
    TECHNICIAN_CARD_PENDING,
    RESERVED,
    NO_CARD_TEST,
    ENVIRONMENT_TEST,
    TITO_PRINTER_TEST,
    TITO_TEST,
  }

  public enum KB_TYPE
  {
    NONE,
    NORMAL,
    ALFANUMERIC,
    ANYONE,
    OPERATOR,
    OPERATOR_BASIC_CARD_MODE,
    OPERATOR_MOBILE_BANK,
  }

  public enum STATUS_REQUEST_PIN
  {
    NOT_TO_SHOW,
    SHOW,
    SHOWED,
  }

  /// <summary>
  /// The zero value (IDLE) and END both count as an inactive browser.
  /// </summary>
  public enum STATUS_BROWSER
  {
    IDLE,
    INIT,
    LOADING,
    COMPLETED,
    RUNNING,
    CLOSING,
    HIDE,
    END,
  }

  public enum TYPE_LOADING
  {
    VIDEO,
    SHUTDOWN,
  }

  public enum TYPE_JACKPOT
  {
    JACKPOT,
  }

  public enum LCD_MODE
  {
    TITO,
    CASHLESS,
    MICO,
  }

  public enum LanguageIdentifier
  {
    ENGLISH_USA = 0x0409,
    SPANISH_MEXICO = 0x080A,
  }

  public enum TYPE_SIMULATOR_MEMBER
  {
    GET_REQUEST,
    REUQEST_TIMEOUT,
  }

  /// <summary>
  /// Functionality codes of the account menu (LCD.Params.Parameters.functionalities); an unused
  /// slot of that array is None.
  /// </summary>
  public enum LCD_FUNCTIONALITIES
  {
    None,
    AccountInfo,
    Raffles,
    Promotions,
    GiftsExchange,
    PointsToCredits,
    GameGateway,
    JackpotAward,
    FoodAndBeverage,
    SHOW_JACKPOT_AWARDED = JackpotAward,
  }

  public enum MOBIBANK_STATUS
  {
    REQUEST,
    REQUESTING,
    CANCEL,
    RECHARGE_NOTIFICATION,
  }

  public enum MOBIBANK_RECHARGE_TYPE
  {
    RECHARGE_IN_EGM,
    RECHARGE_IN_ACCOUNT,
  }

  #endregion

  #region Data

  /// <summary>
  /// A mobile-bank recharge made by the cashier, as the host hands it in.
  /// </summary>
  [StructLayout(LayoutKind.Sequential)]
  public struct LCD_MOBIBANK_RECHARGE_NOTIFICATION
  {
    public UInt64 TransferAmount;
    public MOBIBANK_RECHARGE_TYPE TransferType;
  }

  /// <summary>
  /// The attract video files (LCD.Video).
  /// </summary>
  public struct LCD_RESOURCE
  {
    public String CurrentVideo;
    public String NextVideo;
    public Boolean Exists;
    public Boolean IsDefault;
  }

  public class LCD_GAME_GATEWAY_PARAMETERS
  {
    public String ProviderName = String.Empty;
  }

  public class LCD_FUNCTIONALITY_PARAMETERS
  {
    public UInt16[] functionalities = new UInt16[0];
    public UInt16 num_functionalities;
  }

  /// <summary>
  /// The terminal's parameters (LCD.Params), set by the host.
  /// </summary>
  public class LCD_PARAMETERS
  {
    public LCD_GAME_GATEWAY_PARAMETERS GameGateWayParameters = new LCD_GAME_GATEWAY_PARAMETERS();
    public LCD_FUNCTIONALITY_PARAMETERS Parameters = new LCD_FUNCTIONALITY_PARAMETERS();
    public Int32 SubsystemMode;
  }

  #endregion
}
