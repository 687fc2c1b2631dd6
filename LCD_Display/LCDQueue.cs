/*
 * Carries display messages from producers to a consumer that waits for them. LCD_Queue is a Queue
 * of LCD_Message whose Enqueue also signals an AutoResetEvent, and WaitDataQueued blocks on that
 * event up to a timeout. The convenience Enqueue overloads log the request at development level,
 * then build an LCD_Message. Each LCD_Message takes a number from a shared static counter, clamps
 * its minimum display time to its maximum, and, for NLS messages, replaces its text with a
 * resource lookup while keeping the identifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using LCD.Types;

namespace LCD_Display
{
  /// <summary>
  /// Queue of LCD messages plus a wake-up event for a consumer waiting on WaitDataQueued.
  /// </summary>
  internal class LCD_Queue:Queue<LCD_Message>
  {
    public LCD_Queue()
      : base()
    {
    }

    /// <summary>
    /// Hides the base Enqueue so every item added through this type sets the event; adding through
    /// a Queue&lt;LCD_Message&gt; reference would skip the signal.
    /// </summary>
    new public void Enqueue(LCD_Message M)
    {
      base.Enqueue(M);
      m_event.Set();
    }

    /// <summary>
    /// Returns true when the event was signalled within Timeout milliseconds. The event resets
    /// itself after one successful wait, so several Enqueue calls before a wait wake it only once.
    /// </summary>
    public Boolean WaitDataQueued(int Timeout)
    {
      return m_event.WaitOne(Timeout);
    }

    /// <summary>
    /// Created signalled, so the first WaitDataQueued returns true immediately even if nothing has
    /// been queued.
    /// </summary>
    AutoResetEvent m_event = new AutoResetEvent(true);
    /// <summary>
    /// Uses IdNLS both as the resource identifier and as the default identifier.
    /// </summary>
    public void Enqueue(MESSAGE_SOURCE Source, TYPE_LCD_MESSAGE Type, String IdNLS)
    {
      Log.Add(TYPE_LCD_MESSAGE.TYPE_DEVELOPMENT, String.Format("Source[{0}], Type[{1}], IdNLS[{2}]", Source.ToString(), Type.ToString(), IdNLS));
      Enqueue(new LCD_Message(Source, Type, IdNLS, IdNLS));
    }

    public void Enqueue(MESSAGE_SOURCE Source, TYPE_LCD_MESSAGE Type, String IdNLS, String DefaultIdNLS)
    {
      Log.Add(TYPE_LCD_MESSAGE.TYPE_DEVELOPMENT, String.Format("Source[{0}], Type[{1}], IdNLS[{2}]", Source.ToString(), Type.ToString(), IdNLS));
      Enqueue(new LCD_Message(Source, Type, IdNLS, DefaultIdNLS));
    }

    /// <summary>
    /// Plain-text message: this LCD_Message constructor uses MaxTime as both minimum and maximum
    /// display time.
    /// </summary>
    public void Enqueue(TYPE_LCD_MESSAGE Type, String Message, Int32 MaxTime)
    {
      Log.Add(TYPE_LCD_MESSAGE.TYPE_DEVELOPMENT, String.Format("Type[{0}], Message[{1}], MaxTime[{2}]", Type.ToString(), Message, MaxTime.ToString()));
      Enqueue(new LCD_Message(Type, Message, MaxTime));
    }
  } // LCD_Queue

  /// <summary>
  /// One display request: source, type, priority, text and minimum and maximum display times, with
  /// an optional resource identifier.
  /// </summary>
  public class LCD_Message
  {
    /// <summary>
    /// Shared across all messages; starts below zero so NewTransaction can detect the first use.
    /// </summary>
    private static int m_transaction_counter = int.MinValue;

    private Int32 m_trans;
    private MESSAGE_SOURCE m_source;
    private TYPE_LCD_MESSAGE m_type;
    private TYPE_MESSAGE_PRIORITY m_priority;
    private String m_text;
    private String m_default_text;
    private Int32 m_min_time;
    private Int32 m_max_time;
    private Boolean m_is_nls;
    private String m_nls;

    public Int32 Transaction
    {
      get { return m_trans; }
    }
    public TYPE_LCD_MESSAGE Type
    {
      get { return m_type; }
      set { m_type = value; }
    }
    public MESSAGE_SOURCE Source
    {
      get { return m_source; }
      set { m_source = value; }
    }
    public TYPE_MESSAGE_PRIORITY Priority
    {
      get { return m_priority; }
      set { m_priority = value; }
    }
    public String Text
    {
      get { return m_text; }
      set { m_text = value; }
    }
    public Int32 MaxTime
    {
      get { return m_max_time; }
      set { m_max_time = value; }
    }
    public Int32 MinTime
    {
      get { return m_min_time; }
      set { m_min_time = value; }
    }
    public Boolean IsNLS
    {
      get { return m_is_nls; }
      set { m_is_nls = value; }
    }
    public String NLS
    {
      get { return m_nls; }
      set { m_nls = value; }
    }

    /// <summary>
    /// Plain text from the SAS host with default times; IsNLS false, so Message is shown as given.
    /// </summary>
    public LCD_Message(TYPE_LCD_MESSAGE TypeMessage, String Message)
    {
      Init(MESSAGE_SOURCE.SAS_HOST, TypeMessage, Message, String.Empty, TYPE_MESSAGE_PRIORITY.NONE, Constants.DEFAULT_MINTIME_SHOWING_MESSAGE, GetDefaultMaxTimeValue(TypeMessage), false);
    }

    public LCD_Message(TYPE_LCD_MESSAGE TypeMessage, String Message, Int32 MaxTime)
    {
      Init(MESSAGE_SOURCE.SAS_HOST, TypeMessage, Message, String.Empty, TYPE_MESSAGE_PRIORITY.NONE, MaxTime, MaxTime, false);
    }

    public LCD_Message(MESSAGE_SOURCE Source, TYPE_LCD_MESSAGE TypeMessage, String IdNLS)
    {
      Init(Source, TypeMessage, IdNLS, String.Empty, TYPE_MESSAGE_PRIORITY.NONE, Constants.DEFAULT_MINTIME_SHOWING_MESSAGE, GetDefaultMaxTimeValue(TypeMessage), true);
    }

    public LCD_Message(MESSAGE_SOURCE Source, TYPE_LCD_MESSAGE TypeMessage, String IdNLS, String DefaultIdNLS)
    {
      Init(Source, TypeMessage, IdNLS, DefaultIdNLS, TYPE_MESSAGE_PRIORITY.NONE, Constants.DEFAULT_MINTIME_SHOWING_MESSAGE, GetDefaultMaxTimeValue(TypeMessage), true);
    }

    public LCD_Message(TYPE_LCD_MESSAGE TypeMessage, String IdNLS, TYPE_MESSAGE_PRIORITY Priority)
    {
      Init(Source, TypeMessage, IdNLS, String.Empty, Priority, Constants.DEFAULT_MINTIME_SHOWING_MESSAGE, GetDefaultMaxTimeValue(TypeMessage), true);
    }

    public LCD_Message(TYPE_LCD_MESSAGE TypeMessage, String IdNLS, String DefaultIdNLS, TYPE_MESSAGE_PRIORITY Priority)
    {
      Init(Source, TypeMessage, IdNLS, DefaultIdNLS, Priority, Constants.DEFAULT_MINTIME_SHOWING_MESSAGE, GetDefaultMaxTimeValue(TypeMessage), true);
    }

    public LCD_Message(MESSAGE_SOURCE Source, TYPE_LCD_MESSAGE TypeMessage, String IdNLS, Int32 MaxTime)
    {
      Init(Source, TypeMessage, IdNLS, String.Empty, TYPE_MESSAGE_PRIORITY.NONE, Constants.DEFAULT_MINTIME_SHOWING_MESSAGE, MaxTime, true);
    }

    public LCD_Message(MESSAGE_SOURCE Source, TYPE_LCD_MESSAGE TypeMessage, String IdNLS, String DefaultIdNLS, Int32 MaxTime)
    {
      Init(Source, TypeMessage, IdNLS, DefaultIdNLS, TYPE_MESSAGE_PRIORITY.NONE, Constants.DEFAULT_MINTIME_SHOWING_MESSAGE, MaxTime, true);
    }

    /// <summary>
    /// TITO printing always gets 1000; errors get the error default, and every other type gets the
    /// general default.
    /// </summary>
    public Int32 GetDefaultMaxTimeValue(TYPE_LCD_MESSAGE TypeMessage)
    {
      if (TypeMessage == TYPE_LCD_MESSAGE.TYPE_TITO_PRINTING)
      {
        return 1000;
      }

      return TypeMessage == TYPE_LCD_MESSAGE.TYPE_ERROR ? Constants.DEFAULT_MAXTIME_ERROR_SHOWING_MESSAGE : Constants.DEFAULT_MAXTIME_SHOWING_MESSAGE;
    }

    /// <summary>
    /// First call: Math.Max(int.MinValue, 0) is 0 and the increment gives 1; later calls continue
    /// 2, 3, and so on.
    /// </summary>
    private int NewTransaction()
    {
      m_transaction_counter = Math.Max(m_transaction_counter, 0);

      m_transaction_counter++;
      
      return m_transaction_counter;
    }

    private void Init(MESSAGE_SOURCE Source, TYPE_LCD_MESSAGE TypeMessage, String Message, String DefaultIdNLS, TYPE_MESSAGE_PRIORITY Priority, Int32 MinTime, Int32 MaxTime, Boolean IsNLS)
    {
      String TranslatedMsg = String.Empty;
      m_trans = NewTransaction();

      // Keeps MinTime no greater than MaxTime, for example MinTime 5000 with MaxTime 1000 becomes
      // 1000 for both.
      if (MinTime > MaxTime)
      {
        MinTime = MaxTime;
      }

      // A TYPE_MESSAGE is treated as literal text regardless of the IsNLS argument, except the
      // insert-card message, which is still looked up.
      if ((TypeMessage == TYPE_LCD_MESSAGE.TYPE_MESSAGE) && (Message != Constants.MESSAGE_INSERT_CARD))
      {
        IsNLS = false;
      }

      m_source = Source;
      m_type = TypeMessage;
      m_priority = Priority;
      m_text = Message;
      m_default_text = DefaultIdNLS;
      m_min_time = MinTime;
      m_max_time = MaxTime;
      m_is_nls = IsNLS;

      // For NLS messages Message is an identifier: m_nls keeps it and m_text receives the
      // looked-up string.
      if (IsNLS)
      {
        // An empty DefaultIdNLS skips its lookup, leaving TranslatedMsg empty as the second
        // argument to the lookup of Message.
        if (DefaultIdNLS != String.Empty)
        {
          TranslatedMsg = Resource.GetString(DefaultIdNLS);
        }

        m_text = Resource.GetString(Message, TranslatedMsg);
        m_nls = Message;
      }
    }
  } // LCD_Message
}
