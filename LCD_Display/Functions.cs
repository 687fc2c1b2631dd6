using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using LCD_Display.Controls;
using LCD_Display.Common;
using System.IO;                                      //Renombrar archivo
using LCD;
using LCD.Types;
using System.Diagnostics;

using System.Windows.Forms;
using System.Drawing;

namespace LCD_Display
{
  public sealed class Functions
  {
	  [System.Runtime.InteropServices.DllImport("kernel32.dll")]
    private static extern bool CreateProcess(string lpApplicationName, string lpCommandLine, IntPtr lpProcessAttributes, IntPtr lpThreadAttributes, bool bInheritHandles, uint dwCreationFlags, IntPtr lpEnvironment, string lpCurrentDirectory, ref STARTUPINFO lpStartupInfo, out PROCESS_INFORMATION lpProcessInformation); 
	  [System.Runtime.InteropServices.DllImport("kernel32.dll")]
    private static extern bool CloseHandle(IntPtr hObject);

    /// <summary>
    /// Example: a 1024x600 configuration with an 800x296 form gives WidthRatio 1.28 and HeightRatio
    /// about 2.03. Returns true when either ratio differs from 1, meaning scaling is needed.
    /// </summary>
    public static bool SetRatioValues(Control ObjectForm, LCDConfiguration Config, out float WidthRatio, out float HeightRatio)
    {
      HeightRatio = (float)Config.Resolution.Height / (float)ObjectForm.Height;
      WidthRatio = (float)Config.Resolution.Width / (float)ObjectForm.Width;


      return (HeightRatio != 1 || WidthRatio != 1);
    }

    /// <summary>
    /// Exact type match only. A form derived from frm_main returns null.
    /// </summary>
    public static frm_main GetMainForm(UserControl control)
    {
      try
      {
        if (control.ParentForm == null)
        {
          return null;
        }
        else if (control.ParentForm.GetType() == typeof(frm_main))
        {
          return (frm_main)control.ParentForm;
        }
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }

      return null;
    }

    public static frm_keyboard GetKeyboardForm(UserControl control)
    {
      try
      {
        if (control.ParentForm == null)
        {
          return null;
        }
        else if (control.ParentForm.GetType() == typeof(frm_keyboard))
        {
          return (frm_keyboard)control.ParentForm;
        }
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }

      return null;
    }

    /// <summary>
    /// Format points with a ceros sparated each three characters
    /// </summary>
    /// <param name="Points">A string that represent the points to format</param>
    /// <param name="LCD">LCD Object</param>
    /// <returns>The formatted string</returns>
    internal static String FormatPoints(String Points, LCD LCD)
    {
      // "-1" is shown as "0". Any other text must parse as an unsigned number, or Convert.ToUInt64
      // throws.
      if (Points == "-1")
        return "0";
      else
        return FormatPoints(Convert.ToUInt64(Points), LCD);
    } // FormatPoints

    internal static String FormatPoints(UInt64 Points, LCD LCD)
    {
      String _formatted_points;

      _formatted_points = LCD.NumberToFormattedString(Points, false, false, false); // ShowCurrencySymbol, ShowDecimals, AmountIsInCents

      return _formatted_points;
    }

    /// <summary>
    /// Format points with a ceros sparated each three characters and adding the suffix
    /// </summary>
    /// <param name="Points">A string that represent the points to format</param>
    /// <param name="Suffix">A string that represent the suffix to add to the string with points formatted</param>
    /// <param name="LCD">LCD Object</param>
    /// <returns>The formatted string with suffix</returns>
    internal static String FormatPoints(String Points, String Suffix, LCD LCD)
    {
      return FormatPoints(Convert.ToUInt64(Points), Suffix, LCD);
    } // FormatPoints

