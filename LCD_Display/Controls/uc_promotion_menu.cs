/*
 * Shows a menu body whose single button leads to the applicable promotions list. SetControls sets
 * the button's text and visibility, then calls SetPromotions. SetPromotions moves itself onto the
 * UI thread and rebuilds the four promotion lists held on MainForm.Account.Promotions from their
 * raw arrays and counts. It enables the button only when at least one promotion is applicable.
 * Clicking the button resets the list position, selects the applicable type and switches the main
 * form to the promotions list body.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LCD_Display.Controls
{
  /// <summary>
  /// Menu body with one button that opens the applicable promotions list.
  /// </summary>
  public class uc_promotion_menu : uc_body
  {
    public uc_promotion_menu()
    {
      InitializeComponent();
    }

    internal override void Bind()
    {
      base.Bind();
    }

    /// <summary>
    /// The resource string replaces the designer placeholder text. When SetPromotions is called off
    /// the UI thread it only posts itself, so an exception in its later UI-thread run is not caught
    /// by this try block.
    /// </summary>
    internal override void SetControls()
    {
      base.SetControls();

      try
      {
        this.btn_applicable_promotions.SetPropertyValue("Text_Literal", Resource.GetString("PROMOTION_AVAILABLES"));
        this.btn_applicable_promotions.SetPropertyValue("Visible", true);

        SetPromotions();
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }
    } // SetControls

    internal void SetPromotions()
    {
      // Off the UI thread, the call is posted with BeginInvoke and returns at once. The body then
      // runs once on the UI thread.
      if (InvokeRequired)
      {
        this.BeginInvoke((MethodInvoker)delegate()
        {
          SetPromotions();
        });
        return;
      }

      // With no main form, nothing is rebuilt and the button keeps its current enabled state.
      if (MainForm == null)
      {
        return;
      }

      // All four lists are rebuilt from the raw arrays and their counts.
      MainForm.Account.Promotions.ApplicablePromotionsList = Functions.PromotionsAvailables(MainForm.Account.Promotions.AllLists.applicable, MainForm.Account.Promotions.AllLists.num_applicable);
      MainForm.Account.Promotions.CurrentPromotionsList = Functions.PromotionsAvailables(MainForm.Account.Promotions.AllLists.current, MainForm.Account.Promotions.AllLists.num_current, TYPE_PROMOTION_TYPE.CURRENTS);
      MainForm.Account.Promotions.FuturePromotionsList = Functions.PromotionsAvailables(MainForm.Account.Promotions.AllLists.future, MainForm.Account.Promotions.AllLists.num_future, TYPE_PROMOTION_TYPE.FUTURES);
      MainForm.Account.Promotions.NextPromotionsList = Functions.PromotionsAvailables(MainForm.Account.Promotions.AllLists.next, MainForm.Account.Promotions.AllLists.num_next, TYPE_PROMOTION_TYPE.NEXTS);

      // The button is disabled when no promotion is applicable.
      this.btn_applicable_promotions.SetPropertyValue("IsEnabled", (MainForm.Account.Promotions.AllLists.num_applicable > 0));

      // The promotions list is rebound only while it is the body on screen.
      if (MainForm.CurrentBody == TYPE_BODY.PROMOTIONS_LIST)
      {
        MainForm.Body.PromotionList.Bind();
      }
    } // SetPromotions

    #region " Component Designer generated code "

    private System.ComponentModel.IContainer components = null;

    private Panel pnl_buttons;
    internal uc_button btn_applicable_promotions;

    #region " Windows Form Designer generated code "

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (this.components != null)
        {
          this.components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the button panel inside the inherited pnl_container and wires the click handler; the
    /// visible text is set later by SetControls.
    /// </summary>
    private void InitializeComponent()
    {
      this.pnl_buttons = new System.Windows.Forms.Panel();
      this.btn_applicable_promotions = new LCD_Display.Controls.uc_button();
      this.pnl_container.SuspendLayout();
      this.pnl_buttons.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnl_container
      // 
      this.pnl_container.Controls.Add(this.pnl_buttons);
      // 
      // pnl_buttons
      // 
      this.pnl_buttons.Controls.Add(this.btn_applicable_promotions);
      this.pnl_buttons.Location = new System.Drawing.Point(46, 27);
      this.pnl_buttons.Name = "pnl_buttons";
      this.pnl_buttons.Size = new System.Drawing.Size(504, 205);
      this.pnl_buttons.TabIndex = 0;
      // 
      // btn_applicable_promotions
      // 
      this.btn_applicable_promotions.BackColor = System.Drawing.Color.Transparent;
      this.btn_applicable_promotions.Background_Color = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(14)))), ((int)(((byte)(167)))));
      this.btn_applicable_promotions.Background_Color_MouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(195)))), ((int)(((byte)(233)))));
      this.btn_applicable_promotions.Background_Image = global::LCD_Display.Properties.Resources.PromotionsIcon;
      this.btn_applicable_promotions.Background_Image_Disabled = null;
      this.btn_applicable_promotions.Background_Image_MouseDown = null;
      this.btn_applicable_promotions.Border_Color = System.Drawing.Color.Empty;
      this.btn_applicable_promotions.Border_Width = 0;
      this.btn_applicable_promotions.Control_Position = new System.Drawing.Point(112, 72);
      this.btn_applicable_promotions.Control_Style = LCD_Display.TYPE_BUTTON_SIZE_STYLE.Big;
      this.btn_applicable_promotions.Control_StyleImage = LCD_Display.TYPE_IMAGE_STYLE.LEFT_LEFT;
      this.btn_applicable_promotions.Font = new System.Drawing.Font("MyriadProRegular", 22F);
      this.btn_applicable_promotions.ForeColor = System.Drawing.Color.White;
      this.btn_applicable_promotions.Icon = global::LCD_Display.Properties.Resources.PromotionsIcon;
      this.btn_applicable_promotions.Image_Align = System.Windows.Forms.DockStyle.Fill;
      this.btn_applicable_promotions.Image_Location = System.Windows.Forms.DockStyle.Left;
      this.btn_applicable_promotions.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.btn_applicable_promotions.Image_Width = 60;
      this.btn_applicable_promotions.InitialIconSize = new System.Drawing.Size(50, 51);
      this.btn_applicable_promotions.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(50, 51),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
      this.btn_applicable_promotions.IsEnabled = true;
      this.btn_applicable_promotions.IsLabel = false;
      this.btn_applicable_promotions.IsSelectable = false;
      this.btn_applicable_promotions.Location = new System.Drawing.Point(112, 72);
      this.btn_applicable_promotions.Margin = new System.Windows.Forms.Padding(8);
      this.btn_applicable_promotions.Name = "btn_applicable_promotions";
      this.btn_applicable_promotions.Size = new System.Drawing.Size(280, 60);
      this.btn_applicable_promotions.TabIndex = 0;
      this.btn_applicable_promotions.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      this.btn_applicable_promotions.Text_Color = System.Drawing.Color.White;
      this.btn_applicable_promotions.Text_Font = new System.Drawing.Font("MyriadProRegular", 18F);
      this.btn_applicable_promotions.Text_Literal = "xApplicable Promotions";
      this.btn_applicable_promotions.Text_Location = System.Windows.Forms.DockStyle.Right;
      this.btn_applicable_promotions.Text_Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.btn_applicable_promotions.Text_Tag = null;
      this.btn_applicable_promotions.Text_Width = 220;
      this.btn_applicable_promotions.Total_Height = 60;
      this.btn_applicable_promotions.Total_Width = 280;

      this.btn_applicable_promotions.Click_Button += new System.EventHandler(this.btn_applicable_promotions_Click);
      // 
      // uc_promotion_menu
      // 

      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Name = "uc_promotion_menu";
      this.pnl_container.ResumeLayout(false);
      this.pnl_buttons.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion
    #endregion
    private void btn_applicable_promotions_Click(object sender, EventArgs e)
    {
      // Start at the first item before switching to the list.
      MainForm.CurrentListItem = 0;
      // Both values are written before BindContainer runs, so the switch sees the applicable type
      // and item 0 rather than the values set last.
      MainForm.TypePromotion = TYPE_PROMOTION_TYPE.APPLICABLES;

      MainForm.BindContainer(TYPE_BODY.PROMOTIONS_LIST);
    }
  }
}
