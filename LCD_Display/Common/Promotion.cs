/*
 * Holds a player's promotion data: the full LCD_PLAYER_PROMOTIONS result, four lists built from it
 * (current, next, future and applicable), and flags a caller sets around fetching it. Assigning
 * AllLists resets all four lists to null, so they have to be assigned again from the new result.
 */
using System;
using System.Collections.Generic;

namespace LCD_Display.Common
{
  public class Promotion
  {
    private Boolean m_response_pending;
    private Boolean m_request_in_progress;

    private LCD_PLAYER_PROMOTIONS m_all_lists;
    private List<LCD_ITEM> m_current_promotions_list;
    private List<LCD_ITEM> m_next_promotions_list;
    private List<LCD_ITEM> m_future_promotions_list;
    private List<LCD_ITEM> m_applicable_promotions_list;

    public Boolean ResponsePending { get { return m_response_pending; } set { m_response_pending = value; } }
    public Boolean RequestInProgress { get { return m_request_in_progress; } set { m_request_in_progress = value; } }
    /// <summary>
    /// Clearing the lists before storing the new value keeps them from holding items taken from an
    /// earlier result.
    /// </summary>
    internal LCD_PLAYER_PROMOTIONS AllLists { get { return m_all_lists; } set { m_current_promotions_list = null; m_next_promotions_list = null; m_future_promotions_list = null; m_applicable_promotions_list = null; m_all_lists = value; } }
    public List<LCD_ITEM> CurrentPromotionsList { get { return m_current_promotions_list; } set { m_current_promotions_list = value; } }
    public List<LCD_ITEM> NextPromotionsList { get { return m_next_promotions_list; } set { m_next_promotions_list = value; } }
    public List<LCD_ITEM> FuturePromotionsList { get { return m_future_promotions_list; } set { m_future_promotions_list = value; } }
    public List<LCD_ITEM> ApplicablePromotionsList { get { return m_applicable_promotions_list; } set { m_applicable_promotions_list = value; } }

    public Promotion()
    {
      // Starts with a response pending and RequestInProgress at its default false, with an empty
      // LCD_PLAYER_PROMOTIONS and no lists built.
      m_response_pending = true;
      m_current_promotions_list = null;
      m_next_promotions_list = null;
      m_future_promotions_list = null;
      m_applicable_promotions_list = null;
      m_all_lists = new LCD_PLAYER_PROMOTIONS();
    }
  }
}
