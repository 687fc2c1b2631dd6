using System;
using System.Drawing;
using System.Windows.Forms;
using LCD.Types;

namespace LCD_Display.Controls
{
  /// <summary>
  /// KEYBOARD body: the touch keyboard of the operator, technician and mobile-bank logins. A key
  /// raises the key press of the form it is on: on the main form frm_base_KeyPress sends it to
  /// LCD.KeyHandler (Esc to LCD.LogoutManagement); on frm_keyboard the keyboard's own KeyPress
  /// does. The layout follows MainForm.ChangeOnKeyboard (SetKeyboardStyle).
  /// </summary>
  public class uc_keyboard : uc_body
  {
    #region Constants

    private const Int32 KEY_WIDTH = 50;
    private const Int32 KEY_HEIGHT = 52;
    private const Char KEY_BACKSPACE = (Char)8;
    private const Char KEY_ENTER = (Char)13;
    private const Char KEY_ESCAPE = (Char)27;

    /// <summary>
    /// One string per row, one character per key. '\0' leaves the place empty.
    /// </summary>
    internal static readonly String[] NUMERIC_ROWS = { "123\u001B", "456\b", "789\r", "\0" + "0" };
    internal static readonly String[] ALFANUMERIC_ROWS = { "1234567890\b\u001B", "QWERTYUIOP\r", "ASDFGHJKL", "ZXCVBNM " };

    #endregion

    #region Members

    private KB_TYPE m_keyboard_type = KB_TYPE.NONE;
    private Boolean m_hide_operator_buttons;

    private Panel pnl_numeric;
    private Panel pnl_alfanumeric;
    private uc_button btn_configuration;

    #endregion

    #region Constructor

    public uc_keyboard()
    {
      InitializeComponent();

      SetKeyboardStyle();
    }

    #endregion

    #region Public

