/*
 * Keeps one timestamp per TYPE_ACTIVITY and answers whether a given number of milliseconds has
 * passed since it, acting as a set of polled interval timers. IsExpired reads the stamp through
 * GetActivity, compares it with the current time and, by default, restamps it through
 * UpdateActivity, so the next check waits a full interval again. UpdateActivities resets the
 * stamps together; only the constructor path also resets BringToFront and AccountInfo. Every
 * method logs and swallows exceptions instead of throwing.
 */
using System;

namespace LCD_Display
{
  public class Activity
  {
    /// <summary>
    /// Each stamp is the time its activity was last reset; GetActivity and UpdateActivity select
    /// these fields by TYPE_ACTIVITY value.
    /// </summary>
    private DateTime m_loading_panel;
    private DateTime m_jackpot;
    private DateTime m_auto_show_hide_video;
    private DateTime m_default_language;

    /// <summary>
    /// These two are reset only when IsNew is true, so a plain UpdateActivities call leaves their
    /// intervals running.
    /// </summary>
    private DateTime m_bring_to_front;
    private DateTime m_time_account_info;
    private DateTime m_time_game_gateway;
    private DateTime m_time_browser_active;
    private DateTime m_time_waiting_message;

    public Activity()
    {
      // Passing true stamps every field, including the two kept apart from ordinary resets.
      this.UpdateActivities (true);
    }

    public void UpdateActivities()
    {
      // Ordinary reset: BringToFront and AccountInfo keep their current stamps.
      this. UpdateActivities(false);
    }

    public void UpdateActivities(Boolean IsNew)
    {
      try
      {
        m_loading_panel = System.DateTime.Now;
        m_jackpot = System.DateTime.Now;
        m_auto_show_hide_video = System.DateTime.Now;
        m_default_language = System.DateTime.Now;
        
        m_time_game_gateway = System.DateTime.Now;
        m_time_browser_active = System.DateTime.Now;
        m_time_waiting_message = System.DateTime.Now;

        if (IsNew)
        {
          // Only for first load and 'Clear' action
          m_bring_to_front = System.DateTime.Now;
          m_time_account_info = System.DateTime.Now;
        }
      }
      catch (System.Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// Restamping on expiry makes repeated polling return true at most once per interval.
    /// </summary>
    public Boolean IsExpired(TYPE_ACTIVITY Type, Int32 Time)
    {
      return IsExpired(Type, Time, true);
    }
    public Boolean IsExpired(TYPE_ACTIVITY Type, Int32 Time, Boolean UpdateActivity)
    {
      try
      {
        // Example: stamped at 10:00:00.000 with Time 5000, this is true only once now is strictly
        // later than 10:00:05.000; on expiry the stamp becomes the current time, so the next
        // interval counts from this check.
        if (GetActivity(Type).AddMilliseconds(Time) < DateTime.Now)
        {
          // Activity expired - update activity
          if (UpdateActivity)
            this.UpdateActivity(Type);

          return true;
        }
      }
      catch ( Exception ex )
      {
        Log.Add( ex );
      }

      // Activity not expired
      return false;
    }

    private DateTime GetActivity(TYPE_ACTIVITY Activity)
    {
      DateTime _return;

      // For a type with no matching case the stamp is the current time, so with a non-negative
      // Time it never reads as expired.
      _return = DateTime.Now;

      try
      {
        switch (Activity)
        {
          case TYPE_ACTIVITY.AutoShowHideVideo:
            _return = m_auto_show_hide_video;
            break;

          case TYPE_ACTIVITY.LoadingPanel:
            _return = m_loading_panel;
            break;

          case TYPE_ACTIVITY.Jackpot:
            _return = m_jackpot;
            break;

          case TYPE_ACTIVITY.DefaultLanguage:
            _return = m_default_language;
            break;

          case TYPE_ACTIVITY.BringToFront:
            _return = m_bring_to_front;
            break;

          case TYPE_ACTIVITY.AccountInfo:
            _return = m_time_account_info;
            break;

          case TYPE_ACTIVITY.GameGateway:
            _return = m_time_game_gateway;
            break;

          case TYPE_ACTIVITY.BrowserActive:
            _return = m_time_browser_active;
            break;

          default:
            // Unknown types are logged as information and fall through to the current-time
            // fallback.
            Log.Add(global::LCD.Types.TYPE_LCD_MESSAGE.Information, "Type activity not defined in 'GetActivity()': '" + Activity.ToString() + "'");
            break;
        }
      }
      catch ( Exception ex )
      {
        Log.Add(ex);
      }

      return _return;
    }

    private void UpdateActivity(TYPE_ACTIVITY Activity)
    {
      try
      {
        // Always stamps with the current time; the overload below takes any time.
        UpdateActivity(Activity, DateTime.Now);
      }
      catch ( Exception ex )
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// A caller can set any stamp here, for example a time far enough in the past to make the next
    /// IsExpired call return true.
    /// </summary>
    internal void UpdateActivity(TYPE_ACTIVITY Activity, DateTime Datetime)
    {
      try
      {
        switch (Activity)
        {
          case TYPE_ACTIVITY.AutoShowHideVideo:
            m_auto_show_hide_video = Datetime;
            break;

          case TYPE_ACTIVITY.LoadingPanel:
            m_loading_panel = Datetime;
            break;

          case TYPE_ACTIVITY.Jackpot:
            m_jackpot = Datetime;
            break;

          case TYPE_ACTIVITY.DefaultLanguage:
            m_default_language = Datetime;
            break;

          case TYPE_ACTIVITY.BringToFront:
            m_bring_to_front = Datetime;
            break;

          case TYPE_ACTIVITY.AccountInfo:
            m_time_account_info = Datetime;
            break;
          
          case TYPE_ACTIVITY.GameGateway:
            m_time_game_gateway = Datetime;
            break;

          case TYPE_ACTIVITY.BrowserActive:
            m_time_browser_active = Datetime;
            break;

          default:
            // Unknown types are logged and no field changes.
            Log.Add(global::LCD.Types.TYPE_LCD_MESSAGE.Information, "Type activity not defined in 'UpdateActivity()': '" + Activity.ToString() + "'");
            break;
        }
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }
  }
}
