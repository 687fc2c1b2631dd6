using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Threading;
using LCD.Types;

namespace LCD_Display
{
  public partial class frm_browser : Form
  {
    #region Attributes

    private String      m_url_navigate;
    private frm_main    m_main_form;
    private Boolean     m_document_completed;
    private Boolean     m_ready;
    private LCD         m_lcd;
    private System.Timers.Timer m_timer_wb;

    #endregion

    #region Properties

    public frm_main MainForm
    {
      get
      {
        return m_main_form;
      }
      set
      {
        m_main_form = value;
      }
    } // MainForm
    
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
    } // LCD
    public String URLNavigate
    {
      get
      {
        return m_url_navigate;
      }
      set
      {
        m_url_navigate = value;
      }
    } // URLNavigate

    public Boolean DocumentCompleted
    {
      get 
      {
        return m_document_completed;
      }
      set
      {
        m_document_completed = value;
      }
    } // DocumentCompleted

    public Boolean Ready
    {
      get
      {
        return m_ready;
      }
      set
      {
        m_ready = value;
      }
    } // Ready
    public System.Timers.Timer TimerWB
    {
      get
      {
        return m_timer_wb;
      }
      set
      {
        m_timer_wb = value;
      }
    } // TimerWB


    #endregion

    #region Constructor

    public frm_browser()
    {
      InitTimer();
      InitializeComponent();
      InitBrowser();
    }

    public frm_browser(LCD Lcd)
    {      
      this.LCD = Lcd;
      InitTimer();
      InitializeComponent();
      InitLoad();
      // In development, whether under a debugger or with the DEVELOPMENT variable set, the window
      // gets a tool-window border and a caption.
      if (System.Diagnostics.Debugger.IsAttached || ! String.IsNullOrEmpty(System.Environment.GetEnvironmentVariable("DEVELOPMENT")))
      {
        this.Text = URLNavigate;
        this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
      }
      InitBrowser();
    }
    #endregion // Constructor

    #region Public methods