    /// <summary>
    /// Lays the keyboard out for MainForm.ChangeOnKeyboard (OPERATOR when there is no main form):
    /// numeric pad, full keyboard or nothing, and the operator buttons.
    /// </summary>
    public void SetKeyboardStyle()
    {
      if (this.InvokeRequired)
      {
        this.BeginInvoke(new MethodInvoker(SetKeyboardStyle));
        return;
      }

      try
      {
        m_keyboard_type = MainForm != null ? MainForm.ChangeOnKeyboard : KB_TYPE.OPERATOR;

        String[] _rows = GetKeyRows(m_keyboard_type);

        pnl_numeric.Visible = _rows == NUMERIC_ROWS;
        pnl_alfanumeric.Visible = _rows == ALFANUMERIC_ROWS;
        btn_configuration.Visible = ShowOperatorButtons(m_keyboard_type, m_hide_operator_buttons);
        btn_configuration.BringToFront();
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// Hide = true hides the operator buttons (the way to CONFIGURATION) until a call with false.
    /// </summary>
    public void HideOperatorButtons(Boolean Hide)
    {
      m_hide_operator_buttons = Hide;

      SetKeyboardStyle();
    }

    /// <summary>
    /// Ends the operator session still open on the keyboard, as Esc does, and hides the operator
    /// buttons.
    /// </summary>
    public void Logout()
    {
      try
      {
        if (m_keyboard_type != KB_TYPE.NONE && MainForm != null)
        {
          MainForm.LCD.LogoutManagement();
        }

        HideOperatorButtons(true);
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    #endregion

    #region Internal

    /// <summary>
    /// Numeric pad for the operator, basic-card-mode and mobile-bank logins, full keyboard for
    /// NORMAL, ALFANUMERIC and ANYONE, no keys for NONE.
    /// </summary>
    internal static String[] GetKeyRows(KB_TYPE Type)
    {
      switch (Type)
      {
        case KB_TYPE.OPERATOR:
        case KB_TYPE.OPERATOR_BASIC_CARD_MODE:
        case KB_TYPE.OPERATOR_MOBILE_BANK:
          return NUMERIC_ROWS;
        case KB_TYPE.NORMAL:
        case KB_TYPE.ALFANUMERIC:
        case KB_TYPE.ANYONE:
          return ALFANUMERIC_ROWS;
        default:
          return new String[0];
      }
    }

    /// <summary>
    /// The operator buttons show on every layout with keys except the mobile bank's (a cashier),
    /// unless hidden.
    /// </summary>
    internal static Boolean ShowOperatorButtons(KB_TYPE Type, Boolean Hide)
    {
      return !Hide && Type != KB_TYPE.NONE && Type != KB_TYPE.OPERATOR_MOBILE_BANK;
    }

    internal static String KeyText(Char Key)
    {
      switch (Key)
      {
        case KEY_BACKSPACE: return "DEL";
        case KEY_ENTER:     return "ENTER";
        case KEY_ESCAPE:    return "ESC";
        case ' ':           return "SPACE";
        default:            return Key.ToString();
      }
    }

    internal override void SetControls()
    {
      base.SetControls();

      SetKeyboardStyle();
    }

    #endregion

    #region Private

    /// <summary>
    /// The key press goes to the form's KeyPress (frm_base_KeyPress); without a main form, to
    /// the keyboard's own KeyPress, which frm_keyboard handles.
    /// </summary>
    private void SendKey(Char Key)
    {
      KeyPressEventArgs _e = new KeyPressEventArgs(Key);

      if (MainForm != null)
      {
        MainForm.InvokeMethodCtrl("OnKeyPress", new object[] { _e });
      }
      else
      {
        this.OnKeyPress(_e);
      }
    }

    private Panel NewKeyPanel(String Name, String[] Rows, Point Location)
    {
      Panel _panel = new Panel();

      _panel.BackColor = Color.Transparent;
      _panel.Location = Location;
      _panel.Name = Name;
      _panel.Size = new Size(0, Rows.Length * KEY_HEIGHT);

      for (Int32 _row = 0; _row < Rows.Length; _row++)
      {
        _panel.Width = Math.Max(_panel.Width, Rows[_row].Length * KEY_WIDTH);

        for (Int32 _column = 0; _column < Rows[_row].Length; _column++)
        {
          if (Rows[_row][_column] != '\0')
          {
            _panel.Controls.Add(NewKey(Rows[_row][_column], new Point(_column * KEY_WIDTH, _row * KEY_HEIGHT)));
          }
        }
      }

      return _panel;
    }

    private uc_button NewKey(Char Key, Point Location)
    {
      uc_button _key = new uc_button();

      _key.Control_Style = TYPE_BUTTON_SIZE_STYLE.Keyboard;
      _key.Total_Width = KEY_WIDTH;
      _key.Total_Height = KEY_HEIGHT;
      _key.Background_Color = Color.White;
      _key.Background_Color_MouseDown = Color.LightGray;
      _key.Text_Color = Color.Black;
      _key.Text_Literal = KeyText(Key);
      _key.Text_Padding = new Padding(0);
      if (_key.Text_Literal.Length > 1)
      {
        _key.Text_Font = new Font("MyriadProRegular", 10F, FontStyle.Bold);
      }
      _key.Control_Position = Location;
      _key.Margin = new Padding(0);
      _key.Name = "btn_key_" + (Int32)Key;
      _key.Click_Button += delegate(object sender, EventArgs e) { SendKey(Key); };

      return _key;
    }

    private void btn_configuration_Click(object sender, EventArgs e)
    {
      if (MainForm != null)
      {
        MainForm.BindContainer(TYPE_BODY.CONFIGURATION);
      }
    }

    /// <summary>
    /// Design size 600 x 256, the keys below the 48 pixels of the language flags (shown on this
    /// body): the numeric pad centred, the configuration button right of the lower rows.
    /// </summary>
    private void InitializeComponent()
    {
      this.pnl_numeric = NewKeyPanel("pnl_numeric", NUMERIC_ROWS, new Point(150, 48));
      this.pnl_alfanumeric = NewKeyPanel("pnl_alfanumeric", ALFANUMERIC_ROWS, new Point(0, 48));
      this.btn_configuration = new uc_button();
      this.pnl_container.SuspendLayout();
      this.SuspendLayout();
      // 
      // btn_configuration
      // 
      this.btn_configuration.Control_Style = TYPE_BUTTON_SIZE_STYLE.Small;
      this.btn_configuration.Control_StyleImage = TYPE_IMAGE_STYLE.NONE;
      this.btn_configuration.Background_Color = System.Drawing.Color.FromArgb(192, 73, 11);
      this.btn_configuration.Background_Color_MouseDown = System.Drawing.Color.FromArgb(239, 209, 194);
      this.btn_configuration.Control_Position = new System.Drawing.Point(445, 207);
      this.btn_configuration.Name = "btn_configuration";
      this.btn_configuration.Text_Literal = "Config";
      this.btn_configuration.Click_Button += new System.EventHandler(this.btn_configuration_Click);
      // 
      // pnl_container
      // 
      this.pnl_container.Controls.Add(this.btn_configuration);
      this.pnl_container.Controls.Add(this.pnl_numeric);
      this.pnl_container.Controls.Add(this.pnl_alfanumeric);
      // 
      // uc_keyboard
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Name = "uc_keyboard";
      this.Size = new System.Drawing.Size(600, 256);
      this.pnl_container.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
