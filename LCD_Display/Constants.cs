/*
 * Holds compile-time constants and nested constant holders for the LCD display: file names and
 * config keys, language codes, window message numbers, timer durations in milliseconds, size
 * limits, button geometry and flag bits. The class has no state and no methods. Resource.GetString
 * reads RESOURCE_STRING_NOT_FOUND as its fallback text and TYPE_LANGUAGE_ENGLISH as the culture it
 * initializes with when no resource manager exists. C# const values are copied into each caller at
 * compile time, so editing one only takes effect in code that is rebuilt against it.
 */
using System;

namespace LCD_Display
{
  public class Constants
  {
    // FILES
    internal const String  FILE_NAME_CONFIG       = "LCDTouch.Configuration.cfg";
    /// <summary>
    /// These are bare file names with no directory part, so any path they resolve to depends on the
    /// caller's working directory.
    /// </summary>
    internal const String  FILE_NAME_LOCATION     = "lcdlocation.txt";
    internal const String  FILE_NAME_RESOLUTION   = "resolution.txt";
    internal const String  FILE_NAME_DEVELOPMENT  = "development.txt";
    internal const String  FILE_NAME_MEMORY       = "memory.txt";
    internal const String  FILE_NAME_MOUSE        = "mouse.txt";
    internal const String  FILE_NAME_BORDERS      = "border.txt";

    // CONFIGURATION NAME
    internal const String  CONFIG_NAME_LOCATION       = "[Location]=";
    /// <summary>
    /// Each key keeps its square brackets and its trailing equals sign, so any prefix comparison or
    /// length taken from a key includes those characters.
    /// </summary>
    internal const String  CONFIG_NAME_RESOLUTION     = "[Resolution]=";
    internal const String  CONFIG_NAME_DEVELOPMENT    = "[Development]=";
    internal const String  CONFIG_NAME_MEMORY         = "[Memory]=";
    internal const String  CONFIG_NAME_MOUSE          = "[Mouse]=";
    internal const String  CONFIG_NAME_BORDERS        = "[Border]=";

    // DEVELOPMENT
    internal const Int32   DEVELOPMENT_LOG_PREFIX     = 200;

    // LANGUAGE
    internal const String  TYPE_LANGUAGE_ENGLISH      = "en-US";
    /// <summary>
    /// The hyphenated forms are culture names of the kind Resource.Init passes to new CultureInfo;
    /// the underscore forms below are a separate spelling and are not interchangeable with them.
    /// </summary>
    internal const String  TYPE_LANGUAGE_SPANISH      = "es-MX";
    internal const String  TYPE_LANGUAGE_ENGLISH_GAME_GATEWAY = "en_US";
    internal const String  TYPE_LANGUAGE_SPANISH_GAME_GATEWAY = "es_ES";

    // URL
    internal const String  BLANK_PAGE                 = "about:blank";
    internal const String  TEST_PAGE                  = "http://google.es";

    // EVENTS
    internal const Int32 WM_APP                 = 0x8000;
    /// <summary>
    /// These are Windows message identifiers; WM_APP, 0x8000, starts the range Windows leaves to
    /// applications.
    /// </summary>
    internal const Int32 WM_PARENTNOTIFY        = 0x210;
    internal const Int32 WM_XBUTTONDBLCLK       = 0X20D;
    internal const Int32 WM_XBUTTONDOWN         = 0X20B;
    internal const Int32 WM_XBUTTONUP           = 0X20C;
    /// <summary>
    /// Works out to 0x8000 + 1 = 0x8001, the first message number in the application range.
    /// </summary>
    internal const Int32 WM_GRAPHNOTIFY         = WM_APP + 1;
    internal const Int32 WM_LBUTTONDOWN         = 0X201;
    internal const Int32 WM_RBUTTONDOWN         = 0X204;
    internal const Int32 WM_MBUTTONDOWN         = 0x207;

    // VALUES
    // Values in milliseconds
    internal const Int32 DEFAULT_MINTIME_SHOWING_MESSAGE          = 1000;
    /// <summary>
    /// TIMEOUT_TO_CLOSE_MESSAGE below is 120000 ms, which is two minutes.
    /// </summary>
    internal const Int32 DEFAULT_MAXTIME_SHOWING_MESSAGE          = 2750;
    internal const Int32 DEFAULT_MAXTIME_ERROR_SHOWING_MESSAGE    = 3250;
    internal const Int32 INFINITE_SHOWING_MESSAGE                 = 0;
    internal const Int32 TIMEOUT_TO_CLOSE_MESSAGE                 = 120000;
    internal const Int32 DEFAULT_CLOSING_MESSAGE                  = 1000;
    internal const Int32 FAST_CLOSING_MESSAGE                     = 250;
    internal const Int32 DEFAULT_BASETHREAD_WAIT_TIME             = 1000;

