// Stands in for the terminal's host: its answers to the display's requests, read from
// host-data.txt, and the display's enums and answer structs, taken by reflection from the
// display's own assembly (the host references only the LCD_Store library). README.md gives the format.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

using LCD_Display;

namespace Host
{
  public class HostData
  {
    private static readonly String[] GIFT_FIELDS = { "Id", "type", "stock", "points", "num_credits", "small_resource", "name", "desc" };
    private static readonly String[] PROMO_FIELDS = { "Id", "small_resource", "name", "description" };

    private readonly ILCD m_lcd;
    private readonly Assembly m_display;
    private readonly Dictionary<String, List<String>> m_lines = new Dictionary<String, List<String>>(StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// Reads "KEY = value" lines; blank lines and lines starting with # are skipped.
    /// </summary>
    public HostData(ILCD Lcd, String File)
    {
      m_lcd = Lcd;
      m_display = Lcd.GetType().Assembly;
      if (!System.IO.File.Exists(File))
      {
        Console.WriteLine("Host: no {0}: no request is answered", File);
        return;
      }
      Int32 _number = 0;
      foreach (String _raw in System.IO.File.ReadAllLines(File))
      {
        String _line = _raw.Trim();
        Int32 _equal = _line.IndexOf('=');

        _number++;
        if (_line.Length == 0 || _line.StartsWith("#"))
          continue;
        if (_equal < 1)
        {
          Console.WriteLine("Host: {0}:{1}: no 'KEY = value', skipped", Path.GetFileName(File), _number);
          continue;
        }
        Answers(_line.Substring(0, _equal).Trim()).Add(_line.Substring(_equal + 1).Trim());
      }
    }

    /// <summary>
    /// The values of Key, in file order (empty when the file has none; adding keeps them).
    /// </summary>
    public List<String> Answers(String Key)
    {
      List<String> _list;

      if (!m_lines.TryGetValue(Key, out _list))
        m_lines[Key] = _list = new List<String>();
      return _list;
    }

    #region The display's enums

    public Type DisplayType(String Name)
    {
      return m_display.GetType(Name.Contains(".") ? Name : "LCD.Types." + Name, true);
    }

    public Int32 Code(String Enum, String Name)
    {
      return Convert.ToInt32(System.Enum.Parse(DisplayType(Enum), Name.Trim(), true));
    }

    public String Name(String Enum, Int32 Code)
    {
      return System.Enum.GetName(DisplayType(Enum), Code) ?? Code.ToString();
    }

    /// <summary>
    /// ProtocolResponse's FunctionCode: an account answer (TYPE_ACCOUNT_RESPONSE) or the code of the
    /// request answered (TYPE_REQUEST). GIFTS and PROMOTIONS name the account answers.
    /// </summary>
    public Int32 FunctionCode(String Name)
    {
      return IsAccountResponse(Name) ? Code("TYPE_ACCOUNT_RESPONSE", Name) : Code("TYPE_REQUEST", Name);
    }

    private Boolean IsAccountResponse(String Name)
    {
      return Array.Exists(System.Enum.GetNames(DisplayType("TYPE_ACCOUNT_RESPONSE")), _n => String.Equals(_n, Name, StringComparison.OrdinalIgnoreCase));
    }

    private String FunctionName(Int32 Code)
    {
      return System.Enum.IsDefined(DisplayType("TYPE_ACCOUNT_RESPONSE"), Code) ? Name("TYPE_ACCOUNT_RESPONSE", Code) : Name("TYPE_REQUEST", Code);
    }

    #endregion

    #region Answers

    /// <summary>
    /// Sends one answer line of Request: "[ACCOUNT_RESPONSE] RESULT [data]", or the PIN for
    /// ACCOUNT_PIN (OK when the PIN typed, the request's Parameters, equals it).
    /// </summary>
    public void Answer(String Request, String Line, String Parameters)
    {
      try
      {
        if (String.Equals(Request, "ACCOUNT_PIN", StringComparison.OrdinalIgnoreCase))
        {
          Send(Code("TYPE_REQUEST", Request), Code("TYPE_PROTOCOL_RESPONSE", (Parameters ?? String.Empty).Trim() == Line ? "OK" : "ERROR"), String.Empty);
          return;
        }
        String[] _words = Line.Split(new char[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
        Int32 _function = Code("TYPE_REQUEST", Request);

        if (_words.Length > 0 && IsAccountResponse(_words[0]))
        {
          _function = Code("TYPE_ACCOUNT_RESPONSE", _words[0]);
          _words = _words.Length > 1 ? _words[1].Split(new char[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries) : new String[0];
        }
        if (_words.Length == 0)
          throw new ArgumentException("no result");
        Send(_function, Code("TYPE_PROTOCOL_RESPONSE", _words[0]), _words.Length > 1 ? _words[1] : String.Empty);
      }
      catch (Exception ex)
      {
        Console.WriteLine("Host: answer '{0} = {1}' failed: {2}", Request, Line, ex.Message);
      }
    }

    /// <summary>
    /// ProtocolResponse with Data: the GIFTS or PROMOTIONS struct built from the GIFT or PROMOTION
    /// lines, the Get_Balance struct built from "name=value" pairs, else the ANSI string (none when
    /// empty). The memory is freed when the call returns.
    /// </summary>
    public void Send(Int32 FunctionCode, Int32 Result, String Data)
    {
      String _name = FunctionName(FunctionCode);
      Object _struct = null;
      IntPtr _data = IntPtr.Zero;
      Boolean _marshalled = false;

      Console.WriteLine("answer {0} {1} {2}", _name, Name("TYPE_PROTOCOL_RESPONSE", Result), Data);
      try
      {
        if (FunctionCode == Code("TYPE_ACCOUNT_RESPONSE", "GIFTS"))
          _struct = Gifts();
        else if (FunctionCode == Code("TYPE_ACCOUNT_RESPONSE", "PROMOTIONS"))
          _struct = Promotions();
        else if (FunctionCode == Code("TYPE_REQUEST", "Get_Balance"))
          _struct = Balance(Data);

        if (_struct != null)
        {
          _data = Marshal.AllocHGlobal(Marshal.SizeOf(_struct.GetType()));
          Marshal.StructureToPtr(_struct, _data, false);
          _marshalled = true;
        }
        else if (!String.IsNullOrEmpty(Data))
          _data = Marshal.StringToHGlobalAnsi(Data);
        m_lcd.ProtocolResponse(FunctionCode, Result, _data);
      }
      catch (Exception ex)
      {
        Console.WriteLine("Host: answer {0} failed: {1}", _name, ex.Message);
      }
      finally
      {
        if (_marshalled)
          Marshal.DestroyStructure(_data, _struct.GetType());
        if (_data != IntPtr.Zero)
          Marshal.FreeHGlobal(_data);
      }
    }

    /// <summary>
    /// LCD_PLAYER_GIFTS from the lines "GIFT = current|Id|type|stock|points|credits|image|name|desc"
    /// (or next|…).
    /// </summary>
    private Object Gifts()
    {
      Object _gifts = Struct("LCD_PLAYER_GIFTS");
      Dictionary<String, List<Object>> _lists = new Dictionary<String, List<Object>> { { "current", new List<Object>() }, { "next", new List<Object>() } };

      foreach (String _line in Answers("GIFT"))
      {
        String[] _fields = Fields(_line, 9, _lists);
        _lists[_fields[0]].Add(Item("LCD_GIFT_ITEM", GIFT_FIELDS, _fields, 1));
      }
      foreach (KeyValuePair<String, List<Object>> _list in _lists)
        SetList(_gifts, _list.Key, _list.Value);
      return _gifts;
    }

    /// <summary>
    /// LCD_PLAYER_PROMOTIONS from the lines "PROMOTION = applicable|Id|credit type|reward|image|name|description"
    /// and "PROMOTION = current|Id|image|name|description" (or future|…, next|…).
    /// </summary>
    private Object Promotions()
    {
      Object _promotions = Struct("LCD_PLAYER_PROMOTIONS");
      Dictionary<String, List<Object>> _lists = new Dictionary<String, List<Object>>
      {
        { "applicable", new List<Object>() }, { "current", new List<Object>() }, { "future", new List<Object>() }, { "next", new List<Object>() },
      };

      foreach (String _line in Answers("PROMOTION"))
      {
        String[] _fields = Fields(_line, 5, _lists);
        if (_fields[0] != "applicable")
        {
          _lists[_fields[0]].Add(Item("LCD_PROMO_ITEM", PROMO_FIELDS, _fields, 1));
          continue;
        }
        _fields = Fields(_line, 7, _lists);
        Object _applicable = Item("LCD_PROMO_ITEM_APPLICABLE", new String[] { "promo_credit_type", "current_reward" }, _fields, 2);
        Set(_applicable, "promo_data", Item("LCD_PROMO_ITEM", PROMO_FIELDS, new String[] { _fields[1], _fields[4], _fields[5], _fields[6] }, 0));
        _lists["applicable"].Add(_applicable);
      }
      foreach (KeyValuePair<String, List<Object>> _list in _lists)
        SetList(_promotions, _list.Key, _list.Value);
      return _promotions;
    }

    /// <summary>
    /// LCD_PLAYER_REQUEST_BALANCE from "total=… redeemable=… promo_redeemable=…
    /// promo_not_redeemable=… reserved=… points=… account=…" (amounts in cents).
    /// </summary>
    private Object Balance(String Data)
    {
      Object _answer = Struct("LCD_PLAYER_REQUEST_BALANCE");
      Object _balance = Struct("LCD_BALANCE");
      Object _session = Struct("LCD_GAME_GATEWAY_SESSION");

      foreach (String _pair in Data.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
      {
        String[] _name_value = _pair.Split(new char[] { '=' }, 2);
        if (_name_value.Length < 2)
          throw new ArgumentException("not name=value: " + _pair);
        switch (_name_value[0])
        {
          case "points": Set(_answer, "total_points", _name_value[1]); break;
          case "account": Set(_session, "Account_Id", _name_value[1]); break;
          case "reserved": Set(_balance, "redeemable_reserved_cents", _name_value[1]); break;
          default: Set(_balance, _name_value[0] + "_cents", _name_value[1]); break;
        }
      }
      Set(_answer, "balance", _balance);
      Set(_answer, "game_gateway_session", _session);
      return _answer;
    }

    #endregion

    #region Structs by reflection

    /// <summary>
    /// The '|' fields of a list line; the first names one of Lists.
    /// </summary>
    private static String[] Fields(String Line, Int32 Count, Dictionary<String, List<Object>> Lists)
    {
      String[] _fields = Line.Split('|');

      _fields[0] = _fields[0].Trim().ToLowerInvariant();
      if (_fields.Length < Count || !Lists.ContainsKey(_fields[0]))
        throw new ArgumentException(String.Format("{0} fields, the first one of {1}, wanted: {2}", Count, String.Join(", ", Lists.Keys), Line));
      return _fields;
    }

    private Object Struct(String Name)
    {
      return Activator.CreateInstance(DisplayType("LCD_Display." + Name));
    }

    /// <summary>
    /// A boxed struct of type Name whose fields Names take Values[From…].
    /// </summary>
    private Object Item(String Name, String[] Names, String[] Values, Int32 From)
    {
      Object _item = Struct(Name);

      for (Int32 _i = 0; _i < Names.Length; _i++)
        Set(_item, Names[_i], Values[From + _i]);
      return _item;
    }

    /// <summary>
    /// A field of the boxed struct Target; a string value is converted to the field's type.
    /// </summary>
    private static void Set(Object Target, String Field, Object Value)
    {
      FieldInfo _field = Target.GetType().GetField(Field);

      if (_field == null)
        throw new ArgumentException(String.Format("{0} has no field {1}", Target.GetType().Name, Field));
      String _text = Value as String;
      if (_text != null && _field.FieldType != typeof(String))
        Value = _field.FieldType.IsEnum ? Enum.Parse(_field.FieldType, _text.Trim(), true) : Convert.ChangeType(_text.Trim(), _field.FieldType, CultureInfo.InvariantCulture);
      _field.SetValue(Target, Value);
    }

    /// <summary>
    /// The array List of Target, of the fixed length its MarshalAs gives, holding Items, and its
    /// count num_List.
    /// </summary>
    private static void SetList(Object Target, String List, List<Object> Items)
    {
      FieldInfo _field = Target.GetType().GetField(List);
      MarshalAsAttribute _marshal = (MarshalAsAttribute)Attribute.GetCustomAttribute(_field, typeof(MarshalAsAttribute));
      Array _array = Array.CreateInstance(_field.FieldType.GetElementType(), _marshal.SizeConst);
      Int32 _count = Math.Min(Items.Count, _array.Length);

      for (Int32 _i = 0; _i < _count; _i++)
        _array.SetValue(Items[_i], _i);
      _field.SetValue(Target, _array);
      Set(Target, "num_" + List, _count.ToString());
    }

    #endregion
  }
}