    /// <summary>
    ///  Detiene el timer que comprueba que el usuario no halá realizado ninguna acción con la frm_browser
    /// </summary>
    public void StopTimer()
    {
      try
      {
        TimerWB.Enabled = false;
        TimerWB.Stop();
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    } // StopTimer

    /// <summary>
    ///   Redimensiona la Formaº para adaptarlo a la resolución del sistema (por defecto 4:3).
    /// </summary>
    public void ScaleForm()
    {
      try
      {
        // This needs MainForm to be assigned before Load. Otherwise the exception is only logged.
        this.MainForm.ScaleForm.Scale(this, (this.MainForm.WidthRatio), (this.MainForm.HeightRatio));
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    } // ScaleForm

    /// <summary>
    ///   Libera los recursos del frm_browser
    /// </summary>
    public void UnLoad()
    {
      // UnLoad can be called from any thread. The work is queued to the UI thread.
      if (this.InvokeRequired)
      {
        BeginInvoke((MethodInvoker) delegate() { UnLoad(); });
      }
      else
      {
        // The timer is stopped first so an idle check cannot fire while the window is being
        // hidden.
        StopTimer();
        // The form is hidden rather than closed, so it can be reused. The blank page drops the
        // current content.
        this.Opacity = 0;
        this.SendToBack();
        this.TopMost = false;
        NavigateParams(Constants.BLANK_PAGE);
        Log.Add(TYPE_LCD_MESSAGE.NW, String.Format("**this.NavigateParams (BLANK)"));
      }
    } // UnLoad

    public Boolean NavigateParams(String Params)
    {
      try
      {
        this.URLNavigate = Params;
        this.web_browser.Navigate(this.URLNavigate);
        // Blank navigations are not logged, to keep unloads out of the log.
        if (this.URLNavigate != Constants.BLANK_PAGE) {
          Log.Add(TYPE_LCD_MESSAGE.NW, String.Format("**this.web_browser.Navigate: Url: {0}", this.URLNavigate.ToString()));
        }
        // The caption shows the URL only when the mouse is visible or a debugger is attached.
        if (this.LCD.Config.MouseVisibility || System.Diagnostics.Debugger.IsAttached) {
          this.Text = this.URLNavigate;
        }

        return true;
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }

      return false;
    } // NavigateParams

    #endregion

    #region Private Methods

    /// <summary>
    ///   Inicializa el frm_browser 
    /// </summary>
    private void InitLoad()
    {
      this.web_browser.ScrollBarsEnabled = false;
      // The window takes the main form's state and position but stays invisible until a page
      // completes.
      this.WindowState = this.LCD.MainForm.WindowState;
      this.Location = this.LCD.MainForm.Location;
      this.Opacity = 0;
    } // InitLoad

    /// <summary>
    ///   Inicializa los comportamientos del Timer.
    /// </summary>
    private void InitTimer()
    {
      this.DocumentCompleted    = false;
      this.Ready                = false;
      this.TimerWB = new System.Timers.Timer();
      // Checks run once a minute. SynchronizingObject is not set, so Elapsed runs on a thread-pool
      // thread, not the UI thread.
      this.TimerWB.Interval = Constants.DEFAULT_CHECK_ACTIVITY_BROWSER;
      this.TimerWB.Elapsed += new System.Timers.ElapsedEventHandler(TimerWb_Elapsed);
    } // InitTimer

    /// <summary>
    ///   Inicializa los comportamientos del Browser.
    /// </summary>
    private void InitBrowser()
    {
      this.DocumentCompleted = false;
      this.Ready = false;
      this.web_browser.ScriptErrorsSuppressed = true;
      this.web_browser.AllowWebBrowserDrop = false;
      this.web_browser.IsWebBrowserContextMenuEnabled = false;
      this.web_browser.WebBrowserShortcutsEnabled = false;
      this.web_browser.ObjectForScripting = new WebBrowserInteraction(this);
      // Removing before adding keeps a repeated InitBrowser call from subscribing the handler
      // twice.
      this.web_browser.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(WBDocumentCompleted);
      this.web_browser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(WBDocumentCompleted);
    } // InitBrowser

    /// <summary>
    ///   Inicia el timer que comprueba que el usuario no halá realizado ninguna acción con la frm_browser
    /// </summary>
    private void StartTimer()
    {
      try
      {
        TimerWB.Enabled = true;
        TimerWB.Start();
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    } // StartTimer

    

    /// <summary>
    ///  Cierra la frm_browser.
    /// </summary>
    /// <param name="sender">sender.</param>
    /// <param name="e">e.</param>
    private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      this.MainForm.StopBrowser();
      this.Opacity = 0;
      // Navigating again to the current URL raises WBDocumentCompleted, which decides again
      // whether to show the page.
      this.web_browser.Navigate(URLNavigate);
    } // linkLabel1_LinkClicked

    public void Test(String message)
    { 
      MessageBox.Show(message, "client code");
    }

    /// <summary>
    /// Cierra el frm_browser.
    /// </summary>
    /// <param name="sender">Objeto que invoca el evento.</param>
    /// <param name="e">Parámetros del evento.</param>
    private void frm_browser_FormClosing(object sender, FormClosingEventArgs e)
    {
      this.MainForm.BrowserState = STATUS_BROWSER.CLOSING;
      this.Dispose();
    } // frm_browser_FormClosing

    /// <summary>
    ///   Maximiza la frm_browser
    /// </summary>
    /// <param name="sender">Objeto que invoca el evento.</param>
    /// <param name="e">Parámetros del evento.</param>
    private void LkMax_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // Maximising only works under a debugger or with the DEVELOPMENT variable set.
      if (System.Diagnostics.Debugger.IsAttached || !String.IsNullOrEmpty(System.Environment.GetEnvironmentVariable("DEVELOPMENT")))
      {
        this.WindowState = FormWindowState.Maximized;
        this.web_browser.Dock =  System.Windows.Forms.DockStyle.Fill;
      }
    } // LkMax_LinkClicked

    /// <summary>
    ///   Si durante un tiempo el usuario no realiza ninguna acción, limpia la información de la frm_browser y actualiza la información de Main
    /// </summary>
    /// <param name="sender">Objeto que invoca el evento.</param>
    /// <param name="e">Parámetros del evento.</param>
    private void TimerWb_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
    {
      if (this.MainForm != null && !this.MainForm.IsDisposed)
      {
        Int32   _WBTimeout;

        // 180000 ms. The timer only fires every 60 s, so the window hides between three and four
        // minutes after the last GameGateway activity, not at exactly three.
        _WBTimeout     = Constants.DEFAULT_CHECK_ACTIVITY_GAMEGATEWAY;

        // A terminal draw that has navigation parameters never times out. The check returns before
        // the expiry test.
        if (this.MainForm.BrowserTarget == TARGET_BROWSER.TERMINAL_DRAW && this.MainForm.TerminalDrawNavigationParams != null)
        {
          #region TERMINAL_DRAW
          return;
          #endregion
        }

        if (this.MainForm.Activities.IsExpired(TYPE_ACTIVITY.GameGateway, _WBTimeout))
        {
          this.MainForm.StopBrowser();
          // This runs off the UI thread, so Opacity is set through SafeInvokeExt rather than
          // directly.
          SafeInvokeExt.SetPropertyValue(this, "Opacity", 0d);

          // Only the GameGateway target shows the continue prompt after expiry. Other targets are
          // just hidden.
          if (this.MainForm.BrowserTarget == TARGET_BROWSER.GAMEGATEWAY)
          {
            #region GAMEGATEWAY
            if (this.MainForm.SASParams == null)
            {
              this.MainForm.SASParams = new SASParams();
            }

            // The message type and popup text are set before BindContainer, which shows the
            // interactive message.
            this.MainForm.SASParams.Type = (UInt32)GAME_GATEWAY_MESSAGE_TYPE.GAME_GATEWAY_MESSAGE_TYPE_BROWSER_TIMEOUT;
            this.MainForm.SASParams.PopUpMessageText = Resource.GetString("BONOPLAY_MESSAGE_WEBPAGE_CONTINUE");
            this.MainForm.BindContainer(TYPE_BODY.INTERACTIVE_MESSAGE);
            return;
            #endregion
          }
        }
      }
    } // TimerWb_Elapsed


    /// <summary>
    ///   Lo que realiza cuando se ha completado la carga de la Página Web
    /// </summary>
    /// <param name="sender">Objeto que invoca el evento.</param>
    /// <param name="e">Parámetros del evento.</param>
    private void WBDocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
    {
      try
      {
        // A page is shown only for a validated card or a terminal draw. Otherwise the browser is
        // sent to about:blank and stopped.
        if (this.MainForm != null                         && 
            !this.MainForm.IsDisposed                     && 
            (this.MainForm.IsInsertedCardValidated || this.MainForm.BrowserTarget == TARGET_BROWSER.TERMINAL_DRAW))    
        {
          // Completions of about:blank are ignored. Without this, UnLoad's blank page would make
          // the window visible again and restart the idle timer.
          if (!String.IsNullOrEmpty(URLNavigate)          &&
              URLNavigate != Constants.BLANK_PAGE                &&
              e.Url.ToString() != Constants.BLANK_PAGE)
          {
            // The web load thread is stopped once a real page has finished loading.
            this.MainForm.LCD.StopWebLoadThread();
            this.Opacity = 1;
            // Every load brings a new Document, so the handlers are attached again each time.
            // Removing first keeps a document that completes more than once from getting duplicate
            // handlers.
            this.web_browser.Document.Window.Load -= new HtmlElementEventHandler(wb_WindowLoad);
            this.web_browser.Document.Window.Load += new HtmlElementEventHandler(wb_WindowLoad);
            this.web_browser.Document.Click -= new HtmlElementEventHandler(wb_DocumentClick);
            this.web_browser.Document.Click += new HtmlElementEventHandler(wb_DocumentClick);
            this.StartTimer();
            // This flag is set only after the page is visible and the idle timer has started.
            this.DocumentCompleted = true;       
            Log.Add(TYPE_LCD_MESSAGE.NW, String.Format("**this.Navigate Completed_1: {0}", URLNavigate));
          }
        }
        else
        {
          // The blank navigation raises DocumentCompleted again. Since URLNavigate is then
          // about:blank, that second pass skips this block instead of looping.
          if (URLNavigate != Constants.BLANK_PAGE && URLNavigate != null)
          {
            this.URLNavigate = Constants.BLANK_PAGE;
            this.web_browser.Navigate(this.URLNavigate);
            Log.Add(TYPE_LCD_MESSAGE.NW, String.Format("**this.Navigate Completed_2: {0}", URLNavigate));
            if (System.IO.File.Exists(Constants.FILE_NAME_MOUSE) || System.Diagnostics.Debugger.IsAttached)
            {
                this.Text = this.URLNavigate;
            }
          }
          if (this.MainForm != null)
          {
            Log.Add(TYPE_LCD_MESSAGE.NW, String.Format("**this.MainForm.StopBrowser();"));
            this.MainForm.StopBrowser();
            
          }
        }
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }

      Log.Add(TYPE_LCD_MESSAGE.NW, String.Format("**WB_COMPLETED_END"));
    } // WBDocumentCompleted

    /// <summary>
    /// Información que se le requiere al navegador cuando se ha completado la Carga de la Página Web
    /// </summary>
    /// <param name="sender">Objeto que invoca el evento.</param>
    /// <param name="e">Parámetros del evento.</param>
    private void wb_WindowLoad(object sender, HtmlElementEventArgs e)
    {
      try
      {
        Int32      _value_zoom;
        // Zoom is a percentage of the main form's width ratio. For example, a WidthRatio of 1.25
        // gives 125.
        _value_zoom = (Int32) (this.MainForm.WidthRatio * 100);
        this.web_browser.Zoom(_value_zoom);
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
      // Ready is set even when zooming failed.
      this.Ready = true;
     
    }

    private void wb_DocumentClick(object sender, HtmlElementEventArgs e)
    {
      try
      {
        // A click anywhere on the page counts as player activity.
        MainForm.UpdateLastActivity();
        Log.Add(TYPE_LCD_MESSAGE.NW, String.Format("wb_DocumentClick. PosX: {0}; PosY: {1}", e.MousePosition.X, e.MousePosition.Y));
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    }

    /// <summary>
    ///  Establece los parámetros Javascript del Browser. 
    ///  Envía la información al browser externo del javascript del player que funciona como plataforma Flash
    /// </summary>
    /// <param name="Data">Información recibida enviada por el javascript del player como plataforma Flash. Esta información continene el ID y la información necesaria.</param>
    internal void HostInteractionCallback(String Data)
    {
      String[] param;

      // Calls can come from another thread, so they are queued to the UI thread. BeginInvoke
      // returns before the script has run.
      if (this.InvokeRequired)
      {
        BeginInvoke((MethodInvoker) delegate { HostInteractionCallback(Data); });
      }
      else
      {
        try
        {
          // Each '|'-separated part becomes one script argument, so "a|b" passes two. A null Data
          // throws, which closes the browser.
          param = Data.Split('|');
          this.web_browser.Document.InvokeScript("hostInteractionCallBack", param);
        }
        catch (Exception _ex) // Fatal mistake !!!
        {
          Log.Add(_ex);
          this.MainForm.CloseBrowser(false);
        }
      }
    }

    #endregion

    #region Events

    /// <summary>
    /// Se ha cargado la frm_browser
    /// </summary>
    /// <param name="sender">Objeto que invoca el evento.</param>
    /// <param name="e">Parámetros del evento.</param>
    private void frm_browser_Load(object sender, EventArgs e)
    {
      this.ScaleForm();
    }

    /// <summary>
    /// Cierra el web browser
    /// </summary>
    /// <param name="sender">Objeto que invoca el evento.</param>
    /// <param name="e">Parámetros del evento.</param>
    private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      this.MainForm.StopBrowser();
    }


    #endregion

    #region WebBrowserInteraction

    /// <summary>
    ///   Objeto expuesto al javascript de la página cargada en el browser.
    /// </summary>
    [ComVisible(true)]
    public class WebBrowserInteraction
    {
      /// <summary>
      /// Page script reaches this object as window.external. ComVisible is required for
      /// WebBrowser.ObjectForScripting to accept it.
      /// </summary>
      private frm_browser m_form_interaction;

      public WebBrowserInteraction(frm_browser FormInteraction)
      {
        m_form_interaction = FormInteraction;
      }

      /// <summary>
      /// Returns false when there is no main form, so the script can tell the action was not
      /// delivered.
      /// </summary>
      public Boolean InteractWithHost(String Action)
      {
        if (m_form_interaction == null || m_form_interaction.MainForm == null)
        {
          return false;
        }

        m_form_interaction.MainForm.BrowserInteraction(Action);

        return true;
      } // InteractWithHost

      public void Exit()
      {
        if (m_form_interaction.MainForm != null)
        {
          m_form_interaction.MainForm.StopBrowser();
          m_form_interaction.MainForm.CloseBrowser(true);
        }
        else
        {
          m_form_interaction.Close();
        }
      } // Exit
    } // WebBrowserInteraction

    #endregion

  }
}
