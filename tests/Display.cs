using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using LCD.Types;
using LCD_Display;

/// <summary>
/// One display per test run, started as the host starts it: LCD_StoreManager.Model(5) from the
/// folder that holds LCD_Display.dll, the handlers set from delegates, then Init.
/// </summary>
internal static class Display
{
  private static ILCD s_lcd;
  private static KeyPressed s_key;
  private static ProtocolRequest s_request;
  private static FormatNumberToString s_format;
  private static IntPtr s_formatted = IntPtr.Zero;

  /// <summary>"NAME|parameters" of every request the display sent.</summary>
  public static readonly List<string> Requests = new List<string>();
  public static readonly List<int> Keys = new List<int>();
  public static string[] StartRequests;
  public static TYPE_BODY StartBody;

  public static LCD_Display.LCD Lcd { get { if (s_lcd == null) Start(); return (LCD_Display.LCD)s_lcd; } }
  public static frm_main Form { get { return Lcd.MainForm; } }

  private static readonly object s_start = new object();

  public static void Start()
  {
    lock (s_start)
    {
      if (s_lcd != null)
        return;
      Directory.SetCurrentDirectory(Path.GetDirectoryName(typeof(LCD_Display.LCD).Assembly.Location));
      s_lcd = new LCD_StoreManager().Model(5);
      s_key = key => { lock (Keys) Keys.Add(key); };
      s_request = (request, parameters) => { lock (Requests) Requests.Add((TYPE_REQUEST)request + "|" + parameters); };
      s_format = (amount, symbol, decimals, cents) =>
      {
        if (s_formatted != IntPtr.Zero)
          Marshal.FreeHGlobal(s_formatted);
        double value = cents ? amount / 100.0 : amount;
        s_formatted = Marshal.StringToHGlobalAnsi((symbol ? "$" : "") + value.ToString(decimals ? "0.00" : "0"));
        return s_formatted;
      };
      s_lcd.SetKeyPressedHandler(Marshal.GetFunctionPointerForDelegate(s_key));
      s_lcd.ProtocolRequestHandler(Marshal.GetFunctionPointerForDelegate(s_request));
      s_lcd.FormatNumberToStringHandler(Marshal.GetFunctionPointerForDelegate(s_format));
      s_lcd.Init(1);
      StartBody = Ui(() => Form.CurrentBody);
      lock (Requests) StartRequests = Requests.ToArray();
      // Messages are dropped until the loading panel goes, about 5 s after the start.
      WaitFor(() => Form.ControlsLoaded, 15000);
    }
  }

  public static bool Event(LCD_EVENT Event, string Parameters)
  {
    return Lcd.MsgInterface((int)Event, Parameters);
  }

  /// <summary>Runs Action on the form's UI thread.</summary>
  public static void Ui(Action Action)
  {
    Form.Invoke(Action);
  }

  public static T Ui<T>(Func<T> Read)
  {
    T value = default(T);
    Form.Invoke((Action)(() => value = Read()));
    return value;
  }

  public static bool WaitFor(Func<bool> Condition, int Milliseconds = 8000)
  {
    DateTime end = DateTime.Now.AddMilliseconds(Milliseconds);
    while (DateTime.Now < end)
    {
      if (Ui(Condition))
        return true;
      Thread.Sleep(100);
    }
    return Ui(Condition);
  }

  /// <summary>The child control of that name.</summary>
  public static System.Windows.Forms.Control Find(System.Windows.Forms.Control Parent, string Name)
  {
    return Ui(() => Parent.Controls.Find(Name, true)[0]);
  }

  /// <summary>A tap on the uc_button of that name, as its Click runs it.</summary>
  public static void Tap(System.Windows.Forms.Control Parent, string Name)
  {
    LCD_Display.Controls.uc_button button = (LCD_Display.Controls.uc_button)Find(Parent, Name);
    Ui(() => button.uc_button_Click(button, EventArgs.Empty));
  }

  public static bool Sent(string Request)
  {
    lock (Requests)
      return Requests.Exists(r => r.StartsWith(Request));
  }

  /// <summary>Back to the idle screen with no card, no message and no requests recorded.</summary>
  public static void Reset()
  {
    Start();
    Event(LCD_EVENT.CARD_EXTRACTED, "");
    Ui(() =>
    {
      Form.IsTerminalReserved = false;
      Form.MessageQueue.Clear();
      Form.CloseMessage();
      Form.TypeCardMode = TYPE_CARD.PLAYER;
      Form.BindContainer(TYPE_BODY.VOID);
    });
    lock (Requests) Requests.Clear();
  }
}