    internal static String FormatPoints(UInt64 Points, String Suffix, LCD LCD)
    {
      String             _formatted_points;
      Boolean            _amount_is_in_cents;

      _formatted_points = "";
      _amount_is_in_cents = false;

      // Any suffix other than AVAILABLES_POINT, including an empty one, makes the fourth argument
      // true.
      if ( Suffix != "AVAILABLES_POINT" )
      {
        _amount_is_in_cents = true;
      }
      _formatted_points = LCD.NumberToFormattedString(Points, false, false, _amount_is_in_cents); // ShowCurrencySymbol, ShowDecimals, AmountIsInCents

      if (String.IsNullOrEmpty(Suffix) == false)
      {
        // The singular key applies at exactly 100 here (one whole unit when the amount is in
        // cents), and at exactly 1 in the branch below. In all other cases the key with "S"
        // appended is used.
        if ( _amount_is_in_cents )
        {
          _formatted_points += " ";
          _formatted_points += Points == 100 ? Resource.GetString(Suffix) : Resource.GetString(Suffix + "S");
        }
        else
        {
          // Only AVAILABLES_POINT gets a separating space in this branch. Other suffixes are
          // appended directly.
          if ( Suffix == "AVAILABLES_POINT" )
          {
            _formatted_points += " ";
          }
          _formatted_points += Points == 1 ? Resource.GetString(Suffix) : Resource.GetString(Suffix + "S");
        }
      }

      return _formatted_points;
    } // FormatPoints

    /// <summary>
    /// Format amounts from gift credits with a comma each three characters
    /// </summary>
    /// <param name="Amount">A long number that represent the amount to format</param>
    /// <param name="Category">A TYPE_GIFT number that represent the credit category</param>
    /// <returns>The formatted string</returns>
    public static String FormatGiftCredits(UInt64 Amount, TYPE_GIFT Category, LCD LCD)
    {
      String _amount;

      // The currency symbol is shown only for redeemable credits. Decimals and cents handling are
      // always on.
      _amount = LCD.NumberToFormattedString(Amount, Category == TYPE_GIFT.REDEEMABLE_CREDITS ? true : false, true, true); //ShowCurrencySymbol, ShowDecimals, AmountIsInCents

      return _amount;
    } // FormatGiftCredits

    /// <summary>
    /// Format amount with a comma each three characters and adding the currency symbol
    /// </summary>
    /// <param name="Amount">A string that represent the amount to format</param>
    /// <param name="LCD">LCD Object</param>
    /// <returns>The formatted string with symbol</returns>
    internal static String FormatCurrency(String Amount, LCD LCD)
    {
      return FormatCurrency(Amount, true, true, true, LCD);
    } // FormatCurrency

    internal static String FormatCurrency(Int64 Amount, LCD LCD)
    {
      return FormatCurrency(Amount.ToString(), true, true, true, LCD);
    } // FormatCurrency

    internal static String FormatCurrency(Int64 Amount, Boolean ShowCurrencySymbol, Boolean ShowDecimals, Boolean AmountIsInCents, LCD LCD)
    {
      return FormatCurrency(Amount.ToString(), ShowCurrencySymbol, ShowDecimals, AmountIsInCents, LCD);
    }

    /// <summary>
    /// Format amount with a comma each three characters and adding the currency symbol
    /// </summary>
    /// <param name="Amount">A string that represent the amount to format</param>
    /// <param name="ShowCurrencySymbol">A boolean flag that represent if the currency symbol has to be shown</param>
    /// <param name="ShowDecimals">A boolean flag that represent if the decimals has to be shown</param>
    /// <param name="AmountIsInCents">A boolean flag that represent if the amount has to be shown in cents</param>
    /// <param name="LCD">LCD Object</param>
    /// <returns>The formatted string with symbol</returns>
    internal static String FormatCurrency(String Amount, Boolean ShowCurrencySymbol, Boolean ShowDecimals, Boolean AmountIsInCents, LCD LCD)
    {
      String _amount;

      _amount = LCD.NumberToFormattedString(Convert.ToUInt64(Amount), ShowCurrencySymbol, ShowDecimals, AmountIsInCents);

      return _amount;
    } // FormatCurrency

