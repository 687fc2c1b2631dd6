// Stands in for the terminal's host: the process that loads the display through the LCD_Store library
// (LCD_StoreManager.Model(5)), hands it the key, formatter and request handlers, answers its
// requests from host-data.txt and sends it the events typed on standard input. It does the host's
// part and no more.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

using LCD_Display;

namespace Host
{
  public static class Program
  {
    private const String HELP =
      "event NAME [parameters]        MsgInterface(code of LCD_EVENT NAME, parameters)\n" +
      "card NAME                      event CARD_INSERTED PLAYER|NAME|1|0\n" +
      "out                            event CARD_EXTRACTED\n" +
      "answer REQUEST RESULT [data]   ProtocolResponse as host-data.txt would send it\n" +
      "                               (REQUEST: TYPE_ACCOUNT_RESPONSE or TYPE_REQUEST name)\n" +
      "help                           this list (stubs/Host/README.md gives the events)\n" +
      "quit                           end";

    // The display calls these through function pointers: the static fields keep them alive.
    private static readonly KeyPressed m_key_pressed = OnKeyPressed;
    private static readonly FormatNumberToString m_format_number = OnFormatNumber;
    private static readonly ProtocolRequest m_protocol_request = OnProtocolRequest;
    private static readonly Object m_format_lock = new Object();
    private static IntPtr m_formatted = IntPtr.Zero;
    private static ILCD m_lcd;
    private static HostData m_data;

    public static Int32 Main(String[] Args)
    {
      Int32 _port = 1;

      if (Args.Length > 0 && !Int32.TryParse(Args[0], out _port))
      {
        Console.Error.WriteLine("Host: usage: Host.exe [port]");
        return 1;
      }
      m_lcd = new LCD_StoreManager().Model(5);
      if (m_lcd == null)
      {
        Console.Error.WriteLine("Host: LCD_StoreManager.Model(5) returned null: no usable ./LCD_Display.dll in {0}", Environment.CurrentDirectory);
        return 1;
      }
      m_data = new HostData(m_lcd, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "host-data.txt"));

      // The handlers go in before Init: the display sends a request while it starts.
      m_lcd.SetKeyPressedHandler(Marshal.GetFunctionPointerForDelegate(m_key_pressed));
      m_lcd.FormatNumberToStringHandler(Marshal.GetFunctionPointerForDelegate(m_format_number));
      m_lcd.ProtocolRequestHandler(Marshal.GetFunctionPointerForDelegate(m_protocol_request));
      m_lcd.Init(_port);
      Console.WriteLine("Host: display started on port {0}; help lists the commands", _port);

      String _line;
      while ((_line = Console.ReadLine()) != null)
      {
        if (!Command(_line.Trim()))
          break;
      }
      CloseDisplay();
      return 0;
    }

    /// <summary>
    /// ILCD has no shutdown: the host closes the display's forms on their UI thread, the main form
    /// (opened first) last, so that its message loop ends and nothing is left to the process's exit.
    /// </summary>
    private static void CloseDisplay()
    {
      List<Form> _forms = new List<Form>();

      foreach (Form _form in Application.OpenForms)
        _forms.Insert(0, _form);
      foreach (Form _form in _forms)
      {
        if (!_form.IsDisposed)
          _form.Invoke(new MethodInvoker(_form.Close));
      }
    }

    /// <summary>
    /// One typed command; false for quit.
    /// </summary>
    private static Boolean Command(String Line)
    {
      String[] _words = Line.Split(new char[] { ' ' }, 2);
      String _rest = _words.Length > 1 ? _words[1].Trim() : String.Empty;

      try
      {
        switch (_words[0].ToLowerInvariant())
        {
          case "":
            break;
          case "quit":
            return false;
          case "help":
            Console.WriteLine(HELP);
            break;
          case "event":
            String[] _event = _rest.Split(new char[] { ' ' }, 2);
            Event(_event[0], _event.Length > 1 ? _event[1] : String.Empty);
            break;
          case "card":
            Event("CARD_INSERTED", "PLAYER|" + _rest + "|1|0");
            break;
          case "out":
            Event("CARD_EXTRACTED", String.Empty);
            break;
          case "answer":
            String[] _answer = _rest.Split(new char[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (_answer.Length < 2)
              throw new ArgumentException("usage: answer REQUEST RESULT [data]");
            m_data.Send(m_data.FunctionCode(_answer[0]), m_data.Code("TYPE_PROTOCOL_RESPONSE", _answer[1]), _answer.Length > 2 ? _answer[2] : String.Empty);
            break;
          default:
            Console.WriteLine("Host: unknown command '{0}'; help lists the commands", _words[0]);
            break;
        }
      }
      catch (Exception ex)
      {
        Console.WriteLine("Host: '{0}' failed: {1}", Line, ex.Message);
      }
      return true;
    }

    private static void Event(String Name, String Parameters)
    {
      Int32 _code = m_data.Code("LCD_EVENT", Name);
      Boolean _result = m_lcd.MsgInterface(_code, Parameters);

      Console.WriteLine("event {0} [{1}] -> {2}", m_data.Name("LCD_EVENT", _code), Parameters, _result);
    }

    #region Handlers called by the display

    private static void OnKeyPressed(Int32 Key)
    {
      Console.WriteLine("key {0}", Key);
    }

    /// <summary>
    /// The text stays in memory the host owns until the next call.
    /// </summary>
    private static IntPtr OnFormatNumber(UInt64 Amount, Boolean ShowCurrencySymbol, Boolean ShowDecimals, Boolean AmountIsInCents)
    {
      Decimal _amount = AmountIsInCents ? Amount / 100m : Amount;
      String _text = (ShowCurrencySymbol ? "$" : String.Empty)
        + (ShowDecimals ? _amount : Math.Truncate(_amount)).ToString(ShowDecimals ? "N2" : "N0", CultureInfo.InvariantCulture);

      lock (m_format_lock)
      {
        if (m_formatted != IntPtr.Zero)
          Marshal.FreeHGlobal(m_formatted);
        m_formatted = Marshal.StringToHGlobalAnsi(_text);
        return m_formatted;
      }
    }

    /// <summary>
    /// Prints the request and, when host-data.txt has answers for it, sends them after 300 ms from a
    /// thread of its own, as a real host does (the display queues a "please wait" right after).
    /// </summary>
    private static void OnProtocolRequest(Int32 Request, String Parameters)
    {
      String _name = m_data.Name("TYPE_REQUEST", Request);
      List<String> _answers = m_data.Answers(_name);

      Console.WriteLine("request {0} [{1}]", _name, Parameters);
      if (_answers.Count == 0)
        return;
      Thread _thread = new Thread(() =>
      {
        Thread.Sleep(300);
        foreach (String _answer in _answers)
          m_data.Answer(_name, _answer, Parameters);
      });
      _thread.IsBackground = true;
      _thread.Start();
    }

    #endregion
  }
}