    // SIZES
    internal const Int32 GIFT_NAME_LENGTH         = 50;
    /// <summary>
    /// Sizes are element counts or character lengths; MAX_PATH of 260 matches the classic Windows
    /// path length limit.
    /// </summary>
    internal const Int32 GIFT_DESC_LENGTH         = 256;
    internal const Int32 MAX_GIFT                 = 90;
      internal const Int32 MAX_PATH                 = 260;
    internal const Int32 MAX_PARAM_FUNC           = 20;
      internal const Int32 MAX_PARAM_RESOURCES      = 10;
    internal const Int32 MAX_PROMOS               = 40;
    internal const Int32 PROMO_NAME_LENGTH        = 50;
    internal const Int32 PROMO_DESC_LENGTH        = 256;
    internal const Int32 MAX_TERMINAL_DRAW_RECHARGES = 20;

    // STRINGS
    internal const String RESOURCE_STRING_NOT_FOUND                   = "STRING_NOT_FOUND";

    // ENUMS
    internal enum FontSize
    {
      /// <summary>
      /// Each member's value equals its point size, so a cast to Int32 gives the size directly; the
      /// sequence has gaps (12 to 14, 28 to 36), so every new member needs an explicit value.
      /// </summary>
      SIZE_08 = 8,
      SIZE_09 = 9,
      SIZE_10 = 10,
      SIZE_11 = 11,
      SIZE_12 = 12,
      SIZE_14 = 14,
      SIZE_16 = 16,
      SIZE_18 = 18,
      SIZE_20 = 20,
      SIZE_22 = 22,
      SIZE_24 = 24,
      SIZE_26 = 26,
      SIZE_28 = 28,
      SIZE_36 = 36,
      SIZE_48 = 48,
      SIZE_72 = 72,
      SIZE_87 = 87,
      SIZE_100 = 100,
      SIZE_115 = 115,
      SIZE_130 = 130,
    }

    // STRUCTS
    internal struct ResourcesValues
    {
      /// <summary>
      /// DISABLED is -1, which lies outside the non-negative LOGO_IMAGE and VIDEO values, so it
      /// cannot collide with either.
      /// </summary>
      internal const Int32 LOGO_IMAGE   = 0;
      internal const Int32 VIDEO        = 0x1;
      internal const Int32 DISABLED     = -1;
      internal const Int32 NULL = 0xCCCC;

      internal struct PreloadResources
      {
        /// <summary>
        /// Indexes run 0 through 8 and TOTAL_PRELOADED_RESOURCES is 9, one past the last index;
        /// adding an entry means also raising the total to keep it equal to the count.
        /// </summary>
        internal const Int32 REDEEM_POINTS_ICON    = 0;
        internal const Int32 CREDIT_TRANSFER_ICON  = 1;
        internal const Int32 DRAW_LAYOUT_1         = 2;
        internal const Int32 DRAW_LAYOUT_2         = 3;
        internal const Int32 DRAW_LAYOUT_3         = 4;
        internal const Int32 PIMPAMGO_POPUP        = 5;
        internal const Int32 LOYALTY_CLUB          = 6;
        internal const Int32 WEB_GLOBE             = 7;
        internal const Int32 ACCOUNT_INFO          = 8;
        internal const Int32 TOTAL_PRELOADED_RESOURCES = 9;
      }
    }
    /// <summary>
    /// These nested structs are used only as namespaces for constants; each size has SMALL, MEDIUM
    /// and BIG tiers, and MEDIUM and BIG icon widths are both 50.
    /// </summary>
    internal struct RoundButton
    {
      internal struct ButtonEvent
      {
        internal const Int32 NORMAL     = 0;
        internal const Int32 MOUSEDOWN  = 1;
        internal const Int32 DISABLED   = 2;
      }

      internal struct HeightValues
      {
        internal const Int32 SMALL = 41;
        internal const Int32 MEDIUM = 63;
        internal const Int32 BIG = 72;
      }

      internal struct IconMarginValues
      {
        /// <summary>
        /// A SMALL round button has zero icon margin and zero icon width.
        /// </summary>
        internal const Int32 SMALL = 0;
        internal const Int32 MEDIUM = 15;
        internal const Int32 BIG = 20;
      }

      internal struct IconWidthValues
      {
        internal const Int32 SMALL = 0;
        internal const Int32 MEDIUM = 50;
        internal const Int32 BIG = 50;
      }

