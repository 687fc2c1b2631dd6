using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using LCD.Types;
using LCD_Display.Controls;
using System.Threading;
using LCD_Display;
using System.IO;
using System.Diagnostics;
using LCD_Display.Common;

namespace LCD_Display
{
  public partial class frm_base : Form
  {
    #region Members

    /// <summary>
    /// LCD
    /// </summary>
    private LCD m_lcd;

    /// <summary>
    ///  Panel que contiene todos los cuerpos de la pantalla
    /// </summary>
    private Body m_body;

    /// <summary>
    /// Thread principal
    /// </summary>
    private Thread m_base_thread;

    /// <summary>
    /// Control de video
    /// </summary>
    private Video m_video = null;

    /// <summary>
    /// Indica si se esta pendiente finalizar la session del jugador
    /// </summary>
    private Boolean m_pending_end_player_session;

    /// <summary>
    /// Boton seleccionado (De izquierda o Derecha)
    /// </summary>
    private String m_selected_button;

    /// <summary>
    /// Pin introducida
    /// </summary>
    String m_pin = String.Empty;

    /// <summary>
    /// Cola de mensajes del LCD
    /// </summary>
    private LCD_Queue m_message_queue = null;

    /// <summary>
    /// Indica cuando hay una tarjeta insertada debidamente validada
    /// </summary>
    private bool m_is_card_inserted = false;

    /// <summary>
    /// Indica si esta disponible o no la funcionalidad de juego segun la configuracion
    /// </summary>
    private Boolean m_is_game_gateway_functionality_active = false;

    /// <summary>
    /// Cuerpo actual
    /// </summary>
    private TYPE_BODY m_current_body;

    /// <summary>
    /// Cuerpo anterior
    /// </summary>
    private TYPE_BODY m_previous_body;

    /// <summary>
    /// Tipo de la tarjeta en uso
    /// </summary>
    private TYPE_CARD m_type_card_mode;

    /// <summary>
    /// Indica si  el pin se debe revalidar
    /// </summary>
    private bool m_bind_required;

    /// <summary>
    /// Indica en qué teclado se debe escribir al pulsar el teclado
    /// </summary>
    private KB_TYPE m_change_on_keyboard;

    /// <summary>
    /// Indica que el panel logo bot fue presionado (Indica entrada a modo teclado)
    /// </summary>
    private bool m_panel_logo_bot_click;

    /// <summary>
    /// Indica que el panel logo top fue presionado (Indica entrada a modo teclado)
    /// </summary>
    private bool m_panel_logo_top_click;

    /// <summary>
    /// ID del lenguaje actual
    /// </summary>
    private Int32 m_language_id;

    /// <summary>
    /// Temporizador entre clicks
    /// </summary>
    private System.Windows.Forms.Timer m_time_between_clicks = new System.Windows.Forms.Timer();

    /// <summary>
    /// Estado del browser
    /// </summary>
    private STATUS_BROWSER m_browser_state;

    /// <summary>
    /// Objetivo del browser
    /// </summary>
    private TARGET_BROWSER m_browser_target;

    /// <summary>
    /// Boolean de video pendiente
    /// </summary>
    private Boolean m_play_video_pending;

    /// <summary>
    /// Boolean de video por defecto inicializado
    /// </summary>
    private Boolean m_starting_default_initialized;

    /// <summary>
    /// Boolean de formularios cargados
    /// </summary>
    private Boolean m_controls_loaded;

    /// <summary>
    /// Boolean de jugador anonimo
    /// </summary>
    private Boolean m_anonymous_player;

    /// <summary>
    /// Boolean de cierre de mensaje
    /// </summary>
    private Boolean m_close_all_message_pending;

    /// <summary>
    /// Imagen del fondo principal
    /// </summary>
    private Image m_main_body_background;

    /// <summary>
    /// Imagen del fondo de Login
    /// </summary>
    private Image m_login_body_background;

    /// <summary>
    /// Structura de cuenta
    /// </summary>
    private Account m_account;

    /// <summary>
    /// Actividades
    /// </summary>
    private Activity m_activities;

    /// <summary>
    /// Formulario de navegador
    /// </summary>
    private frm_browser m_browser_form;

    /// <summary>
    /// Menú de reservados
    /// </summary>
    private uc_reserved_menu m_reserved_menu;

    /// <summary>
    /// Tipo de regalo
    /// </summary>
    private TYPE_GIFT_TYPE m_type_gift;

    /// <summary>
    /// Tipo de promocion
    /// </summary>
    private TYPE_PROMOTION_TYPE m_type_promotion;

    /// <summary>
    /// Ratio de altura
    /// </summary>
    private float m_height_ratio = 1f;

    /// <summary>
    /// Ratio de ancho
    /// </summary>
    private float m_width_ratio = 1f;

    /// <summary>
    /// Preload resources
    /// </summary>
    private Image[] m_preload_resources;

    /// <summary>
    /// Preload resources
    /// </summary>
    private bool m_is_preload_resources;

    /// <summary>
    /// Preload body resources
    /// </summary>
    private bool m_preload_body_finished;

    /// <summary>
    /// Boolean que indica si se muestra el jackpot adjudicado
    /// </summary>
    private bool m_show_jackpot_awarded = false;

    /// <summary>
    /// ScaleForm
    /// </summary>
    private ScaleForm m_scale_form;

    /// <summary>
    /// Indica si el terminal se encuentra reservado por espacios
    /// </summary>
    private bool m_is_terminal_reserved = false;


    /// <summary>
    /// Sas flags
    /// </summary>
    private long m_sas_flags = 0;

    #endregion

    #region Contructor

    public frm_base()
    {
      InitializeComponent();
      // A debugger or a non-empty DEVELOPMENT environment variable makes the borderless kiosk
      // window reachable from the taskbar. Load also gives it a tool-window border in that case.
      if (Debugger.IsAttached || !String.IsNullOrEmpty(Environment.GetEnvironmentVariable("DEVELOPMENT")))
      {
        this.ShowInTaskbar = true;
      }
    }

    #endregion

    #region Properties

    /// <summary>
    /// Obtiene o establece el hilo de ejecución principal
    /// </summary>
    public Thread MainThread
    {
      get
      {
        return m_base_thread;
      }
      set
      {
        m_base_thread = value;
      }
    }

    /// <summary>
    /// Obtiene o establece la clase de operaciones LCD
    /// </summary>
    public LCD LCD
    {
      get
      {
        return m_lcd;
      }
      set
      {
        m_lcd = value;
      }
    }

    /// <summary>
    /// Indica en qué teclado escribir al pulsar en el teclado
    /// </summary>
    public KB_TYPE ChangeOnKeyboard
    {
      get
      {
        return m_change_on_keyboard;
      }
      set
      {
        m_change_on_keyboard = value;
        // Every assignment restyles the keyboard, even when the value is unchanged. Body must
        // already be set.
        Body.Keyboard.SetKeyboardStyle();
      }
    }

    /// <summary>
    /// Panel principal
    /// </summary>
    public Body Body
    {
      get
      {
        return m_body;
      }
      set
      {
        m_body = value;
      }
    }

    /// <summary>
    /// Actions Scale Form
    /// </summary>
    public ScaleForm ScaleForm
    {
      get
      {
        if (m_scale_form == null)
        {
          m_scale_form = new ScaleForm();
        }

        return m_scale_form;
      }
      set
      {
        m_scale_form = value;
      }
    }

    /// <summary>
    /// Indica si el panel logo top fue presionado
    /// </summary>
    public Boolean PanelLogoTopClick
    {
      get
      {
        return m_panel_logo_top_click;
      }
      set
      {
        m_panel_logo_top_click = value;
      }
    }

    /// <summary>
    /// Indica si el panel logo bot fue presionado
    /// </summary>
    public Boolean PanelLogoBotClick
    {
      get
      {
        return m_panel_logo_bot_click;
      }
      set
      {
        m_panel_logo_bot_click = value;
      }
    }

    /// <summary>
    /// Indica el tiempo entre clicks
    /// </summary>
    public System.Windows.Forms.Timer TimeBetweenClicks
    {
      get
      {
        return m_time_between_clicks;
      }
      set
      {
        m_time_between_clicks = value;
      }
    }

    /// <summary>
    /// Esatblece el lenguaje de la pantalla, por defecto aparecera en Español
    /// </summary>
    public Int32 LanguageId
    {
      get
      {
        return m_language_id;
      }
      set
      {
        m_language_id = value;
      }
    }

    /// <summary>
    /// Indica si el password del usuario se valido correctamente
    /// </summary>
    public Boolean IsInsertedCardValidated
    {
      get
      {
        return m_is_card_inserted;
      }
      set
      {
        m_is_card_inserted = value;
      }
    }

    /// <summary>
    /// Pin introducida (LOGIN)
    /// </summary>
    internal String Pin
    {
      get
      {
        return m_pin;
      }
      set
      {
        m_pin = value;
      }
    }

    /// <summary>
    /// Indica si esta disponible o no la funcionalidad de juego segun la configuracion
    /// </summary>
    public Boolean IsGameGatewayFunctionalityActive
    {
      get
      {
        return m_is_game_gateway_functionality_active;
      }
      set
      {
        m_is_game_gateway_functionality_active = value;
      }
    }

