using System;
using System.Drawing;
using System.Windows.Forms;
using LCD.Types;

namespace LCD_Display.Controls
{
  /// <summary>
  /// LOGIN body: the player types the PIN of the card (kept in MainForm.Pin, shown masked) and
  /// Enter sends it to the host (ACCOUNT_PIN); the driver hands the answer to ResponsePin.
  /// </summary>
  public class uc_login : uc_body
  {
    #region Constants

    private const Int32 MAX_PIN_LENGTH = 8;

    #endregion

    #region Controls

    private uc_label uc_title;
    private Label lbl_pin;
    private uc_button btn_clear;
    private uc_button btn_enter;

    #endregion

    #region Constructor

    public uc_login()
    {
      InitializeComponent();
    }

    #endregion

    #region Public

    /// <summary>
    /// Host answer to ACCOUNT_PIN. OK validates the card and opens the account menu; any other
    /// answer clears the PIN and shows its message (PIN_WRONG when it has no text of its own).
    /// </summary>
    public Boolean ResponsePin(TYPE_PROTOCOL_RESPONSE Response)
    {
      try
      {
        // The answer's message replaces the wait message; on OK the wait message is closed.
        if (Response == TYPE_PROTOCOL_RESPONSE.OK)
        {
          MainForm.CloseWaitMessage();
          MainForm.IsInsertedCardValidated = true;
          MainForm.Account.PinValidated = true;
          MainForm.RequestAllInfo(true);
          MainForm.BindContainer(TYPE_BODY.ACCOUNT_MENU);
        }
        else
        {
          SetPin(String.Empty);
          MainForm.MessageQueue.Enqueue(MESSAGE_SOURCE.LCD, TYPE_LCD_MESSAGE.BUSY_ONE_BUTTON, Response.ToString(), "PIN_WRONG");
        }

        return true;
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }

      return false;
    }

    #endregion

    #region Internal

    /// <summary>
    /// A digit is added while the PIN is shorter than MAX_PIN_LENGTH; beyond that it is ignored.
    /// </summary>
    internal static String AddDigit(String Pin, Char Digit)
    {
      return Pin.Length < MAX_PIN_LENGTH ? Pin + Digit : Pin;
    }

    /// <summary>
    /// Each bind starts a new, empty PIN.
    /// </summary>
    internal override void SetControls()
    {
      base.SetControls();

      SetPin(String.Empty);
      uc_title.SetPropertyValue("Text_Literal", Resource.GetString("LOGIN_TITLE"));
      btn_clear.SetPropertyValue("Text_Literal", Resource.GetString("LOGIN_CLEAR"));
      btn_enter.SetPropertyValue("Text_Literal", Resource.GetString("LOGIN_ENTER"));
    }

    #endregion

    #region Private

    private void SetPin(String Pin)
    {
      MainForm.Pin = Pin;
      lbl_pin.SetPropertyValue("Text", new String('*', Pin.Length));
    }

    /// <summary>
    /// An empty PIN is not sent.
    /// </summary>
    private void SendPin()
    {
      try
      {
        if (MainForm == null || String.IsNullOrEmpty(MainForm.Pin))
        {
          return;
        }

        MainForm.LCD.SendProtocolHandler(TYPE_REQUEST.ACCOUNT_PIN, MainForm.Pin);
        MainForm.MessageQueue.Enqueue(new LCD_Message(MESSAGE_SOURCE.LCD,
                                       TYPE_LCD_MESSAGE.MESSAGE_WAIT, "MESSAGE_PLEASE_WAIT", Constants.TIMEOUT_TO_CLOSE_MESSAGE));
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    private uc_button NewPinButton(String Name, String Text, Point Location, Int32 Width)
    {
      uc_button _button = new uc_button();

      _button.Control_Style = TYPE_BUTTON_SIZE_STYLE.Pin;
      _button.Background_Color_MouseDown = Color.FromArgb(255, 214, 170);
      _button.Total_Width = Width;
      _button.Text_Width = Width;
      _button.Text_Literal = Text;
      _button.Control_Position = Location;
      _button.Name = Name;

      return _button;
    }

    /// <summary>
    /// Below the 48 pixels of the language flags: title, masked PIN, then digits 1-5 and 6-0 in
    /// two rows with Clear and Enter to their right, all above the marquee's strip.
    /// </summary>
    private void InitializeComponent()
    {
      this.uc_title = new uc_label();
      this.lbl_pin = new Label();
      this.btn_clear = NewPinButton("btn_clear", "xClear", new Point(414, 116), 114);
      this.btn_enter = NewPinButton("btn_enter", "xEnter", new Point(414, 170), 114);
      this.pnl_container.SuspendLayout();
      this.SuspendLayout();
      // 
      // uc_title
      // 
      this.uc_title.Control_Style = TYPE_BUTTON_SIZE_STYLE.Custom;
      this.uc_title.Control_StyleImage = TYPE_IMAGE_STYLE.NONE;
      this.uc_title.Background_Color = System.Drawing.Color.Transparent;
      this.uc_title.Control_Position = new System.Drawing.Point(9, 42);
      this.uc_title.Name = "uc_title";
      this.uc_title.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      this.uc_title.Text_Color = System.Drawing.Color.White;
      this.uc_title.Text_Font = new System.Drawing.Font("MyriadProRegular", 20F);
      this.uc_title.Text_Literal = "xLoginTitle";
      this.uc_title.Total_Height = 34;
      this.uc_title.Total_Width = 577;
      this.uc_title.Image_Width = 0;
      // 
      // lbl_pin
      // 
      this.lbl_pin.BackColor = System.Drawing.Color.White;
      this.lbl_pin.Font = new System.Drawing.Font("MyriadProRegular", 24F, System.Drawing.FontStyle.Bold);
      this.lbl_pin.ForeColor = System.Drawing.Color.Black;
      this.lbl_pin.Location = new System.Drawing.Point(178, 76);
      this.lbl_pin.Name = "lbl_pin";
      this.lbl_pin.Size = new System.Drawing.Size(240, 40);
      this.lbl_pin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // digits
      // 
      for (Int32 _i = 0; _i < 10; _i++)
      {
        Char _digit = "1234567890"[_i];
        uc_button _key = NewPinButton("btn_" + _digit, _digit.ToString(), new Point(69 + (_i % 5) * 69, 116 + (_i / 5) * 54), Constants.BUTTON_WIDTH_PIN);

        _key.Click_Button += delegate(object sender, EventArgs e) { SetPin(AddDigit(MainForm.Pin, _digit)); };
        this.pnl_container.Controls.Add(_key);
      }
      this.btn_clear.Click_Button += delegate(object sender, EventArgs e) { SetPin(String.Empty); };
      this.btn_enter.Click_Button += delegate(object sender, EventArgs e) { SendPin(); };
      // 
      // pnl_container
      // 
      this.pnl_container.Controls.Add(this.uc_title);
      this.pnl_container.Controls.Add(this.lbl_pin);
      this.pnl_container.Controls.Add(this.btn_clear);
      this.pnl_container.Controls.Add(this.btn_enter);
      // 
      // uc_login
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Name = "uc_login";
      this.pnl_container.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
