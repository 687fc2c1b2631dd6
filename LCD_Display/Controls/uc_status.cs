/*
 * Shows the display's own state on the operator panel as plain text in a single label. Each bind
 * hides the main menu button and builds the text again from the main form and its LCD object, so
 * the screen shows the values as they were at bind time. The text does not refresh while the
 * screen stays up.
 */
using System;
using System.Text;
using System.Windows.Forms;
using LCD.Types;

namespace LCD_Display.Controls
{
  /// <summary>
  /// STATUS body of the operator panel: what the display knows of its own state, read again on
  /// every bind. Back returns to OPERATOR (frm_base.BindBackContainer).
  /// </summary>
  public class uc_status : uc_body
  {
    #region Controls

    private Label lbl_status;

    #endregion

    #region Constructor

    public uc_status()
    {
      InitializeComponent();
    }

    #endregion

    #region Internal

    internal override void SetControls()
    {
      base.SetControls();

      MainForm.btn_menu.Visible = false;
      lbl_status.SetPropertyValue("Text", GetStatusText());
    }

    /// <summary>
    /// One "name: value" line per item: card, session, bodies, feature flags, configuration.
    /// </summary>
    internal String GetStatusText()
    {
      StringBuilder _text = new StringBuilder();

      // A failure on any line, for example a null main form or configuration, is logged. The text
      // built so far is still returned, so the label shows the lines before the failing one.
      try
      {
        LCD _lcd = MainForm.LCD;

        _text.AppendFormat("Card: {0}  Holder: {1}", MainForm.TypeCardMode, _lcd.HolderName).AppendLine();
        _text.AppendFormat("Validated: {0}  PIN validated: {1}", MainForm.IsInsertedCardValidated, MainForm.Account.PinValidated).AppendLine();
        _text.AppendFormat("Body: {0}  Previous: {1}  Keyboard: {2}", MainForm.CurrentBody, MainForm.PreviousBody, MainForm.ChangeOnKeyboard).AppendLine();
        _text.AppendFormat("Game gateway: {0}  Reserve credit: {1}  Terminal draw: {2}", _lcd.IsGameGatewayEnabled, _lcd.IsGameGatewayReserveCredit, _lcd.IsTerminalDraw).AppendLine();
        _text.AppendFormat("MobiBank: {0}  Terminal reservation: {1}", _lcd.IsMobiBankEnabled, _lcd.IsTerminalReservationEnabled).AppendLine();
        _text.AppendFormat("TITO: {0}  Cashless: {1}  Mico: {2}", _lcd.IsTitoMode, _lcd.IsCashlessMode, _lcd.IsMicoMode).AppendLine();
        // Resolution is written as width x height and Location as X,Y, both read from the LCD's
        // configuration.
        _text.AppendFormat("Resolution: {0}x{1}  Location: {2},{3}", _lcd.Config.Resolution.Width, _lcd.Config.Resolution.Height,
                           _lcd.Config.Location.X, _lcd.Config.Location.Y).AppendLine();
        // The last line gets no line break, so the text does not end with an empty line.
        _text.AppendFormat("Language: {0}", _lcd.GetLanguageName());
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }

      return _text.ToString();
    }

    #endregion

    #region Private

    /// <summary>
    /// The text sits below the 48 pixels of the language flags.
    /// </summary>
    private void InitializeComponent()
    {
      this.lbl_status = new System.Windows.Forms.Label();
      this.pnl_container.SuspendLayout();
      this.SuspendLayout();
      // 
      // lbl_status
      // 
      this.lbl_status.BackColor = System.Drawing.Color.Transparent;
      this.lbl_status.Font = new System.Drawing.Font("MyriadProRegular", 12F);
      this.lbl_status.ForeColor = System.Drawing.Color.White;
      this.lbl_status.Location = new System.Drawing.Point(9, 50);
      this.lbl_status.Name = "lbl_status";
      this.lbl_status.Size = new System.Drawing.Size(579, 200);
      // 
      // pnl_container
      // 
      this.pnl_container.Controls.Add(this.lbl_status);
      // 
      // uc_status
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Name = "uc_status";
      this.pnl_container.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
