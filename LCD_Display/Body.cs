/*
 * Holds one instance of each LCD screen user control and hands them out by screen type. The
 * constructor builds every control once, so each GetBody call for a given TYPE_BODY returns the
 * same instance for as long as this Body lives. GetBody maps the type to its control and, when a
 * control exists, passes it to SetValues, which stamps the type on it and can hide it. SetValues
 * runs on the control's UI thread: from another thread it queues itself through BeginInvoke and
 * returns at once, so GetBody's caller may get the control before Type and Visible have changed.
 */
using System;
using System.Windows.Forms;

using LCD_Display.Controls;


namespace LCD_Display
{
  #region  Bodys declaration

  /// <summary>
  /// Registry of the screen controls, keyed by TYPE_BODY through GetBody.
  /// </summary>
  public class Body
  {
    
    #region Attributes
    /// <summary>
    /// One field per screen; each is assigned once in the constructor and may be replaced through
    /// its property setter.
    /// </summary>
    private uc_void                      m_void;
    private uc_login                    m_login;
    private uc_account_menu        m_account_menu;
    private uc_account_info           m_account_info;
    private uc_interactive_message  m_interactive_message;
    private uc_reserved_menu       m_reserved_menu;
    private uc_reserved_transfer   m_reserved_transfer;
    private uc_raffles                          m_raffles;
    private uc_promotion_menu      m_promotion_menu;
    private uc_promotion_list         m_promotion_list;
    private uc_promotion_detail      m_promotion_detail;
    private uc_jackpot                       m_jackpot;
    private uc_gift_menu              m_gift_menu;
    private uc_gift_list                  m_gift_list;
    private uc_gift_detail               m_gift_detail;
    private uc_operator                     m_operator;
    private uc_status                          m_status;
    private uc_log_viewer               m_log_viewer;
    private uc_keyboard                    m_keyboard;
    private uc_configuration            m_configuration;
    private uc_main                            m_main;
    private uc_credit_transfer          m_credit_transfer;
    private uc_terminal_reserve               m_terminal_reserve;
    private uc_mobibank                       m_mobibank;
    #endregion

    #region Properties
    internal uc_void Void
    {
      get { return m_void; }
      set { m_void = value; }
    }
    internal uc_main Main
    {
      get { return m_main; }
      set { m_main = value; }
    }
    internal uc_login Login
    {
      get { return m_login; }
      set { m_login = value; }
    }
    internal uc_account_menu AccountMenu
    {
      get { return m_account_menu; }
      set { m_account_menu = value; }
    }
    internal uc_interactive_message InteractiveMessage
    {
      get { return m_interactive_message; }
      set { m_interactive_message = value; }
    }
    internal uc_reserved_menu ReservedMenu
    {
      get { return m_reserved_menu; }
      set { m_reserved_menu = value; }
    }
    internal uc_reserved_transfer ReservedTransfer
    {
      get { return m_reserved_transfer; }
      set { m_reserved_transfer = value; }
    }
    internal uc_account_info AccountInfo
    {
      get { return m_account_info; }
      set { m_account_info = value; }
    }
    internal uc_raffles Raffles
    {
        get { return m_raffles; }
        set { m_raffles = value; }
    }
    internal uc_promotion_menu PromotionMenu
    {
        get { return m_promotion_menu; }
        set { m_promotion_menu = value; }
    }
    internal uc_promotion_list PromotionList
    {
      get { return m_promotion_list; }
      set { m_promotion_list = value; }
    }
    internal uc_promotion_detail PromotionDetail
    {
        get { return m_promotion_detail; }
        set { m_promotion_detail = value; }
    }
    internal uc_jackpot Jackpot
    {
        get { return m_jackpot; }
        set { m_jackpot = value; }
    }
    internal uc_gift_menu GiftMenu
    {
        get { return m_gift_menu; }
        set { m_gift_menu = value; }
    }
    internal uc_credit_transfer CreditTransfer
    {
        get { return m_credit_transfer; }
        set { m_credit_transfer = value; }
    }
    internal uc_gift_list GiftList
    {
        get { return m_gift_list; }
        set { m_gift_list = value; }
    }
    internal uc_gift_detail GiftDetail
    {
        get { return m_gift_detail; }
        set { m_gift_detail = value; }
    }
    internal uc_operator Operator
    {
        get { return m_operator; }
        set { m_operator = value; }
    }
    internal uc_status Status
    {
      get { return m_status; }
      set { m_status = value; }
    }
    internal uc_log_viewer LogViewer
    {
        get { return m_log_viewer; }
        set { m_log_viewer = value; }
    }
    internal uc_keyboard Keyboard
    {
      get { return m_keyboard; }
      set { m_keyboard = value; }
    }
    internal uc_configuration Configuration
    {
      get { return m_configuration; }
      set { m_configuration = value; }
    }
    /// <summary>
    /// Reads and writes the same field as ReservedTransfer, so setting either property changes what
    /// both return and what GetBody gives for RESERVED_TRANSFER.
    /// </summary>
    internal uc_reserved_transfer ReserveCredit
    {
        get { return m_reserved_transfer; }
        set { m_reserved_transfer = value; }
    }
    internal uc_terminal_reserve TerminalReserve
    {
        get { return m_terminal_reserve; }
        set { m_terminal_reserve = value; }
    }
    public uc_mobibank Mobibank
    {
      get { return m_mobibank; }
      set { m_mobibank = value; }
    }
    #endregion