      internal struct WidthValues
      {
        internal const Int32 SMALL = 120;
        internal const Int32 MEDIUM = 176;
        internal const Int32 BIG = 219;
      }
    }
    // Class Variables
    public struct ScaleValues
    {
      /// <summary>
      /// With Functions.ApplyScale, a base coordinate of 800 and a ratio of 1.25 gives (int)(800 *
      /// 1.25) = 1000; the int cast truncates fractional results.
      /// </summary>
      public const Int32 DEFAULT_WIDTH = 800;
      public const Int32 DEFAULT_HEIGHT = 296;
    }
    public struct UCMessageValues
  {
    internal const Int32 WIDTH_PANEL = 595;
      /// <summary>
      /// The full-screen panel width equals ScaleValues.DEFAULT_WIDTH of 800, and the full panel
      /// height of 272 is 24 pixels less than DEFAULT_HEIGHT of 296.
      /// </summary>
      internal const Int32 WIDTH_FULLSCREEN_PANEL = 800;
      internal const Int32 FULL_HEIGHT_PANEL      = 272;
  }

    // Size of Small and Medium Round Button Image 
    internal const Int32 BUTTON_HEIGHT_SMALL                  = 46;
    /// <summary>
    /// These button sizes are separate from RoundButton.HeightValues (46 against 41, 60 against 63,
    /// 73 against 72), so changing one set leaves the other as it is.
    /// </summary>
    internal const Int32 BUTTON_HEIGHT_MEDIUM                 = 60;
    internal const Int32 BUTTON_HEIGHT_BIG                    = 73;
    internal const Int32 BUTTON_HEIGHT_PIN                    = 50;
    internal const Int32 BUTTON_HEIGHT_TRANSFER_AMOUNT        = 46;
    internal const Int32 BUTTON_HEIGHT_KEYBOARD               = 63;
    internal const Int32 BUTTON_HEIGHT_OPERATOR_UP_DOWN       = 46;
    internal const Int32 BUTTON_HEIGHT_OPERATOR_CALIBRATION   = 94;

    internal const Int32 BUTTON_WIDTH_SMALL                   = 140;
    internal const Int32 BUTTON_WIDTH_MEDIUM                  = 280;
    internal const Int32 BUTTON_WIDTH_BIG                     = 342;
    internal const Int32 BUTTON_WIDTH_PIN                     = 61;
    internal const Int32 BUTTON_WIDTH_TRANSFER_AMOUNT         = 60;
    internal const Int32 BUTTON_WIDTH_KEYBOARD                = 63;
    internal const Int32 BUTTON_WIDTH_OPERATOR_UP_DOWN        = 78;
    internal const Int32 BUTTON_WIDTH_OPERATOR_CALIBRATION    = 60;

    internal const Int32 BUTTON_IMAGE_WIDTH_SMALL             = 50;
    internal const Int32 BUTTON_IMAGE_WIDTH_MEDIUM            = 90;
    internal const Int32 BUTTON_IMAGE_WIDTH_BIG               = 100;
    /// <summary>
    /// A width of zero is the value for a button with no image.
    /// </summary>
    internal const Int32 BUTTON_IMAGE_WIDTH_NO_IMG            = 0;