    /// <summary>
    /// Indica si esta pendiente finalizar la session del Jugador
    /// </summary>
    public Boolean PendingEndPlayerSession
    {
      get
      {
        return m_pending_end_player_session;
      }
      set
      {
        m_pending_end_player_session = value;
      }
    }

    /// <summary>
    /// Boton (Left/righ) seleccionado en forms 
    /// </summary>
    public String SelectedButton
    {
      get
      {
        return m_selected_button;
      }
      set
      {
        m_selected_button = value;
      }
    }

    /// <summary>
    /// Indica is los espacios se encuentran disponibles;
    /// </summary>
    public Boolean IsTerminalReserved
    {
      get
      {
        return m_is_terminal_reserved;
      }
      set
      {
        m_is_terminal_reserved = value;
      }
    }

    /// <summary>
    /// Indica sobre el estado de la máquina
    /// </summary>
    public long SasFlags
    {
      get
      {
        return m_sas_flags;
      }
      set
      {
        m_sas_flags = value;
      }
    }

    /// <summary>
    /// indica el estado del browser
    /// </summary>
    internal STATUS_BROWSER BrowserState
    {
      get
      {
        return m_browser_state;
      }
      set
      {
        m_browser_state = value;
      }
    }

    /// <summary>
    /// Indica el objetivo del browser abierto
    /// </summary>
    internal TARGET_BROWSER BrowserTarget
    {
      get
      {
        return m_browser_target;
      }
      set
      {
        m_browser_target = value;
      }
    }

    /// <summary>
    /// Indica sobre el estado del reproductor de video
    /// </summary>
    public Boolean VideoIsPlaying
    {
      get
      {
        Boolean visible;

        try
        {
          Boolean is_playing;
          frm_main Main;

          // Only frm_main has the VLC plugin. Any other form type reports no video playing.
          if (this is frm_main == false)
          {
            return false;
          }

          Main = (frm_main)this;

          if (Main.VLC_Plugin == null || Main.VLC_Plugin.playlist == null)
          {
            return false;
          }

          is_playing = Main.VLC_Plugin.playlist.isPlaying;

          // This exact-type check also returns false for subclasses of frm_main, even though the
          // cast above succeeded.
          if (this.GetType() != typeof(frm_main))
          {
            return false;
          }

          // Playing counts only when the video panel is also visible. A playlist running behind a
          // hidden panel reports false.
          visible = is_playing && Main.MainVideo.Panel.Visible;
        }

        catch
        {
          return false;
        }

        return visible;
      }
    }

    /// <summary>
    /// Indica cuando los controles ya han sido cargados
    /// </summary>
    public Boolean ControlsLoaded
    {
      get
      {
        return m_controls_loaded;
      }
      set
      {
        m_controls_loaded = value;
      }
    }

    /// <summary>
    /// Indica es necesaria la reproducion del video defaul
    /// </summary>
    public Boolean PlayVideoPending
    {
      get
      {
        return m_play_video_pending;
      }
      set
      {
        m_play_video_pending = value;
      }
    }

    /// <summary>
    /// Utilizado para saber si el video por defecto fue inicializado
    /// </summary>
    public Boolean DefaultVideoInitialized
    {
      get
      {
        return m_starting_default_initialized;
      }
      set
      {
        m_starting_default_initialized = value;
      }
    }

    /// <summary>
    /// Indica si la precarga de los cuerpos ha finalizado
    /// </summary>
    public Boolean PreloadBodyFinished
    {
      get
      {
        return m_preload_body_finished;
      }
      set
      {
        m_preload_body_finished = value;
      }
    }

    /// <summary>
    /// Indica si existen mensajes pendientes en la cola
    ///  Se excluye los mensajes de troceo de datos
    /// </summary>
    public bool ShowMessagePending
    {
      get
      {
        try
        {
          if (MessageQueue.Count == 0)
          {
            return false;
          }

          // Sling messages (SLING_MSG) do not count as pending. A queue holding only those reports
          // false.
          foreach (LCD_Message Message in MessageQueue)
          {
            if (Message.Type != TYPE_LCD_MESSAGE.SLING_MSG)
            {
              return true;
            }
          }
        }

        catch (Exception ex)
        {
          // Enumeration can fail if another thread changes the queue. The error is logged and
          // false is returned.
          Log.Add(ex);
        }

        return false;
      }
    }

    /// <summary>
    /// Guarda el tipo de valor pasado en la pantalla
    /// </summary>
    public TYPE_CARD TypeCardMode
    {
      get
      {
        return m_type_card_mode;
      }
      set
      {
        m_type_card_mode = value;
      }
    }

    /// <summary>
    /// Indica si se debe revalidar la tarjeta
    /// </summary>
    public Boolean BindRequired
    {
      get
      {
        return m_bind_required;
      }
      set
      {
        m_bind_required = value;
      }
    }

    /// <summary>
    /// Cuerpo actual
    /// </summary>
    public TYPE_BODY CurrentBody
    {
      get
      {
        return m_current_body;
      }
      set
      {
        if (m_current_body != value)
        {

          // While the terminal is reserved, body changes are silently dropped unless the card is
          // one of the special test or reserved cards. Callers that set CurrentBody cannot assume
          // the new value took effect.
          if (IsTerminalReserved && !IsSpecialCard)
          {
            return;
          }

          // The order matters. m_current_body must hold the new value before PreviousBody is
          // assigned, because PreviousBody's setter calls HidePreviousBody, which compares
          // PreviousBody with CurrentBody and unbinds the old body.
          TYPE_BODY Old = m_current_body;

          // Every real change marks the body for binding, so the next BindContainer() calls
          // ShowBody(). Setting the same value leaves BindRequired untouched.
          BindRequired = true;
          m_current_body = value;
          PreviousBody = Old;

          Log.Add(TYPE_LCD_MESSAGE.SAS_PROTOCOL, "Cambio en CurrentBody ( " + m_previous_body + " -> " + m_current_body + " )");

        }
      }
    }

    /// <summary>
    /// Cuerpo anterior
    /// </summary>
    public TYPE_BODY PreviousBody
    {
      get
      {
        return m_previous_body;
      }
      set
      {
        // HidePreviousBody runs only when the previous body actually changes. If the old body
        // equals the stored previous one, it is not unbound again.
        if (m_previous_body != value)
        {
          m_previous_body = value;

          HidePreviousBody();
        }
      }
    }

    /// <summary>
    /// Cola de mensajes del LCD
    /// </summary>
    internal LCD_Queue MessageQueue
    {
      get
      {
        if (m_message_queue == null)
        {
          m_message_queue = new LCD_Queue();
        }

        return m_message_queue;
      }
      set
      {
        m_message_queue = value;
      }
    }

    /// <summary>
    /// Nos indica si aún quedan mensajes en cola por mostrar
    /// </summary>
    public Boolean ShowNextMessage
    {
      get
      {
        if (MessageQueue.Count == 0)
        {
          return false;
        }

        // A message from the SAS host never blocks the next one. An LCD-sourced message blocks
        // only until its minimum display time has passed. Any other source showing a message
        // blocks.
        if (MessagePanel.IsShowingMessage && (MessagePanel.Source != MESSAGE_SOURCE.SAS_HOST))
        {
          if (MessagePanel.Source == MESSAGE_SOURCE.LCD && MessagePanel.IsShowingMessage && MessagePanel.MinTimeShowed)
          {
            return true;
          }

          return false;
        }

        return true;
      }
    }

    /// <summary>
    /// Obtiene o establece el control de video
    /// </summary>
    public Video MainVideo
    {
      get
      {
        return m_video;
      }
      set
      {
        m_video = value;
      }
    }

    /// <summary>
    /// Formulario del navegador
    /// </summary>
    public frm_browser BrowserForm
    {
      get
      {
        return m_browser_form;
      }
      set
      {
        m_browser_form = value;
      }
    }

    /// <summary>
    /// Panel de reserved
    /// </summary>
    public LCD_Display.Controls.uc_reserved_menu ReservedMenu
    {
      get
      {
        return m_reserved_menu;
      }
      set
      {
        m_reserved_menu = value;
      }
    }

    /// <summary>
    /// Contiene el mensaje LCD
    /// </summary>
    public LCD_Display.Controls.uc_message MessagePanel
    {
      get { return pnl_msg; }
      set { pnl_msg = value; }
    }

    /// <summary>
    /// Color del jackpot bronce
    /// </summary>
    public Color JackpotBronzeColor
    {
      get
      {
        return Color.FromArgb(192, 64, 0);
      }
    }

    /// <summary>
    /// Color del jackpot plata
    /// </summary>
    public Color JackpotSilverColor
    {
      get
      {
        return Color.LightGray;
      }
    }

    /// <summary>
    /// Color del jackpot oro
    /// </summary>
    public Color JackpotGoldColor
    {
      get
      {
        return Color.Gold;
      }
    }

    /// <summary>
    /// Indica si el jackpot se está mostrando en pantalla
    /// </summary>
    public Boolean JackpotIsVisible
    {
      get
      {
        return pnl_jackpot.Visible;
      }

    }


    /// <summary>
    /// Indica si se muestra el jackpot adjudicado
    /// </summary>
    public Boolean ShowJackpotAwared
    {
      get
      {
        return m_show_jackpot_awarded;
      }

      set
      {
        m_show_jackpot_awarded = value;
      }

    }