    #region Constructor / Destructor
    /// <summary>
    /// Creates every screen up front, so GetBody never returns null for a mapped type unless a
    /// setter later stored null.
    /// </summary>
    public Body()
    {
      Main                 = new uc_main();
      Void                 = new uc_void();
      Login                = new uc_login();
      AccountMenu          = new uc_account_menu();
      AccountInfo          = new uc_account_info();
      InteractiveMessage   = new uc_interactive_message();
      ReservedMenu         = new uc_reserved_menu();
      ReservedTransfer     = new uc_reserved_transfer();
      TerminalReserve      = new uc_terminal_reserve();
      Raffles              = new uc_raffles();
      PromotionMenu        = new uc_promotion_menu();
      PromotionList        = new uc_promotion_list();
      PromotionDetail      = new uc_promotion_detail();
      Jackpot              = new uc_jackpot();
      GiftMenu             = new uc_gift_menu();
      GiftList             = new uc_gift_list();
      GiftDetail           = new uc_gift_detail();
      Operator             = new uc_operator();
      Status               = new uc_status();
      LogViewer            = new uc_log_viewer();
      Keyboard             = new uc_keyboard();
      Configuration        = new uc_configuration();
      CreditTransfer       = new uc_credit_transfer();
      Mobibank             = new uc_mobibank();

      // Only the keyboard is set to fill its parent container; the other controls keep their
      // default docking.
      Keyboard.Dock        = DockStyle.Fill;
    }
    #endregion