    // Define Values
    internal const Int32 JACKPOT_TIME_SHOW                   = 45 * 1000;
    /// <summary>
    /// The products are folded at compile time: 2 * 60 * 1000 = 120000 ms, two minutes, and
    /// JACKPOT_TIME_SHOW is 45000 ms.
    /// </summary>
    internal const Int32 JACKPOT_TIME_CLOSE                  = 2 * 60 * 1000;
    internal const Int32 DEFAULT_LANGUAGE_TIMER              = 60 * 1000;
    internal const Int32 DEFAULT_LANGUAGE_FORCED             = 10 * 1000;
    internal const Int32 LOADING_TIME                        = 5000;
    internal const Int32 MOVIBANK_RECHARGE_REQUEST           = 1000;
    internal const Int32 MOVIBANK_RECHARGE_NOTIFICATION      = 10000;  
    /// <summary>
    /// 5 * 60 * 1000 = 300000 ms, five minutes; every product in this block stays far below the
    /// Int32 maximum.
    /// </summary>
    internal const Int32 TIME_TO_REMOVE_LOGO                 = 5 * 60 * 1000;
    // Timeouts in ms
    internal const Int32 DEFAULT_CHECK_ACTIVITY                           = 500;
    internal const Int32 DEFAULT_CHECK_ACTIVITY_NUM_TICKS                 = 4;
    /// <summary>
    /// This is 500 * 4 = 2000 ms, but it multiplies by a literal 4 rather than
    /// DEFAULT_CHECK_ACTIVITY_NUM_TICKS, so changing the tick count does not change this value.
    /// </summary>
    internal const Int32 DEFAULT_CHECK_ACTIVITY_AUTO_LOG_OUT              = DEFAULT_CHECK_ACTIVITY * 4;
    internal const Int32 DEFAULT_LOGOUT_TIME                              = 5 * 60 * 1000;
    internal const Int32 DEFAULT_SHOW_VIDEO_TIME                          = 5 * 60 * 1000;
    internal const Int32 DEFAULT_HIDE_VIDEO_TIME                          = 10 * 60 * 1000;
    /// <summary>
    /// List and detail logouts are 240000 ms and 60000 ms, both shorter than the 300000 ms default
    /// logout.
    /// </summary>
    internal const Int32 LIST_LOGOUT_TIME                                 = 4 * 60 * 1000;
    internal const Int32 DETAIL_LOGOUT_TIME                               = 1 * 60 * 1000;
    internal const Int32 DEFAULT_LCD_BRINGTOFRONT                         = 30 * 1000;
    internal const Int32 DEFAULT_ACCOUNT_INFO_TIME                        = 120 * 1000;
    internal const Int32 DEFAULT_BROWSER_DELAY_TIME                       = 200;
    internal const Int32 DEFAULT_WAITING_MESSAGE_TIME                     = 1000;
    internal const Int32 DEFAULT_ACCOUNT_INFO_SLEEP_TIME                  = 3 * 60 * 1000;
    internal const Int32 DEFAULT_CHECK_ACTIVITY_GAMEGATEWAY               = 3 * 60 * 1000;
    internal const Int32 DEFAULT_CHECK_ACTIVITY_BROWSER                   = 60 * 1000;
    internal const Int32 DEFAULT_CHECK_ACTIVITY_INTERACTIVE_MESSAGE       = 10 * 1000;
    internal const Int32 DEFAULT_CHECK_ACTIVITY_INTERACTIVE_MESSAGE_AWARDED_PRIZE = 5 * 60 * 1000;

    // Images and Messages to Show
    internal const String MESSAGE_INSERT_CARD                = "MESSAGE_INSERT_CARD";
    /// <summary>
    /// FILENAME_VIDEO and FILENAME_VIDEO_NEXT have no extension, unlike the other names here.
    /// </summary>
    internal const String FILENAME_LOGO                      = "LogoCasino.png";
    internal const String FILENAME_LOGO_INIT                 = "LogoCasinoInit.png";
    internal const String FILENAME_VIDEO_INIT                = "VideoInit.flv";
    internal const String FILENAME_VIDEO                     = "Video";
    internal const String FILENAME_VIDEO_NEXT                = "_next";

    // Timeouts
    internal const Int32 TIME_TO_ASK_PARAMS                  = 2 * 60 * 1000;
    internal const Int32 TIME_TO_ASK_CARD_STATUS             = 1 * 60 * 1000;
    /// <summary>
    /// The sleep interval of 30000 ms is a quarter of the 120000 ms parameter interval.
    /// </summary>
    internal const Int32 TIME_TO_ASK_PARAMS_SLEEP            = 30 * 1000;
    internal const Int32 TIME_TO_ASK_GAME_GATEWAY_AWARDED_PRIZE = 2 * 60 * 1000;

    // Buttons Locations
    internal const Int32 BUTTON_UP_LOCATION_X                = 93;
    internal const Int32 BUTTON_UP_LOCATION_Y                = 20;
    internal const Int32 BUTTON_CALIBRATION_LOCATION_X       = 31;

    // Format Points Char
    internal const String ZERO_POINTS_CHAR                   = "\x200e";

    // Show/Hide User Control
    internal const Double OPACITY_SHOW	                     = 1.0;
    internal const Double OPACITY_HIDE                       = 0.0;
    /// <summary>
    /// Negative values place or size a control outside the visible area until it is given a real
    /// position and size.
    /// </summary>
    internal const Int32 DEFAULT_INITIAL_POSITION_X_AND_Y    = -100;
    internal const Int32 DEFAULT_INITIAL_SIZE_W_AND_H        = -100;


    // SasFlags values
    // Bit 19
    internal const Int32 SAS_FLAGS_RESERVE_EGM                   = 0x00080000;
    // Bit 20
    internal const Int32 SAS_FLAGS_LOCK_EGM_ON_RESERVE           = 0x00100000;
  }
}
