/*
 * Holds a player's gift data: the full LCD_PLAYER_GIFTS result, three lists built from it, and
 * flags a caller sets around fetching it. Setting AllLists clears the three lists, so they stay
 * null until they are assigned again from the new data.
 */
using System;
using System.Collections.Generic;

namespace LCD_Display.Common
{
  public class Gifts
  {
    private Boolean m_response_pending;
    private Boolean m_request_in_progress;

    private LCD_PLAYER_GIFTS m_all_lists;
    private List<LCD_ITEM> m_current_gifts_list;
    private List<LCD_ITEM> m_next_gifts_list;
    private List<LCD_ITEM> m_credits_gifts_list;

    public Boolean ResponsePending { get { return m_response_pending; } set { m_response_pending = value; } }
    public Boolean RequestInProgress { get { return m_request_in_progress; } set { m_request_in_progress = value; } }
    /// <summary>
    /// Clearing the lists before storing the new value keeps them from holding items taken from an
    /// earlier result.
    /// </summary>
    internal LCD_PLAYER_GIFTS AllLists { get { return m_all_lists; } set { m_current_gifts_list = null; m_next_gifts_list = null; m_credits_gifts_list = null; m_all_lists = value; } }
    public List<LCD_ITEM> CurrentGiftsList { get { return m_current_gifts_list; } set { m_current_gifts_list = value; } }
    public List<LCD_ITEM> NextGiftsList { get { return m_next_gifts_list; } set { m_next_gifts_list = value; } }
    public List<LCD_ITEM> CreditsGiftsList { get { return m_credits_gifts_list; } set { m_credits_gifts_list = value; } }

    public Gifts()
    {
      // Starts with a response pending, no request running and an empty LCD_PLAYER_GIFTS, with no
      // lists built.
      m_response_pending = true;
      m_request_in_progress = false;
      m_current_gifts_list = null;
      m_next_gifts_list = null;
      m_credits_gifts_list = null;
      m_all_lists = new LCD_PLAYER_GIFTS();
    }
  }
}