    /// <summary>
    /// Jugador anónimo
    /// </summary>
    public Boolean AnonymousPlayer
    {
      get
      {
        return m_anonymous_player;
      }
      set
      {
        m_anonymous_player = value;
      }
    }

    /// <summary>
    /// Indica si el cierre del mensaje se encuentra pendiente
    /// </summary>
    public Boolean CloseAllMessagePending
    {
      get
      {
        return m_close_all_message_pending;
      }
      set
      {
        m_close_all_message_pending = value;
      }
    }

    /// <summary>
    /// Acceso al fondo principal
    /// </summary>
    public Image MainBodyBackground
    {
      get
      {
        return m_main_body_background;
      }
      set
      {
        m_main_body_background = value;
      }
    }

    /// <summary>
    /// Acceso al fondo de Login
    /// </summary>
    public Image LoginBodyBackground
    {
      get
      {
        return m_login_body_background;
      }
      set
      {
        m_login_body_background = value;
      }
    }
    public bool IsSpecialCard
    {
      get
      {
        // The single | on bools evaluates every operand. The result equals ||, just without
        // short-circuiting.
        return (this.TypeCardMode == TYPE_CARD.NO_CARD_TEST) | (this.TypeCardMode == TYPE_CARD.ENVIRONMENT_TEST) |
       this.TypeCardMode == TYPE_CARD.TITO_PRINTER_TEST | this.TypeCardMode == TYPE_CARD.TITO_TEST |
       this.TypeCardMode == TYPE_CARD.RESERVED;
      }
    }

    /// <summary>
    /// Iconos Menu
    /// </summary>

    public Point MenuButtonTopPosition
    {
      get
      {
        // The button positions are designer pixel coordinates inside the menu column, scaled to
        // the current resolution each time they are read.
        return new Point(ApplyScaleX(30), ApplyScaleY(7));
      }
    }

    public Point BackButtonBotPosition
    {
      get
      {
        return new Point(ApplyScaleX(30), ApplyScaleY(59));
      }
    }

    public Point MenuButtonMidPosition
    {
      get
      {
        return new Point(ApplyScaleX(30), ApplyScaleY(22));
      }
    }

    /// <summary>
    /// Obtiene o establece la información de la actividad realizada
    /// </summary>
    public Activity Activities
    {
      get
      {
        return m_activities;
      }
      set
      {
        m_activities = value;
      }
    }
    /// <summary>
    /// Información de cuenta del jugador
    /// </summary>
    public Account Account
    {
      get
      {
        // Lazily creating an account also schedules the next AccountInfo activity 120000 ms (2
        // minutes) from now.
        if (m_account == null)
        {
          if (this.Activities != null)
          {
            this.Activities.UpdateActivity(TYPE_ACTIVITY.AccountInfo, DateTime.Now.AddMilliseconds(Constants.DEFAULT_ACCOUNT_INFO_TIME));
          }
          m_account = new Account();
        }

        return m_account;
      }
      set
      {
        // Clearing the account reschedules AccountInfo 2 minutes ahead. Reading Account afterwards
        // creates a new empty one, so the getter never returns null.
        if (value == null)
        {
          if (this.Activities != null)
          {
            this.Activities.UpdateActivity(TYPE_ACTIVITY.AccountInfo, DateTime.Now.AddMilliseconds(Constants.DEFAULT_ACCOUNT_INFO_TIME));
          }
        }
        m_account = value;
      }
    }

    /// <summary>
    /// obtiene o establece el tipo de regalo
    /// </summary>
    public TYPE_GIFT_TYPE TypeGift
    {
      get
      {
        return m_type_gift;
      }
      set
      {
        m_type_gift = value;
      }
    }

    /// <summary>
    /// obtiene o establece el tipo de promocion
    /// </summary>
    public TYPE_PROMOTION_TYPE TypePromotion
    {
      get
      {
        return m_type_promotion;
      }
      set
      {
        m_type_promotion = value;
      }
    }

    /// <summary>
    /// obtiene o establece el ratio de altura
    /// </summary>
    internal float HeightRatio
    {
      get
      {
        return m_height_ratio;
      }
      set
      {
        m_height_ratio = value;
      }
    }

    /// <summary>
    /// obtiene o establece el ratio de ancho
    /// </summary>
    internal float WidthRatio
    {
      get
      {
        return m_width_ratio;
      }
      set
      {
        m_width_ratio = value;
      }
    }

    /// <summary>
    /// Preload Resources
    /// </summary>
    public Image[] PreloadResources
    {
      get
      {
        return m_preload_resources;
      }
      set
      {
        m_preload_resources = value;
      }
    }

    /// <summary>
    /// Is Preload Resources
    /// </summary>
    public Boolean IsPreloadResources
    {
      get
      {
        return m_is_preload_resources;
      }
      set
      {
        m_is_preload_resources = value;
      }
    }

    /// <summary>
    /// Indica si el browser se encuentra activo
    /// </summary>
    internal Boolean BrowserActive
    {
      get
      {
        // The default (zero) state and END both count as inactive.
        return BrowserState != default(STATUS_BROWSER) && BrowserState != STATUS_BROWSER.END;
      }
    }