    #region Public Methods
    /// <summary>
    /// Same as GetBody(Type, true): the control returned is also queued to be hidden.
    /// </summary>
    public uc_body GetBody(TYPE_BODY Type)
    {
      return GetBody(Type, true);
    }
    /// <summary>
    /// Returns the control for Type, or null for VIDEO, BROWSER, any unmapped value, or when an
    /// exception is caught and logged. When VisibilityChange is true the control is set invisible,
    /// leaving the caller to show it.
    /// </summary>
    public uc_body GetBody(TYPE_BODY Type, bool VisibilityChange)
    {
      uc_body uc_aux;

      try
      {
        // Example: TYPE_BODY.GIFTS_LIST selects the GiftList instance; TYPE_BODY.VIDEO selects
        // nothing and the method returns null without touching any control.
        switch(Type)
        {
          case TYPE_BODY.VOID:               { uc_aux = Void;                break; }
          case TYPE_BODY.LOGIN:              { uc_aux = Login;               break; }
          case TYPE_BODY.ACCOUNT_MENU:       { uc_aux = AccountMenu;         break; }
          case TYPE_BODY.INTERACTIVE_MESSAGE:{ uc_aux = InteractiveMessage;  break; }
          case TYPE_BODY.RESERVED_MENU:      { uc_aux = ReservedMenu;        break; }
          case TYPE_BODY.RESERVED_TRANSFER:  { uc_aux = ReservedTransfer;    break; }
          case TYPE_BODY.ACCOUNT_INFO:       { uc_aux = AccountInfo;         break; }
          case TYPE_BODY.RAFFLES:            { uc_aux = Raffles;             break; }
          case TYPE_BODY.PROMOTION_MENU:     { uc_aux = PromotionMenu;       break; }
          case TYPE_BODY.PROMOTIONS_LIST:    { uc_aux = PromotionList;       break; }
          case TYPE_BODY.PROMOTION_DETAIL:   { uc_aux = PromotionDetail;     break; }
          case TYPE_BODY.JACKPOTS:           { uc_aux = Jackpot;             break; }
          case TYPE_BODY.GIFT_MENU:          { uc_aux = GiftMenu;            break; }
          case TYPE_BODY.GIFTS_LIST:         { uc_aux = GiftList;            break; }
          case TYPE_BODY.GIFT_DETAIL:        { uc_aux = GiftDetail;          break; }
          case TYPE_BODY.OPERATOR:           { uc_aux = Operator;            break; }
          case TYPE_BODY.STATUS:             { uc_aux = Status;              break; }
          case TYPE_BODY.LOG_VIEWER:         { uc_aux = LogViewer;           break; }
          case TYPE_BODY.KEYBOARD:           { uc_aux = Keyboard;            break; }
          case TYPE_BODY.CONFIGURATION:      { uc_aux = Configuration;       break; }
          case TYPE_BODY.MAIN:               { uc_aux = Main;                break; }
          case TYPE_BODY.CREDIT_TRANSFER:    { uc_aux = CreditTransfer;      break; }
          // VIDEO and BROWSER have no control in this registry, so they fall through to a null
          // result just like the default case.
          case TYPE_BODY.VIDEO:              { uc_aux = null;                break; }
          case TYPE_BODY.BROWSER:            { uc_aux = null;                break; }
          case TYPE_BODY.TERMINAL_RESERVE:   { uc_aux = TerminalReserve ;    break; }
          case TYPE_BODY.MOBI_BANK:          { uc_aux = Mobibank;            break; }
          default:                           { uc_aux = null;                break; }
        }

        // The null check keeps SetValues from being called with no control, since it reads
        // InvokeRequired on its argument.
        if (uc_aux != null)
        {
          SetValues(uc_aux, Type, VisibilityChange);
        }
        return uc_aux;
      }
      catch (System.Exception Ex)
      {
        // The exception is logged and swallowed; execution drops to the final return, so callers
        // see null rather than an exception.
        Log.Add(Ex);
      }
      return null;
    } // GetBody
    #endregion

    #region Private Methods
    /// <summary>
    /// Stamps the requested screen type on the control and, if asked, hides it.
    /// </summary>
    private void SetValues(uc_body UcBody, TYPE_BODY Type, bool VisibilityChange)
    {
        // Off the UI thread the method re-queues itself on the control's thread and returns, so
        // the changes happen asynchronously after GetBody has already returned.
        if (UcBody.InvokeRequired)
        {
            UcBody.BeginInvoke(new MethodInvoker(delegate() 
            {
                SetValues(UcBody, Type, VisibilityChange); 
            }));
            return;
        }

        // Recording the type on the shared instance means the control reports the last TYPE_BODY
        // it was fetched for.
        UcBody.Type = Type;

      // With VisibilityChange false the control keeps its current visibility; only the type is
      // updated.
      if (VisibilityChange)
      {
        UcBody.Visible = false;
      }
    }
    #endregion
  }
  #endregion
}