    public static bool SetLocation(Form Form, LCDConfiguration Config)
    {
      try
      {
        if (Config != null)
        {
          //Posicionamos
          Form.Location = new Point(Config.Location.X, Config.Location.Y);
          return true;
        }
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
      return false;
    }

    public static bool CreateProcess(string CommandLine)
    {
      STARTUPINFO     si = new STARTUPINFO();
      PROCESS_INFORMATION     pi;

      try
      {
        if (!CreateProcess(null, CommandLine, IntPtr.Zero, IntPtr.Zero, false, 0x8000000, IntPtr.Zero, null, ref si, out pi))
        {
          return false;
        }
        CloseHandle(pi.hProcess);
        CloseHandle(pi.hThread);
        return true;
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
      return false;
    }

    public static bool GetUcButton(object Sender, out uc_button UcButton)
    {
      UcButton = null;
      try
      {
        // A Label sits two parent levels below uc_button and a PictureBox three levels below.
        // Other nestings return false.
        if (Sender != null && Sender is Label && ((Label)Sender).Parent.Parent.GetType() == typeof(uc_button))
        {
          UcButton = (uc_button)((Label)Sender).Parent.Parent;
          return true;
        }
        else if (Sender != null && Sender is PictureBox && ((PictureBox)Sender).Parent.Parent.Parent.GetType() == typeof(uc_button))
        {
          UcButton = (uc_button)((PictureBox)Sender).Parent.Parent.Parent;
          return true;
        }
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
      return false;
    }

    public static Boolean IsCreditsGift(TYPE_GIFT Type)
    {
      return Type == TYPE_GIFT.NOT_REDEEMABLE_CREDITS || Type == TYPE_GIFT.REDEEMABLE_CREDITS;
    }

    public static List<LCD_ITEM> PromotionsAvailables(LCD_PROMO_ITEM[] Promotions, UInt16 NumPromotions, TYPE_PROMOTION_TYPE TypePromotion)
    {
      List<LCD_ITEM> _promotions_available = new List<LCD_ITEM>();

      // NumPromotions must not exceed the array length, or indexing throws.
      for (Int32 _prom = 0; _prom < NumPromotions; _prom++)
      {
        _promotions_available.Add(uc_promotion_list.ConvertItem(Promotions[_prom], TypePromotion));
      }

      return _promotions_available;
    }

    internal static List<LCD_ITEM> PromotionsAvailables(LCD_PROMO_ITEM_APPLICABLE[] Promotions, UInt16 NumPromotions)
    {
      List<LCD_ITEM>   _promotions_available;

      _promotions_available = new List<LCD_ITEM>();

      for (Int32 _prom = 0; _prom < NumPromotions; _prom++)
      {
        _promotions_available.Add(uc_promotion_list.ConvertItem(Promotions[_prom]));
      }

      return _promotions_available;
    }

    internal static List<LCD_ITEM> GiftsAvailables(LCD_GIFT_ITEM[] Gifts, UInt16 NumGifts, TYPE_GIFT_TYPE TypeGift)
    {
      List<LCD_ITEM> _gifts_available = new List<LCD_ITEM>();

      for (Int32 _gift = 0; _gift < NumGifts; _gift++)
      {
        switch (TypeGift)
        {
          case TYPE_GIFT_TYPE.CREDITS:
            if (Functions.IsCreditsGift(Gifts[_gift].type))
              _gifts_available.Add(uc_gift_list.ConvertItem(Gifts[_gift]));
            break;

          case TYPE_GIFT_TYPE.AVAILABLE:
          case TYPE_GIFT_TYPE.NEXTS:
            // Credit gifts are excluded. Object gifts need stock above zero, while other gift
            // types are kept whatever their stock.
            if (Gifts[_gift].type != TYPE_GIFT.REDEEMABLE_CREDITS && Gifts[_gift].type != TYPE_GIFT.NOT_REDEEMABLE_CREDITS)
              if (Gifts[_gift].stock > 0 || Gifts[_gift].type != TYPE_GIFT.OBJECT)
                _gifts_available.Add(uc_gift_list.ConvertItem(Gifts[_gift]));
            break;

        } // switch
      }

      return _gifts_available;
    }

    public static uc_body GetParentBody(Control Parent)
    {
      if (Parent == null)
      {
        return null;
      }
      else if (Parent.GetType() == typeof(frm_main))
      {
        frm_main _view = (frm_main)Parent;

        //New Dynamic Columns
        if (_view.Controls["pnl_content"] != null)
        {
          Panel _pnl_content = (Panel)_view.Controls["pnl_content"];
          if (_pnl_content.Controls["pnl_base"] != null)
          {
            Panel _pnl_base = (Panel)_pnl_content.Controls["pnl_base"];
            // Every child of pnl_base is cast to uc_body. The first visible one wins, and when
            // none is visible the main body is used.
            foreach (var _control in _pnl_base.Controls)
            {
              if (((uc_body)_control).Visible)
              {
                return ((uc_body)_control);
              }
            }
          }
        }
        return _view.Body.Main;
      }
      else if (Parent.GetType().BaseType == typeof(uc_body))
      {
        return (uc_body)Parent;
      }
      else
      {
        return GetParentBody(Parent.Parent);
      }
    }

    /// <summary>
    /// Delete all files with the Name Param in the local directory
    /// </summary>
    /// <param name="Name"></param>
    public static void DeleteAllByName(String Name)
    {
      try
      {
        //Borramos todos los ficheros con anterioridad
        String Filename = Name.Split('.')[0];
        DirectoryInfo Dir = new DirectoryInfo(Directory.GetCurrentDirectory());

        // The 500 ms pause gives a player that still holds the file time to release it before
        // deletion.
        FileInfo[] ListFiles = Dir.GetFiles(Filename + ".*");

        System.Threading.Thread.Sleep(500); // don't do anything as ActiveFile is running, to be sure that the flv is free

        foreach (FileInfo file in ListFiles)
        {
          // The bare file name resolves against the current directory, the same folder that was
          // listed.
          if(File.Exists(file.Name))
            File.Delete(file.Name);
        }
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    }

    public static void RenameFile(String NewName, String OldName)
    {
      RenameFile(NewName, OldName, true);
    }

    /// <param name="NewName">
    /// The name of the file to rename
    /// </param>
    public static void RenameFile(String NewName, String OldName, Boolean DeleteNew)
    {
      try
      {
        //Si existe el fichero NewName
        if (File.Exists(NewName))
        {
          //Si existieran ficheros "OldName" antiguos con extensiones diferentes se borran
          DeleteAllByName(OldName);

          //Si no se puede hacer un rename se hace una copia
          File.Copy(NewName, OldName, true);

          if (DeleteNew)
          {
            //Se borra el fichero NewName
            File.Delete(NewName);
          }
        }
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    }

    /// <summary>
    /// The ratio arguments are not used, so positions are always unscaled.
    /// </summary>
    public static List<Point> GetButtonPosition(Int32 Functionalities, Single ratioScaleX, Single ratioScaleY)
    {
      return GetButtonPositions(Functionalities);
    }

    internal static List<Point> GetButtonPositions(Int32 Functionalities)
    {
      List<Point> _button_positions = new List<Point>();

      // Fixed slots on the reference layout. Counts 3 and 4 get four slots and 5 and 6 get six.
      // Any other count yields an empty list.
      switch (Functionalities)
      {
        case 0:
        case 1:
            _button_positions.Add(new Point(148, 95));
            break;

        case 2:
            _button_positions.Add(new Point(6,   95));
            _button_positions.Add(new Point(289, 95));
            break;

        case 3:
        case 4:
            _button_positions.Add(new Point(6,   67));
            _button_positions.Add(new Point(289, 67));
            _button_positions.Add(new Point(6  , 130));
            _button_positions.Add(new Point(289, 130));
            break;

        case 5:
        case 6:
            _button_positions.Add(new Point(6, 37));
            _button_positions.Add(new Point(289, 37));
            _button_positions.Add(new Point(6, 99));
            _button_positions.Add(new Point(289, 99));
            _button_positions.Add(new Point(6, 161));
            _button_positions.Add(new Point(289, 161));
            break;
      }

      return _button_positions;
    }

    internal static List<Point> GetRoundButtonPositions(Int32 Functionalities)
    {
      List<Point> _button_positions = new List<Point>();

      switch (Functionalities)
      {
        case 1:
            _button_positions.Add(new Point(200, 88));
            break;

        case 2:
            _button_positions.Add(new Point(108, 88));
            _button_positions.Add(new Point(293, 88));
            break;

        case 3:
            _button_positions.Add(new Point(15, 88));
            _button_positions.Add(new Point(200, 88));
            _button_positions.Add(new Point(385, 88));
            break;

        case 4:
            _button_positions.Add(new Point(108, 54));
            _button_positions.Add(new Point(293, 54));
            _button_positions.Add(new Point(108, 121));
            _button_positions.Add(new Point(293, 121));
            break;

        case 5:
        case 6:
            //Izquierda
            _button_positions.Add(new Point(15, 74));
            _button_positions.Add(new Point(200, 74));
            _button_positions.Add(new Point(15, 14));
            _button_positions.Add(new Point(200, 14));

            //Derecha
            _button_positions.Add(new Point(385, 74));
            _button_positions.Add(new Point(385, 14));
            break;
      }
      return _button_positions;
    }

    internal static Boolean TypeCardMode(TYPE_CARD TypeCard)
    {
      return (TypeCard != TYPE_CARD.PIN_MODE && TypeCard != TYPE_CARD.PIN_MODE_EX && TypeCard != TYPE_CARD.UNRECOGNIZED);
    }


    /// <summary>
    /// Adjust a local coordinate with the current ratio (Oficial width or height )
    /// static to an integer coordinate
    /// </summary>
    /// <param name="staticCoord">Static coordinate (800x480)</param>
    /// <param name="ratio">The current ratio</param>
    /// <returns>An integer that represent a local coordinate adjust</returns>
    internal static int ApplyScale(int staticCoord, float ratio)
    {
        // The result is truncated, not rounded: 295 * 1.28 = 377.6 gives 377.
        return (int)(staticCoord * ratio);
    }

    /// <summary>
    /// Adjust a local font size with the current ratio (Oficial width or height )
    /// static to an integer coordinate
    /// </summary>
    /// <param name="staticCoord">Static coordinate (800x480)</param>
    /// <param name="ratio">The current ratio</param>
    /// <returns>An integer that represent a local coordinate adjust</returns>
    internal static float ApplyFontScale(float staticCoord, float ratio)
    {
        return (float)(staticCoord * ratio);
    }

    public static Boolean CanNavigate(String Url)
    {
      try
      {
        System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Url);
        // HEAD fetches only headers, with a 10 s limit. Only a 200 status counts as reachable.
        // Error statuses arrive as a WebException and return false.
        req.Method    = "HEAD";
        req.Timeout   = 10000;
        req.KeepAlive = false ;
        System.Net.HttpWebResponse res = (System.Net.HttpWebResponse)req.GetResponse();
        System.Net.HttpStatusCode _status_code = res.StatusCode;
        res.Close();

        if (_status_code == System.Net.HttpStatusCode.OK)
        {
          return true;
        }

        Log.Add(TYPE_LCD_MESSAGE.COMMON, String.Format("**CanNavigate: StatusCode: {0}", _status_code.ToString()));
        return false;
      }
      catch (System.Net.WebException _ex)
      {
        switch (_ex.Status)
        {
          case System.Net.WebExceptionStatus.Success:

            return true;

          case System.Net.WebExceptionStatus.Timeout:
            Log.Add(TYPE_LCD_MESSAGE.COMMON, String.Format("**CanNavigate: 'WebExceptionStatus.Timeout'"));
            return false;

          default:
            Log.Add(TYPE_LCD_MESSAGE.COMMON, String.Format("**CanNavigate: 'WebException'"));
            Log.Add(_ex);
            return false;
        }
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
        return false;
      }
    }

    public static void DeleteFileTempInternetFilesSWF()
    {
      try
      {
        String ProcessArguments;
        Process sProcess = new Process();
        ProcessStartInfo _processes_info = new ProcessStartInfo();

        ProcessArguments = System.Environment.GetFolderPath(Environment.SpecialFolder.InternetCache);
        ProcessArguments = "\"" + ProcessArguments + "\\*.*";

        // cmd runs a forced, quiet, recursive delete in the Internet cache folder. The process is
        // started without waiting for it to finish.
        _processes_info.Arguments = "/C DEL /F /Q /S " + ProcessArguments;
        _processes_info.WindowStyle = ProcessWindowStyle.Hidden;
        _processes_info.FileName = "cmd.exe";
        sProcess.StartInfo = _processes_info;

        sProcess.Start();
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    }

    /// <summary>
    /// Finds the first entry in Sizes (expected ascending) greater than size and moves Adjust - 1
    /// steps from it. Example: with Sizes {8,10,12,14} and size 11, Adjust 0 gives 10, Adjust 1
    /// gives 12 and Adjust 2 gives 14. If size is not below any entry, it is returned unchanged.
    /// </summary>
    public static Single AdjustFontSize(Single size, Int32 Adjust, Single[] Sizes)
    {
      Single     _aux;
      Int32      _index;

      _aux    = size;
      _index  = 0;

      try
      {
        for (Int32 _idx = 0; _idx < Sizes.Length; _idx++)
        {
          if ( size < Sizes[_idx] )
          {
            _index = Math.Max((_idx + Adjust - 1), 0);
            _aux   = Sizes[_index];
            break;
          }
        }
      }
      catch (Exception _ex)
      {
        Log.Add (_ex);
      }

      return _aux;
    }
	}
}