    /// <summary>
    /// Indica si el browser se está cerrando
    /// </summary>
    internal Boolean BrowserIsClosing
    {
      get
      {
        return BrowserState == STATUS_BROWSER.CLOSING;
      }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Resize to static coord
    /// </summary>
    /// <param name="staticCoord"></param>
    /// <returns></returns>
    public int ApplyScaleX(Int32 staticCoord)
    {
      return Functions.ApplyScale(staticCoord, WidthRatio);
    }

    /// <summary>
    /// Resize to static coord
    /// </summary>
    /// <param name="staticCoord"></param>
    /// <returns></returns>
    public int ApplyScaleY(Int32 staticCoord)
    {
      return Functions.ApplyScale(staticCoord, HeightRatio);
    }

    /// <summary>
    /// Resize to static coord of Font
    /// </summary>
    /// <param name="staticCoord"></param>
    /// <returns></returns>
    public float ApplyFontScale(float staticCoord)
    {
      return Functions.ApplyFontScale(staticCoord, HeightRatio);
    }

    /// <summary>
    /// Busca en el cuerpo actual si es posible el retorno o nos enviaria un KB_01
    /// </summary>
    public bool IsNotTechnicalScreen()
    {
      return CurrentBody != TYPE_BODY.KEYBOARD && CurrentBody != TYPE_BODY.CONFIGURATION;
    }

    /// <summary>
    /// Muestra un mensaje LCD
    /// </summary>
    /// <param name="Message"></param>
    public void ShowMessage(LCD_Message Message)
    {
      // IncomingMessage is true only while BindMessage runs. The message panel can tell an
      // incoming bind from other updates during that time.
      this.MessagePanel.IncomingMessage = true;

      this.MessagePanel.BindMessage(Message);

      this.MessagePanel.IncomingMessage = false;

      // Any incoming message closes the video player, so a video pending again has to be restarted
      // by ShowVideo.
      if (this.MainVideo != null)
      {
        this.MainVideo.Close();
      }
    }

    /// <summary>
    /// Actualiza el momento en el que se realizó la última acción
    /// </summary>
    public void UpdateLastActivity()
    {
      if (this.Activities == null)
      {
        this.Activities = new Activity();
      }

      else
      {
        this.Activities.UpdateActivities();
      }
    }

    /// <summary>
    /// muestra un cuerpo determinado con el foco en el boton proporcionado, si se proporciona uno.
    /// </summary>
    internal void SetBaseButtons()
    {
      MethodInvoker TM = null;

      try
      {
        // Calls from other threads are re-posted to the UI thread with BeginInvoke and return at
        // once. The work runs later and asynchronously, so callers must not rely on it being done
        // when the call returns.
        if (InvokeRequired)
        {
          if (TM == null) TM = delegate
          {
            SetBaseButtons();
          };

          this.BeginInvoke(TM);

          return;
        }

        InitializeMenuButtons();

        switch (this.CurrentBody)
        {
          // VOID and MAIN keep the state set by InitializeMenuButtons: both buttons hidden, unless
          // a message is showing.
          case TYPE_BODY.VOID:
          case TYPE_BODY.MAIN:
            break;
          case TYPE_BODY.ACCOUNT_MENU:

            this.SetExitButtonOnly();
            break;
          case TYPE_BODY.LOGIN:
            this.SetBackButtonOnly();
            break;
          case TYPE_BODY.ACCOUNT_INFO:
          case TYPE_BODY.RAFFLES:
          case TYPE_BODY.JACKPOTS:
          case TYPE_BODY.PROMOTION_MENU:
          case TYPE_BODY.GIFT_MENU:
          case TYPE_BODY.RESERVED_MENU:
            this.SetMenuButtonOnly();
            break;
          case TYPE_BODY.RESERVED_TRANSFER:
            this.SetBackButtonOnly();
            break;
          case TYPE_BODY.INTERACTIVE_MESSAGE:
            this.HideMenuButtons();
            break;

          default:
            this.SetMenuAndBackButtons();
            break;
        }


      }
      catch (Exception e)
      {
        Log.Add(e);
      }
    }

    /// <summary>
    /// Inicializar botones de menu.
    /// </summary>
    public void InitializeMenuButtons()
    {
      // While a message is shown, the buttons keep their current layout, so the message overlay is
      // not disturbed.
      if (!MessagePanel.IsShowingMessage)
      {
        btn_menu.Control_Position = MenuButtonTopPosition;
        btn_menu.Control_StyleImage = TYPE_IMAGE_STYLE.NONE;
        btn_back.Control_Position = BackButtonBotPosition;
        btn_back.Control_StyleImage = TYPE_IMAGE_STYLE.LEFT_LEFT;
        btn_back.Visible = false;
        btn_menu.Visible = false;
      }
    }

    /// <summary>
    /// Establece el estado del valor botón según el cuerpo actual
    /// </summary>
    public void BindBackContainer()
    {
      try
      {
        switch (this.CurrentBody)
        {
          case TYPE_BODY.CONFIGURATION:
            this.CurrentBody = TYPE_BODY.KEYBOARD;
            break;
          case TYPE_BODY.LOGIN:
          case TYPE_BODY.ACCOUNT_MENU:
            this.CurrentBody = TYPE_BODY.MAIN;
            break;
          case TYPE_BODY.ACCOUNT_INFO:
            this.CurrentBody = TYPE_BODY.ACCOUNT_MENU;
            break;
          case TYPE_BODY.RAFFLES:
          case TYPE_BODY.JACKPOTS:
          case TYPE_BODY.PROMOTION_MENU:
          case TYPE_BODY.GIFT_MENU:
            this.CurrentBody = TYPE_BODY.ACCOUNT_MENU;
            break;
          case TYPE_BODY.PROMOTIONS_LIST:
            this.CurrentBody = TYPE_BODY.ACCOUNT_MENU;
            break;
          case TYPE_BODY.PROMOTION_DETAIL:
            this.CurrentBody = TYPE_BODY.PROMOTIONS_LIST;
            break;
          case TYPE_BODY.GIFTS_LIST:
          case TYPE_BODY.CREDIT_TRANSFER:
            this.CurrentBody = TYPE_BODY.GIFT_MENU;
            break;
          case TYPE_BODY.GIFT_DETAIL:
            this.CurrentBody = TYPE_BODY.GIFTS_LIST;
            break;
          case TYPE_BODY.LOG_VIEWER:
          case TYPE_BODY.STATUS:
            this.CurrentBody = TYPE_BODY.OPERATOR;
            break;
          case TYPE_BODY.RESERVED_MENU:
            this.CurrentBody = TYPE_BODY.ACCOUNT_MENU;
            break;
          case TYPE_BODY.RESERVED_TRANSFER:
            // Going back from a transfer returns to MAIN only if that is where the transfer was
            // opened from, as recorded in PreviousBody. Otherwise it returns to the reserved menu.
            this.CurrentBody = PreviousBody == TYPE_BODY.MAIN ? TYPE_BODY.MAIN : TYPE_BODY.RESERVED_MENU;
            break;
          case TYPE_BODY.TERMINAL_RESERVE:
            this.CurrentBody = TYPE_BODY.ACCOUNT_INFO;
            break;
          default:
            // Bodies without an explicit parent are sent back through SetDefaultBackContainer with
            // IsBack = true, which always resolves to VOID.
            this.SetDefaultBackContainer(true);
            break; ;

        }

        // BindContainer() shows the new body only when CurrentBody actually changed, because only
        // a change sets BindRequired.
        BindContainer();
      }
      catch (Exception e)
      {
        Log.Add(e);
      }
    }

    public void SetDefaultBackContainer(bool IsBack)
    {
      // `!IsBack == true` is `(!IsBack) == true`. When IsBack is true, the body is always VOID.
      // When IsBack is false, a validated card goes to OPERATOR if special or MAIN otherwise, and
      // an unvalidated card goes to VOID.
      TYPE_BODY inserted_card_body = this.IsSpecialCard && !IsBack == true ? TYPE_BODY.OPERATOR : TYPE_BODY.MAIN;

      this.CurrentBody = this.IsInsertedCardValidated && !IsBack == true ? inserted_card_body : TYPE_BODY.VOID;

      // Log
      string Text;
      Text = "SetDefaultBackContainer(): this.CurrentBody={0} | this.IsInsertedCardValidated={1} | IsBack={2} | this.IsSpecialCard={3} | _inserted_card_body={4}";
      Log.Add(TYPE_LCD_MESSAGE.SAS_PROTOCOL, String.Format(Text, this.CurrentBody, this.IsInsertedCardValidated, IsBack, this.IsSpecialCard, inserted_card_body));
    }
    /// <summary>
    /// Bind menu back button
    /// </summary>
    public void HideMenuButtons()
    {
      btn_menu.Visible = false;
      btn_back.Visible = false;
    }

    /// <summary>
    /// Bind menu exit button
    /// </summary>
    public void SetExitButtonOnly()
    {
      btn_back.Visible = true;
      btn_back.Control_Style = TYPE_BUTTON_SIZE_STYLE.Small;
      btn_back.Control_StyleImage = TYPE_IMAGE_STYLE.NONE;
      btn_back.Control_Position = MenuButtonMidPosition;
      btn_back.Text_Literal = Resource.GetString("MAIN_EXIT");
    }

    /// <summary>
    /// Bind menu Back button
    /// </summary>
    public void SetBackButtonOnly()
    {
      btn_back.Visible = true;
      btn_back.Control_Style = TYPE_BUTTON_SIZE_STYLE.Small;
      btn_back.Control_StyleImage = TYPE_IMAGE_STYLE.LEFT_LEFT;
      btn_back.Control_Position = MenuButtonMidPosition;
      btn_back.Text_Literal = Resource.GetString("MAIN_BACK");
    }

    /// <summary>
    /// Bind menu Menu button
    /// </summary>
    public void SetMenuButtonOnly()
    {
      btn_back.Visible = false;
      btn_menu.Visible = true;
      btn_menu.Control_Style = TYPE_BUTTON_SIZE_STYLE.Small;
      btn_menu.Control_Position = MenuButtonMidPosition;
      btn_menu.Text_Literal = Resource.GetString("MAIN_MENU");
    }

    /// <summary>
    /// Bind menu back and menu button
    /// </summary>
    public void SetMenuAndBackButtons()
    {
      btn_menu.Visible = true;
      btn_menu.Control_Style = TYPE_BUTTON_SIZE_STYLE.Small;
      btn_menu.Control_Position = MenuButtonTopPosition;
      btn_menu.Text_Literal = Resource.GetString("MAIN_MENU");

      btn_back.Visible = true;
      btn_back.Control_Style = TYPE_BUTTON_SIZE_STYLE.Small;
      btn_back.Control_Position = BackButtonBotPosition;
      btn_back.Image_Align = DockStyle.Fill;
      btn_back.Image_SizeMode = PictureBoxSizeMode.CenterImage;
      btn_back.Image_Location = DockStyle.Left;
      btn_back.Image_Width = ApplyScaleX(50);
      btn_back.Text_Literal = Resource.GetString("MAIN_BACK");
    }

    /// <summary>
    /// Oculta el panel Jackpot
    /// </summary>
    public void CloseJackpot()
    {
      MethodInvoker TM = null;

      try
      {
        if (InvokeRequired)
        {
          if (TM == null) TM = delegate
          {
            CloseJackpot();
          };

          this.BeginInvoke(TM);

          return;
        }

        pnl_jackpot.Visible = false;
        pnl_jackpot.SendToBack();
      }
      catch (Exception e)
      {

        Log.Add(e);

      }
    }

    /// <summary>
    /// Muestra el panel jackpot
    /// </summary>
    /// <param name="Type"></param>
    /// <param name="Amount"></param>
    public void ShowJackpot(TYPE_JACKPOT Type, String Amount)
    {
      MethodInvoker TM = null;

      try
      {
        if (InvokeRequired)
        {
          if (TM == null) TM = delegate {
            ShowJackpot(Type, Amount);
          };

          this.BeginInvoke(TM);

          return;
        }

        lbl_prize_jackpot.Text = Amount;

        UpdateLastActivity();

        if (Account.PinValidated && !Account.BackgroundGetInfo)
        {
          // For a PIN-validated account with no background fetch running, this moves the
          // AccountInfo activity to 2 minutes in the past, so it is already due.
          Activities.UpdateActivity(TYPE_ACTIVITY.AccountInfo, DateTime.Now.AddMilliseconds(-Constants.DEFAULT_ACCOUNT_INFO_TIME));
        }

        pnl_jackpot.Visible = true;
        pnl_jackpot.BringToFront();


      }
      catch (Exception e)
      {

        Log.Add(e);

      }
    }

    /// <summary>
    /// Inicializa los controles y establece la posición inicial
    /// </summary>
    internal virtual void InitializeControls()
    {
      this.StartPosition = FormStartPosition.Manual;
      // The form is placed at a fixed offset: y = 208 on an 800x600 screen, below the upper area.
      // It is not scaled by HeightRatio.
      this.Location = new System.Drawing.Point(0, 208); //208 para 800x600

      SetBaseButtons();
    }

    /// <summary>
    /// Inicializamos los paneles en función si estamos en un body normal o en un TechnicalScreen
    /// </summary>
    internal void InitializeBasePanels()
    {
      if (IsNotTechnicalScreen())
      {
        // Unscaled widths are 600 + 200 = 800. Technical screens keep their designer widths here.
        pnl_base.Width = ApplyScaleX(600); //600 para el 800x600
        pnl_menu.Width = ApplyScaleX(200); //200 para el 800x600
      }
    }

    /// <summary>
    /// Carga en memoria todos los cuerpos del frm principal
    /// </summary>
    internal void LoadBodys()
    {
      Log.Add(TYPE_LCD_MESSAGE.SAS_PROTOCOL, "Start preload...");

      // AddBody is called once for every TYPE_BODY value. In this class AddBody does nothing, so
      // derived forms decide which values create a body.
      foreach (TYPE_BODY elem in Enum.GetValues(typeof(TYPE_BODY)))
      {
        AddBody(elem);
      }

      // Preload ends on VOID. PreloadBodyFinished is set only afterwards, so this bind does not
      // touch PlayVideoPending.
      BindContainer(TYPE_BODY.VOID);

      this.PreloadBodyFinished = true;
      Log.Add(TYPE_LCD_MESSAGE.SAS_PROTOCOL, "End preload.");
    }

    /// <summary>
    /// Muestra el cuerpo principal en funcion del CurrentBody
    /// </summary>
    public void ShowBody()
    {
      try
      {
        uc_body body = Body.GetBody(this.CurrentBody);

        if (body == null)
        {
          return;
        }

        // An already-visible body is not bound again unless the reserved or SAS-flag override in
        // MustBindCurrentBody applies.
        if (this.MustBindCurrentBody(body.Visible))
        {
          body.Bind();
        }
      }
      catch (Exception e)
      {
        Log.Add(e);
      }
    }

    /// <summary>
    /// Oculta el cuerpo previo a la actualización
    /// </summary>
    internal void HidePreviousBody()
    {
      try
      {
        // HidePreviousBody is also reached when PreviousBody is set directly. Nothing is unbound
        // if that matches the current body.
        if (PreviousBody == CurrentBody)
        {
          return;
        }

        uc_body body = Body.GetBody(PreviousBody);

        if (body == null)
        {
          return;
        }

        body.UnBind();
      }
      catch (Exception e)
      {
        Log.Add(e);
      }
    }

    /// <summary>
    /// Establece el cuerpo dependiendo del cuerpo actual
    /// </summary>
    internal void BindContainer()
    {
      try
      {
        if (this.BindRequired)
        {
          ShowBody();
        }

        UpdateMarqueeMessage();
      }
      catch (Exception e)
      {
        Log.Add(e);
      }
    }

    /// <summary>
    /// Actualizar el ancho de los paneles base
    /// </summary>
    internal void SetWidthBasePanels()
    {
      try
      {
        if (IsNotTechnicalScreen())
        {
          pnl_menu.Width = ApplyScaleX(200); //200 para el 800x600
          pnl_msg.Width = ApplyScaleX(600); //600 para el 800x600
        }
        else
        {
          // Technical screens hide the menu column and give the message panel the full width, 800
          // before scaling.
          pnl_menu.Width = 0;
          pnl_msg.Width = ApplyScaleX(Constants.UCMessageValues.WIDTH_FULLSCREEN_PANEL);
        }
      }
      catch (Exception e)
      {
        Log.Add(e);
      }
    }

    /// <summary>
    /// Permite cerrar el mensaje actual e inicializar los paneles
    /// </summary>
    internal virtual void CloseMessage()
    {

      // Calling this with no message on screen leaves the queue untouched.
      if (!MessagePanel.IsShowingMessage)
      {
        return;
      }

      // The whole queue is dropped along with the current message, so nothing queued behind it is
      // shown afterwards.
      MessageQueue.Clear();

      MessagePanel.UnbindMessage();

      return;
    }

    /// <summary>
    /// Permite cerrar el mensaje actual si el mensaje no es de espera
    /// </summary>
    internal void CloseWaitMessage()
    {
      // The SALE_TITO_MODE_ON message stays on screen. Every other message type closes it and
      // clears the queue.
      if (MessagePanel.TypeMessage != TYPE_LCD_MESSAGE.SALE_TITO_MODE_ON)
      {
        CloseMessage();
      }

    }

    /// <summary>
    /// Carga el body en memoria
    /// </summary>
    /// <param name="TypeBody">Tipo de panel a cargar</param>
    internal virtual void AddBody(TYPE_BODY TypeBody)
    {
    }

    /// <summary>
    /// Actualizar marquesina de mensajes
    /// </summary>
    internal virtual void UpdateMarqueeMessage()
    {
    }

    /// <summary>
    /// Existe la necesidad de mostrar el body en funcion de si existe un mensaje o un video
    /// </summary>
    /// <param name="Visible">this.Visible</param>
    /// <returns></returns>
    internal bool MustBindCurrentBody(Boolean Visible)
    {
      // && binds tighter than ||, so this reads as (not visible, no video pending, no non-sling
      // message pending and no insert-card message shown) OR terminal reserved OR SAS flag bit
      // 0x80000 set. The last two force a rebind even while the body is already visible or a video
      // or message is pending.
      return !Visible && !this.PlayVideoPending && !this.ShowMessagePending && !this.MessagePanel.ShowingInsertCardMessage || this.IsTerminalReserved || (this.SasFlags & Constants.SAS_FLAGS_RESERVE_EGM) == Constants.SAS_FLAGS_RESERVE_EGM;
    }

    /// <summary>
    /// Inicializa la cuenta
    /// </summary>
    /// <param name="HolderName">Nombre de la cuenta</param>
    internal void InitializeAccountStructures(String HolderName)
    {
      try
      {
        // Actualizamos la última actividad
        Activities.UpdateActivity(TYPE_ACTIVITY.AccountInfo, DateTime.Now.AddMilliseconds(Constants.DEFAULT_ACCOUNT_INFO_TIME));

        // Eliminamos el evento
        if (Account != null)
        {
          Account.ChangedPoints -= Account_ChangedPoints;
          Account.ChangedBalance -= Account_ChangedBalance;
        }

        // Inicializamos la cuenta
        Account = new Account();

        // Asociamos el evento
        Account.ChangedPoints += Account_ChangedPoints;
        Account.ChangedBalance += Account_ChangedBalance;

        // Asignamos el nombre de la cuenta
        Account.Name = HolderName;
      }
      catch (Exception e)
      {
        Log.Add(e);
      }
    }

    /// <summary>
    /// Determinar si es posible cargar el video
    /// </summary>
    /// <returns></returns>
    internal Boolean VideoClosed()
    {
      // The video counts as closed when no video resource exists, or when a Video control exists
      // but is not playing. With a resource present and MainVideo still null, the result is false.
      return this.LCD.Video.Exists == false || (this.MainVideo != null && this.VideoIsPlaying == false);
    }

    /// <summary>
    /// Mostrar u ocultar panel de selección de languaje en función de la pantalla a visualizar
    /// </summary>
    internal void ShowHideLanguagePanel()
    {
      MethodInvoker TM = null;

      try
      {
        // Invoke to call the function from another thread
        if (InvokeRequired)
        {
          if (TM == null) TM = delegate
          {
            ShowHideLanguagePanel();
          };

          this.BeginInvoke(TM);

          return;
        }

        if (this.MustBeShowLanguageFlags())
        {
          uc_flags.Visible = true;
          SelectFlagLanguageButtons();
        }
        else
        {
          uc_flags.Visible = false;
        }
      }

      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// Seleccionar botones de idioma indicado para el idioma actual
    /// </summary>
    internal void SelectFlagLanguageButtons()
    {
      try
      {
        String Language = LCD.GetLanguageName();

        uc_flags.SetFlagImages(Language);
      }

      catch (Exception ex)
      {

        Log.Add(ex);
      }
    }

    #endregion

    #region Private
    /// <summary>
    /// Determinar si los botones de idioma son pintados en pantalla segun el cuerpo actual 
    /// </summary>
    /// <returns></returns>
    private Boolean MustBeShowLanguageFlags()
    {
      try
      {
        // Depende de los servicios disponibles no se pintaran los flags.

        return (

         CurrentBody != TYPE_BODY.MAIN
         && CurrentBody != TYPE_BODY.GIFT_MENU
         && CurrentBody != TYPE_BODY.PROMOTION_MENU
         && CurrentBody != TYPE_BODY.RESERVED_MENU
         && (CurrentBody != TYPE_BODY.ACCOUNT_MENU || this.Body.AccountMenu.Functionalities >= 7)) || CurrentBody == TYPE_BODY.MOBI_BANK;
      }

      catch (Exception ex)
      {
        Log.Add(ex);
      }

      // Reached only after an exception, so flags are hidden on error.
      return false;
    }

    /// <summary>
    /// Muestra los mensajes declarados:
    /// Puede dejar la cola de mensaje vacia los mensajes Definitivos
    /// </summary>
    /// <returns></returns>
    private Boolean ShowDefinitiveMessages()
    {
      try
      {
        // The first DEFINITIVE message found is shown and every other queued message is dropped.
        // Returning right after Clear() means the enumeration never continues over the modified
        // queue. The result is false when a definitive message was shown, and true otherwise or on
        // error.
        foreach (LCD_Message Message in MessageQueue)
        {
          if (Message.Priority == TYPE_MESSAGE_PRIORITY.DEFINITIVE)
          {
            ShowMessage(Message);
            MessageQueue.Clear();
            return false;
          }
        }
      }
      catch (Exception e)
      {
        Log.Add(e);
      }
      return true;
    }

    /// <summary>
    /// Devuelve el video de inicialización
    /// </summary>
    private void SetDefaultVideo()
    {
      try
      {
        // The bundled VideoInit.flv is used only once (guarded by DefaultVideoInitialized), and
        // only when no current video is configured or its file is missing from the working
        // directory.
        if (DefaultVideoInitialized == false && this.LCD != null && File.Exists(Constants.FILENAME_VIDEO_INIT) && (String.IsNullOrEmpty(this.LCD.Video.CurrentVideo) || File.Exists(this.LCD.Video.CurrentVideo) == false))
        {
          LCD_RESOURCE Resource = this.LCD.Video;

          Resource.CurrentVideo = Constants.FILENAME_VIDEO_INIT;
          Resource.Exists = true;
          Resource.IsDefault = true;

          // The resource is assigned back to LCD.Video, so the change also applies if LCD_RESOURCE
          // is a value type.
          this.LCD.Video = Resource;

          this.PlayVideoPending = true;
          DefaultVideoInitialized = true;
          // Clearing MainVideo makes ShowVideo's start condition pass, so a fresh player is
          // created for the default video.
          MainVideo = null;
        }
      }
      catch (Exception e)
      {
        Log.Add(e);
      }
    }

    /// <summary>
    /// Mostramos un determinado panel y seleccionamos el tipo de botón izquierda tambien puede proporcionarse para enfocar el inicio del cuerpo
    /// </summary>
    /// <param name="Body">Cuerpo actual</param>
    internal virtual void BindContainer(TYPE_BODY Body)
    {
      if (PreloadBodyFinished)
      {
        this.CurrentBody = Body;

        // Video playback is requested only for the VIDEO body, and only after all bodies are
        // preloaded. During preload, PlayVideoPending keeps its previous value.
        this.PlayVideoPending = (this.LCD.Video.Exists && CurrentBody == TYPE_BODY.VIDEO);
      }
      else
      {
        this.CurrentBody = Body;
      }

      BindContainer();
    }

    /// <summary>
    /// Reajusta la fuente del control de ración
    /// </summary>
    /// <param name="Font"></param>
    /// <returns></returns>
    internal Font ScaleControl(Font Font)
    {
      return this.ScaleForm.ResizeFont(Font, WidthRatio, HeightRatio);
    }

    /// <summary>
    /// Reajusta la fuente de ración
    /// </summary>
    /// <param name="Font"></param>
    /// <returns></returns>
    internal Font ScaleFont(Font Font)
    {
      return this.ScaleForm.ResizeFont(Font, WidthRatio, HeightRatio);
    }

    /// <summary>
    /// Ajusta imagen a controles
    /// </summary>
    /// <param name="Image"></param>
    /// <returns></returns>
    internal Image ScaleImage(Image Image)
    {
      return this.ScaleForm.ResizeImage(Image, WidthRatio, HeightRatio);
    }

    /// <summary>
    /// Ajusta imagen a controles
    /// </summary>
    /// <param name="Image"></param>
    /// <param name="InitialSize"></param>
    /// <returns></returns>
    internal Image ScaleImage(Image Image, Size InitialSize)
    {
      return this.ScaleForm.ResizeImage(Image, InitialSize, WidthRatio, HeightRatio);
    }

    /// <summary>
    /// Comienza la reproducción de video
    /// </summary>
    internal virtual void StartVideo()
    {
    }

    /// <summary>
    /// Muestra el video.
    /// </summary>
    private void ShowVideo()
    {
      try
      {
        if (this.IsDisposed || this.Disposing || this.LCD.MainFormRunning == false)
        {
          return;
        }

        // Both flags are sampled before SetDefaultVideo(). When that call switches to the default
        // video and sets PlayVideoPending, the video starts on the next pass of BaseThread, not on
        // this one.
        Boolean IsVideoPending = PlayVideoPending;
        Boolean IsVideoPlaying = VideoIsPlaying;

        SetDefaultVideo();

        if (this.LCD.Video.Exists)
        {
          // Si no hay video en reproduccion y hay uno en cola se reproduce.
          // Important! si el video esta en la cola de reproducción no tenemos conocimiento de ello por eso se valida.
          if (IsVideoPending && IsVideoPlaying == false && (MainVideo == null || MainVideo.Initializing == false))
          {
            // Si el video no se esta reproduciendo se reproducue.
            this.StartVideo();
          }
        }
      }

      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    private void ShowQueuedMessages()
    {
      // If the form is not ready or is closing, pending messages are dropped, not kept for later.
      if (this.ControlsLoaded == false || this.IsDisposed || this.Disposing || this.LCD.MainFormRunning == false)
      {
        this.MessageQueue.Clear();
        return;
      }

      // On an environment-test card, an open message is closed and the queue emptied. The code
      // then falls through, so messages queued after the Clear can still be shown below.
      if (TypeCardMode == TYPE_CARD.ENVIRONMENT_TEST && MessagePanel.IsShowingMessage)
      {
        this.MessageQueue.Clear();
        MessagePanel.MainForm.CloseMessage();
      }

      if (this.LCD.MainForm != null)
      {
        // While the browser body or its loading image is up, the queue is left untouched. Messages
        // wait until the browser is gone.
        if (this.LCD.MainForm.CurrentBody == TYPE_BODY.BROWSER || this.LCD.MainForm.pb_loading_browser.Visible)
        {
          return;
        }

        // A reserved terminal and the keyboard screen both discard queued messages instead of
        // deferring them.
        if (this.IsTerminalReserved)
        {
          this.MessageQueue.Clear();
          return;
        }

        if (this.LCD.MainForm.CurrentBody == TYPE_BODY.KEYBOARD)
        {
          this.MessageQueue.Clear();
          return;
        }
      }

      // Messages are shown back to back on this background thread. Each ShowMessage replaces the
      // previous one, so only the last message of a burst stays on screen.
      while (MessageQueue.Count > 0)
      {
        LCD_Message Message;

        Message = MessageQueue.Dequeue();

        ShowMessage(Message);
      }
    }

    /// <summary>
    /// Gestiona el reporducción del video del LCD y como se muestran los mensajes en cola
    /// </summary>
    private void BaseThread()
    {
      // The loop ends only when LCD.MainFormRunning becomes false, or through the dispose check
      // inside it. Any other exception is logged and the loop carries on.
      while (this.LCD.MainFormRunning)
      {
        try
        {
          if (this.IsDisposed || this.Disposing || this.LCD.MainFormRunning == false)
          {
            return;
          }

          // Queued messages are shown only when data arrived within the 1000 ms wait. ShowVideo()
          // still runs on every pass, so video handling happens about once a second even when the
          // queue stays empty.
          if (this.MessageQueue.WaitDataQueued(Constants.DEFAULT_BASETHREAD_WAIT_TIME))
          {
            this.ShowQueuedMessages();
          }

          this.ShowVideo();
        }
        catch (ThreadAbortException ThreadEx)
        {
          Log.Add(TYPE_LCD_MESSAGE.INFO, "'BaseThread()' aborted: '" + ThreadEx.Message + "'");
        }
        catch (Exception e)
        {
          Log.Add(e);
        }
      }

      Log.Add(TYPE_LCD_MESSAGE.SAS_PROTOCOL, "End 'BaseThread'  this.LCD.BaseThreadRun = true");
    }

    /// <summary>
    /// Establece la informacion del jugador en msg principal
    /// </summary>
    /// <param name="PlayerInfo"></param>
    private void SetAccountInfo(String PlayerInfo)
    {
      String Attribute;
      String Value;
      Char[] split_centinel = { '|' };
      Common.Balance Balance;
      bool UpdateBalance;

      Activities.UpdateActivity(TYPE_ACTIVITY.AccountInfo, DateTime.Now.AddMilliseconds(Constants.DEFAULT_ACCOUNT_INFO_TIME));

      if (String.IsNullOrEmpty(PlayerInfo))
      {
        PlayerInfo = @"</>";
      }

      // Obtenemos los datos
      Balance = new Common.Balance();

      UpdateBalance = false;

      // The player info comes as "<KEY>value</>" pairs. For example,
      // "<LEVEL>Gold</><POINTS>150</>" becomes "<LEVEL>Gold|<POINTS>150|" and then the entries
      // "<LEVEL>Gold" and "<POINTS>150". Null or empty input was replaced by "</>", which becomes
      // "|" and yields no entries, so nothing is updated.
      PlayerInfo = PlayerInfo.Replace("</>", "|");
      String[] keyValuePair = PlayerInfo.Split(split_centinel, StringSplitOptions.RemoveEmptyEntries);

      foreach (String arg in keyValuePair)
      {
        // This takes the text before the first '>', drops its first character and upper-cases it.
        // For "<points>150" that gives "POINTS". An entry with no '>' makes [1] throw
        // IndexOutOfRangeException. This method has no catch, so the exception goes to the caller
        // and the remaining pairs are not applied.
        Attribute = arg.Split('>')[0].Substring(1).ToUpper();
        Value = arg.Split('>')[1];

        switch (Attribute)
        {
          case "LEVEL":
            Account.ActualLevel = Value;
            break;
          case "POINTS":
            UpdateBalance = true;
            // Convert.ToInt64 throws on non-numeric or out-of-range text, which stops the parse
            // part way through. Balance fields already parsed are then never stored, because
            // SetBalancePoints runs only after the loop.
            Balance.Points = Convert.ToInt64(Value);
            break;
          case "BALANCE":
            UpdateBalance = true;
            Balance.BalanceTotal = Convert.ToInt64(Value);
            break;
          case "NEXTLEVEL":
            Account.NextLevelName = Value;
            break;
          case "NEXTLEVELPOINTS":
            Account.PointsToNextLevel = Value;
            break;
          case "ESTIMATEDPOINTS":
            Account.EstimatedPoints = Value;
            break;
          case "NEXTLEVELPOINTSGENERATED":
            Account.NextLevelPointsGenerated = Value;
            break;
          case "NEXTLEVELPOINTSDISC":
            Account.NextLevelPointsDiscretionaries = Value;
            break;
          case "LEVELPOINTS":
            Account.LevelPoints = Value;
            break;
          case "BALANCER":
            UpdateBalance = true;
            Balance.BalanceR = Convert.ToInt64(Value);
            break;
          case "BALANCENR":
            UpdateBalance = true;
            Balance.BalanceNR = Convert.ToInt64(Value);
            break;
          default:
            Log.Add(TYPE_LCD_MESSAGE.WARNING, String.Format("ResponseAccountPin Attribute [{0}] Value [{1}] not defined", Attribute, Value));
            break;

        }
      }

      // Guadar datos
      if (UpdateBalance)
      {
        Account.SetBalancePoints(Balance, this.LCD);
      }
    }

    /// <summary>
    /// muestra la información del jugador
    /// </summary>
    internal void RequestAllInfo(Boolean RequestPromoBalance)
    {
      MethodInvoker TM = null;

      try
      {
        if (InvokeRequired)
        {
          if (TM == null)
          {
            TM = delegate { RequestAllInfo(RequestPromoBalance); };
          }
          this.BeginInvoke(TM);
          return;
        }

        RequestAccountInfo();

        if (RequestPromoBalance)
        {
          RequestAccountPromoBalance();
        }

      }
      catch (Exception e)
      {
        Log.Add(e);
      }
    }

    /// <summary>
    /// Solicita la información de la cuenta del jugador
    /// </summary>
    internal void RequestAccountInfo()
    {
      MethodInvoker TM = null;

      try
      {
        if (InvokeRequired)
        {
          if (TM == null)
          {
            TM = delegate { RequestAccountInfo(); };
          }

          this.BeginInvoke(TM);

          return;
        }

        // Comprobamos si se ha respondido, en este caso no hay petición
        if (Account.ResponseAccountInfoPending == true)
        {
          Account.RequestAccountInfoInProgress = true;
          this.LCD.SendProtocolHandler(TYPE_REQUEST.ACCOUNT_INFO, String.Empty);
        }

      }
      catch (Exception e)
      {
        Log.Add(e);
      }
    }

    /// <summary>
    /// Solicita el balance de regalos y promociones de la cuenta del jugador
    /// </summary>
    internal void RequestAccountPromoBalance()
    {
      MethodInvoker TM = null;

      try
      {
        if (InvokeRequired)
        {
          if (TM == null)
          {
            TM = delegate { RequestAccountPromoBalance(); };
          }

          this.BeginInvoke(TM);

          return;
        }

        // Both lists are marked pending before the request is sent, so a response that arrives
        // quickly finds the flags already set.
        Account.Gifts.ResponsePending = true;
        Account.Promotions.ResponsePending = true;
        this.LCD.SendProtocolHandler(TYPE_REQUEST.ACCOUNT_PROMO_BALANCE, String.Empty);

      }
      catch (Exception e)
      {
        Log.Add(e);
      }
    }

    /// <summary>
    /// Solicita la informacion de regalos de la cuenta del jugador
    /// </summary>
    internal void RequestAccountGifts()
    {
      MethodInvoker TM = null;

      try
      {
        if (InvokeRequired)
        {
          if (TM == null)
          {
            TM = delegate { RequestAccountGifts(); };
          }

          this.BeginInvoke(TM);

          return;
        }

        // Comprobamos si se ha respondido, en este caso no hay petición
        if (Account.PinValidated)
        {
          Account.Gifts.RequestInProgress = true;
          this.LCD.SendProtocolHandler(TYPE_REQUEST.GIFTS, String.Empty);
        }


      }
      catch (Exception e)
      {
        Log.Add(e);
      }
    }

    /// <summary>
    /// Solicita la informacion de promociones de la cuenta del jugador
    /// </summary>
    internal void RequestAccountPromotions()
    {
      MethodInvoker TM = null;

      try
      {
        if (InvokeRequired)
        {
          if (TM == null)
          {
            TM = delegate { RequestAccountPromotions(); };
          }

          this.BeginInvoke(TM);

          return;
        }

        // Comprobamos si se ha respondido, en este caso no hay petición
        if (Account.PinValidated)
        {
          Account.Promotions.RequestInProgress = true;
          this.LCD.SendProtocolHandler(TYPE_REQUEST.PROMOTIONS, String.Empty);
        }


      }
      catch (Exception e)
      {
        Log.Add(e);
      }
    }

    /// <summary>
    /// Recibe las respuestas a las peticiones realizadas;
    /// </summary>
    /// <param name="Type">Tipo de respuesta</param>
    /// <param name="Response">Tipo de error</param>
    /// <param name="Data">Datos adicionales</param>
    internal void ProtocolResponse(TYPE_ACCOUNT_RESPONSE Type, TYPE_PROTOCOL_RESPONSE Response, Object Data)
    {
      switch (Type)
      {
        case TYPE_ACCOUNT_RESPONSE.INFO:
          this.ResponseAccountInfo(Response, (string)Data);
          break;
        case TYPE_ACCOUNT_RESPONSE.GIFTS:
          // Data must be the type that matches Type. A mismatch throws InvalidCastException here,
          // and this method does not catch it.
          this.ResponseAccountGifts(Response, (LCD_PLAYER_GIFTS)Data);
          break;
        // Draw responses are accepted and ignored.
        case TYPE_ACCOUNT_RESPONSE.DRAWS:
          break;
        case TYPE_ACCOUNT_RESPONSE.PROMOTIONS:
          this.ResponseAccountPromotions(Response, (LCD_PLAYER_PROMOTIONS)Data);
          break;

        case TYPE_ACCOUNT_RESPONSE.SESSION_POINTS:
          this.ResponseAccountSessionPoints(Response, (string)Data);
          break;
        default:
          Log.Add(TYPE_LCD_MESSAGE.ERROR, "Unknow type account response in 'uc_account_menu.ProtocolResponse()'.");
          break;
      }

    }

   /// <summary>
    /// Puntos de sesión. Va a atender las peticiones del player card. 
    /// </summary>
    /// <param name="Response">Tipo de error</param>
    /// <param name="PlayerInfo">Datos adicionales</param>
    internal void ResponseAccountSessionPoints(TYPE_PROTOCOL_RESPONSE Response, String PlayerInfo)
    {
      try
      {
        switch (Response)
        {
          case TYPE_PROTOCOL_RESPONSE.OK:
            // Session points only replace the estimated points. A failure is queued as an LCD
            // error message, not logged.
            Account.EstimatedPoints = PlayerInfo;
            
            break;
          default:
            // Errors from every account response go into the message queue, so they are shown by
            // BaseThread and not right away.
            this.MessageQueue.Enqueue(MESSAGE_SOURCE.LCD, TYPE_LCD_MESSAGE.ERROR, Response.ToString(), "MESSAGE_NOT_COMPLETED");
            break;
        }

      }
      catch (Exception e)
      {

        Log.Add(e);

      }
    }

    /// <summary>
    /// Atiende las peticiones de info de las account
    /// </summary>
    /// <param name="Response">Tipo de error</param>
    /// <param name="PlayerInfo">Datos adicionales</param>
    internal void ResponseAccountInfo(TYPE_PROTOCOL_RESPONSE Response, String PlayerInfo)
    {
      // The background flag is cleared before the try block, so it is reset whatever the response
      // is, even if processing then throws.
      Account.BackgroundGetInfo = false;

      try
      {
        switch (Response)
        {
          case TYPE_PROTOCOL_RESPONSE.OK:
            this.SetAccountInfo(PlayerInfo);
            // ResponseAccountInfoPending is cleared only on OK. After an error, the next
            // RequestAccountInfo() sends the request again.
            Account.ResponseAccountInfoPending = false;
            break;
          default:
            Activities.UpdateActivity(TYPE_ACTIVITY.AccountInfo, DateTime.Now.AddMilliseconds(Constants.DEFAULT_ACCOUNT_INFO_TIME));
            this.MessageQueue.Enqueue(MESSAGE_SOURCE.LCD, TYPE_LCD_MESSAGE.ERROR, Response.ToString(), "MESSAGE_NOT_COMPLETED");
            break;
        }

        // The in-progress flag is cleared for both OK and error responses, but not if
        // SetAccountInfo throws.
        Account.RequestAccountInfoInProgress = false;
      }
      catch (Exception e)
      {
        Log.Add(e);
      }
    }

    /// <summary>
    /// Atiende las peticiones de regalos
    /// </summary>
    /// <param name="Response">Tipo de error</param>
    /// <param name="PlayerGifs">Datos adicionales</param>
    internal void ResponseAccountGifts(TYPE_PROTOCOL_RESPONSE Response, LCD_PLAYER_GIFTS PlayerGifs)
    {
      try
      {
        switch (Response)
        {
          case TYPE_PROTOCOL_RESPONSE.OK:
            Account.Gifts.ResponsePending = false;
            Account.Gifts.AllLists = PlayerGifs;
            // The gift menu is refreshed right after its list is replaced, so this must run on the
            // UI thread or be safe for the menu.
            this.Body.GiftMenu.SetGifts();
            break;
          default:
            this.MessageQueue.Enqueue(MESSAGE_SOURCE.LCD, TYPE_LCD_MESSAGE.ERROR, Response.ToString(), "MESSAGE_NOT_COMPLETED");
            break;
        }

        Account.Gifts.RequestInProgress = false;

      }
      catch (Exception e)
      {

        Log.Add(e);

      }
    }

    /// <summary>
    /// Atiende las peticiones de promociones
    /// </summary>
    /// <param name="Response">Tipo de error</param>
    /// <param name="PlayerPromotions">Datos adicionales</param>
    internal void ResponseAccountPromotions(TYPE_PROTOCOL_RESPONSE Response, LCD_PLAYER_PROMOTIONS PlayerPromotions)
    {
      try
      {
        switch (Response)
        {
          case TYPE_PROTOCOL_RESPONSE.OK:
            Account.Promotions.ResponsePending = false;
            Account.Promotions.AllLists = PlayerPromotions;
            this.Body.PromotionMenu.SetPromotions();
            break;
          default:
            this.MessageQueue.Enqueue(MESSAGE_SOURCE.LCD, TYPE_LCD_MESSAGE.ERROR, Response.ToString(), "MESSAGE_NOT_COMPLETED");
            break;
        }

        Account.Promotions.RequestInProgress = false;

      }
      catch (Exception e)
      {

        Log.Add(e);

      }
    }

    /// <summary>
    /// Actualiza los valores bonificable y dispuesto
    /// </summary>
    internal void UpdateBalanceText()
    {
      MethodInvoker TM = null;

      try
      {
        if (InvokeRequired)
        {
          if (TM == null)
          {
            TM = delegate { UpdateBalanceText(); };
          }

          this.BeginInvoke(TM);

          return;
        }

        UpdateAllBalanceBar();

      }
      catch (Exception e)
      {
        Log.Add(e);
      }
    }

    /// <summary>
    /// Se actualizan los puntos del jugador
    /// </summary>
    internal void UpdatePointsText()
    {
      MethodInvoker TM = null;

      try
      {
        if (InvokeRequired)
        {
          if (TM == null)
          {
            TM = delegate { UpdatePointsText(); };
          }

          this.BeginInvoke(TM);

          return;
        }

        UpdateAllBalanceBar();

        // Se actualizan las listas por si ha llegado algún regalo o promoción
        RequestAccountGifts();
        RequestAccountPromotions();

      }
      catch (Exception e)
      {
        Log.Add(e);
      }
    }

    /// <summary>
    /// Actualiza el valor de todos los elementos del control
    /// </summary>
    internal void UpdateAllBalanceBar()
    {
      try
      {
        // Balance bars are refreshed only off the main body and with a validated card. Main-body
        // balances are handled only through RefreshBalanceGameGateway below.
        if (CurrentBody != TYPE_BODY.MAIN && IsInsertedCardValidated)
        {
          this.Body.AccountInfo.uc_balance_bar.SetCreditsBalanceInfo();
          this.uc_flags.SetBalanceText();
          this.Body.GiftList.uc_balance_bar.SetInfo();
          this.Body.GiftDetail.uc_balance_bar.SetInfo();
          this.Body.PromotionList.uc_balance_bar.SetInfo();
          this.Body.PromotionDetail.uc_balance_bar.SetInfo();

          this.Body.CreditTransfer.SetBalanceInfo();

          if (this.LCD.IsGameGatewayEnabled)
          {
            this.Body.ReservedMenu.RefreshBalanceGameGateway();
            this.Body.Main.RefreshBalanceGameGateway();
          }
        }
      }

      catch (Exception ex)
      {
        Log.Add(ex);
      }

    }

    /// <summary>
    /// Establece los recursos para la precarga
    /// </summary>
    internal void SetPreloadResources()
    {
      // The array length must match the entries assigned below: indices 0 to 8.
      PreloadResources = new Image[Constants.ResourcesValues.PreloadResources.TOTAL_PRELOADED_RESOURCES];

      PreloadResources[Constants.ResourcesValues.PreloadResources.REDEEM_POINTS_ICON] = Properties.Resources.RedeemPointsIcon;
      PreloadResources[Constants.ResourcesValues.PreloadResources.CREDIT_TRANSFER_ICON] = Properties.Resources.CreditTransferIcon;
      PreloadResources[Constants.ResourcesValues.PreloadResources.DRAW_LAYOUT_1] = Properties.Resources.DrawLayout_1;
      PreloadResources[Constants.ResourcesValues.PreloadResources.DRAW_LAYOUT_2] = Properties.Resources.DrawLayout_2;
      PreloadResources[Constants.ResourcesValues.PreloadResources.DRAW_LAYOUT_3] = Properties.Resources.DrawLayout_3;
      PreloadResources[Constants.ResourcesValues.PreloadResources.PIMPAMGO_POPUP] = Properties.Resources.PIMPAMGO_POPUP;
      PreloadResources[Constants.ResourcesValues.PreloadResources.LOYALTY_CLUB] = Properties.Resources.LoyaltyClubIcon;
      PreloadResources[Constants.ResourcesValues.PreloadResources.WEB_GLOBE] = Properties.Resources.web_globe;
      PreloadResources[Constants.ResourcesValues.PreloadResources.ACCOUNT_INFO] = Properties.Resources.AccountIcon;
    }

    /// <summary>
    /// Reajusta el ratio el tamaño del form segun la resolución de la pantalla
    /// </summary>
    internal virtual void SetResolution()
    {
      // The base form keeps a 1:1 scale, so ApplyScale calls return designer coordinates unchanged
      // unless a derived form overrides this.
      WidthRatio = 1;
      HeightRatio = 1;
    }

    #endregion

    #region IDISPOSABLE Members
    protected override void Dispose(bool disposing)
    {
      try
      {
        // The keyboard session is logged out before the controls are disposed. Failures are logged
        // so that base disposal still runs.
        this.Body.Keyboard.Logout();
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }

      base.Dispose(disposing);
    }

    #endregion

    #region Form methods
    private void frm_base_Load(object sender, EventArgs e)
    {
      // The worker thread is started on Load, so it exists only once the form has loaded. It reads
      // LCD right away, so LCD must be assigned before the form is shown.
      MainThread = new Thread(new ThreadStart(BaseThread));
      // The apartment state must be set before Start(). Setting it afterwards throws.
      MainThread.SetApartmentState(ApartmentState.STA);
      MainThread.Start();
      
      if (Debugger.IsAttached || !String.IsNullOrEmpty(Environment.GetEnvironmentVariable("DEVELOPMENT")))
      {
        this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
      }
    }

    private void frm_base_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        // Character 27 is Escape. It leaves configuration for the normal keyboard, and on any
        // other body it triggers the logout handling.
        if (e.KeyChar == (Char)27)
        {
          if (this.CurrentBody == TYPE_BODY.CONFIGURATION)
          {
            this.BindContainer(TYPE_BODY.KEYBOARD);
            this.ChangeOnKeyboard = KB_TYPE.NORMAL;
          }
          else
          {
            this.LCD.LogoutManagement();
          }
        }
        else
        {
          // On the configuration body, ordinary keys are dropped and do not update the last
          // activity.
          if (this.CurrentBody == TYPE_BODY.CONFIGURATION)
          {
            return;
          }

          this.LCD.KeyHandler((int)e.KeyChar);
        }

        UpdateLastActivity();
      }

      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    private void Jackpot_Click(object sender, EventArgs e)
    {
      CloseJackpot();
    }
    private void Account_ChangedBalance(object sender, EventArgs e)
    {
      UpdateBalanceText();
    }

    private void Account_ChangedPoints(object sender, EventArgs e)
    {
      UpdatePointsText();
    }


    /// <summary>
    /// Cierra el panel de jackpot
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btn_close_jackpot_Click(object sender, EventArgs e)
    {
      // Close Jacpot
      this.CloseJackpot();
    }

    private void pnl_logo_top_Click(object sender, EventArgs e)
    {
      this.UpdateLastActivity();

      // Enviar peticion de finalización de promocion
      this.LCD.SendProtocolHandler(TYPE_REQUEST.END_PROMOTION, String.Empty);

      // The keyboard body opens only when the bottom logo was clicked first and the top logo now.
      // The bottom flag is consumed, so the sequence must start again.
      if (PanelLogoBotClick)
      {
        this.PanelLogoBotClick = false;
        // The body is bound before ChangeOnKeyboard is set, because that setter restyles
        // Body.Keyboard.
        this.BindContainer(TYPE_BODY.KEYBOARD);
        this.ChangeOnKeyboard = KB_TYPE.ALFANUMERIC;
        CloseMessage();
      }

    }
    #endregion

  }
}
