/*
 * Defines the data that passes between the host and the display. LCD_ITEM is an ordinary managed
 * class for list entries. The structs mirror native memory, so their field order, types and fixed
 * sizes must match the host's layout exactly; adding, removing or reordering a field shifts every
 * field after it. Nested structs and ByValArray fields are stored inline, not behind pointers.
 * STARTUPINFO and PROCESS_INFORMATION follow the Win32 layouts used by CreateProcess.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace LCD_Display
{
  /// <summary>
  /// An entry of the gift, promotion and raffle lists.
  /// </summary>
  public class LCD_ITEM
  {
    public Int64 Id;
    public Image Image;
    public String Name;
    public String Description;
    public TYPE_ITEM Type;
    public TYPE_PROMOTION_TYPE PromotionCategory;
    public TYPE_GIFT GiftCategory;
    public Int32 Amount;
    public UInt64 Credits;
    /// <summary>
    /// These fields have the same names and types as the tail of LCD_PROMO_ITEM_APPLICABLE, so an
    /// applicable promotion's values can be copied across one to one.
    /// </summary>
    public TYPE_CREDIT promo_credit_type;
    public Double current_reward;
    public UInt64 min_spent;
    public UInt64 min_spent_reward;
    public UInt64 spent;
    public UInt64 spent_reward;
    public UInt64 recharges_reward;
    public UInt64 available_limit;
  }

  // The structs below arrive from the host through ILCD.ProtocolResponse and are read with
  // Marshal.PtrToStructure: sequential, ANSI strings and arrays of fixed length.

  [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
  public struct LCD_GIFT_ITEM
  {
    public Int64 Id;
    public TYPE_GIFT type;
    public Int32 stock;
    public Int64 points;
    public UInt64 num_credits;
    /// <summary>
    /// ByValTStr keeps the text in a buffer of SizeConst characters inside the struct, so changing
    /// a length constant moves every later field.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = Constants.MAX_PATH)]
    public String small_resource;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = Constants.GIFT_NAME_LENGTH)]
    public String name;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = Constants.GIFT_DESC_LENGTH)]
    public String desc;
  }

  [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
  public struct LCD_PLAYER_GIFTS
  {
    public UInt16 num_current;
    /// <summary>
    /// After marshalling, the array always has MAX_GIFT elements whatever num_current holds, so
    /// loops over it should be bounded by the count field rather than by the array's length.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.MAX_GIFT)]
    public LCD_GIFT_ITEM[] current;
    public UInt16 num_next;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.MAX_GIFT)]
    public LCD_GIFT_ITEM[] next;
  }

  [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
  public struct LCD_PROMO_ITEM
  {
    public Int64 Id;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = Constants.MAX_PATH)]
    public String small_resource;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = Constants.PROMO_NAME_LENGTH)]
    public String name;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = Constants.PROMO_DESC_LENGTH)]
    public String description;
  }

  [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
  public struct LCD_PROMO_ITEM_APPLICABLE
  {
    /// <summary>
    /// Embedded by value: the promotion's id, path, name and description come first, ahead of the
    /// reward fields.
    /// </summary>
    public LCD_PROMO_ITEM promo_data;
    public TYPE_CREDIT promo_credit_type;
    public UInt64 min_spent;
    public UInt64 min_spent_reward;
    public UInt64 spent;
    public UInt64 spent_reward;
    /// <summary>
    /// A Double is 8 bytes like the UInt64 fields around it, so sequential layout puts no padding
    /// here.
    /// </summary>
    public Double current_reward;
    public UInt64 recharges_reward;
    public UInt64 available_limit;
  }

  [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
  public struct LCD_PLAYER_PROMOTIONS
  {
    public UInt16 num_applicable;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.MAX_PROMOS)]
    public LCD_PROMO_ITEM_APPLICABLE[] applicable;
    public UInt16 num_current;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.MAX_PROMOS)]
    public LCD_PROMO_ITEM[] current;
    public UInt16 num_future;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.MAX_PROMOS)]
    public LCD_PROMO_ITEM[] future;
    public UInt16 num_next;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = Constants.MAX_PROMOS)]
    public LCD_PROMO_ITEM[] next;
  }

  /// <summary>
  /// No CharSet is given because there are no strings: five Int64 amounts in cents, 40 bytes in
  /// all.
  /// </summary>
  [StructLayout(LayoutKind.Sequential)]
  public struct LCD_BALANCE
  {
    public Int64 total_cents;
    public Int64 redeemable_cents;
    public Int64 promo_redeemable_cents;
    public Int64 promo_not_redeemable_cents;
    public Int64 redeemable_reserved_cents;
  }

  [StructLayout(LayoutKind.Sequential)]
  public struct LCD_GAME_GATEWAY_SESSION
  {
    public Int64 Account_Id;
  }

  /// <summary>
  /// The host's answer to Get_Balance.
  /// </summary>
  [StructLayout(LayoutKind.Sequential)]
  public struct LCD_PLAYER_REQUEST_BALANCE
  {
    /// <summary>
    /// Held inline, so the whole struct is 56 bytes: 40 for the balance, 8 for the points and 8 for
    /// the session.
    /// </summary>
    public LCD_BALANCE balance;
    public Int64 total_points;
    public LCD_GAME_GATEWAY_SESSION game_gateway_session;
  }

  // Win32 structs of kernel32!CreateProcess (Functions.CreateProcess).

  [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
  public struct STARTUPINFO
  {
    /// <summary>
    /// Win32 requires cb to be set to the struct's marshalled size before the call. The String
    /// fields go out as ANSI pointers, matching STARTUPINFOA.
    /// </summary>
    public Int32 cb;
    public String lpReserved;
    public String lpDesktop;
    public String lpTitle;
    public Int32 dwX;
    public Int32 dwY;
    public Int32 dwXSize;
    public Int32 dwYSize;
    public Int32 dwXCountChars;
    public Int32 dwYCountChars;
    public Int32 dwFillAttribute;
    public Int32 dwFlags;
    public Int16 wShowWindow;
    public Int16 cbReserved2;
    /// <summary>
    /// After the two Int16 fields, sequential layout pads this pointer to its natural alignment, as
    /// the native struct does.
    /// </summary>
    public IntPtr lpReserved2;
    public IntPtr hStdInput;
    public IntPtr hStdOutput;
    public IntPtr hStdError;
  }

  [StructLayout(LayoutKind.Sequential)]
  public struct PROCESS_INFORMATION
  {
    /// <summary>
    /// CreateProcess fills in both handles, and the caller must close them with CloseHandle when it
    /// is done.
    /// </summary>
    public IntPtr hProcess;
    public IntPtr hThread;
    public Int32 dwProcessId;
    public Int32 dwThreadId;
  }
}
