/*
 * Drives the gift menu, whose two buttons change meaning with MainForm.TypeGift. SetControls moves
 * itself onto the UI thread, picks preloaded images and localized texts for the mode, and then
 * calls SetGifts. SetGifts rebuilds the account's gift lists from AllLists, enables each button
 * from a list count or from the balance, and ends by calling BindBody to redraw whichever gift
 * screen is showing. The click handlers set TypeGift and CurrentListItem before asking MainForm to
 * bind the gift list, or open the credit transfer body in CREDITS mode. MainForm and its Account
 * hold the shared state that these steps read and write.
 */
namespace LCD_Display.Controls
{
  using LCD_Display.Properties;
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Reflection;
  using System.Resources;
  using System.Windows.Forms;

  /// <summary>
  /// Menu with two buttons whose meaning depends on MainForm.TypeGift. In CREDITS mode they redeem
  /// points and open the credit transfer; otherwise they open the available or next gift lists.
  /// </summary>
  public class uc_gift_menu : uc_body
  {
    private Panel pnl_buttons;
    /// <summary>
    /// Internal, so code elsewhere in the assembly can reach both buttons.
    /// </summary>
    internal uc_button btn_next_gifts;
    internal uc_button btn_available_gifts;
    private IContainer components = null;

    public uc_gift_menu()
    {
      this.InitializeComponent();
    }

    internal override void Bind()
    {
        base.Bind();
    }

    internal override void SetControls()
    {

        // action starts as null on every call, so the null check below always creates a new
        // delegate.
        MethodInvoker action = null;
        // Called off the UI thread, this queues itself with BeginInvoke and returns at once, so
        // the caller cannot rely on the buttons being updated yet.
        if (this.InvokeRequired)
        {
            if (action == null)
            {
                action = () => this.SetControls();
            }
            this.BeginInvoke(action);
        }
        else
        {
            base.SetControls();
            Image available_gifts_image;
            Image next_gifts_image;
            try
            {
                if (MainForm.TypeGift == TYPE_GIFT_TYPE.CREDITS)
                {
                    // These PreloadResources indexes must match the order in which MainForm fills
                    // that array.
                    available_gifts_image = MainForm.PreloadResources[Constants.ResourcesValues.PreloadResources.REDEEM_POINTS_ICON];
                    next_gifts_image = MainForm.PreloadResources[Constants.ResourcesValues.PreloadResources.CREDIT_TRANSFER_ICON];
                    this.btn_available_gifts.Text_Literal = Resource.GetString("GIFT_REDEEM_POINTS");
                    this.btn_next_gifts.Text_Literal = Resource.GetString("GIFT_AVAILABLES_CREDITS");
                    // Tag holds the resource key of the current text alongside the literal.
                    this.btn_next_gifts.Tag = "GIFT_AVAILABLES_CREDITS";
                }
                else
                {
                    // Outside CREDITS mode both buttons get the same LOYALTY_CLUB image.
                    available_gifts_image = MainForm.PreloadResources[Constants.ResourcesValues.PreloadResources.LOYALTY_CLUB];
                    next_gifts_image = MainForm.PreloadResources[Constants.ResourcesValues.PreloadResources.LOYALTY_CLUB];
                    this.btn_available_gifts.Text_Literal = Resource.GetString("GIFT_AVAILABLES");
                    this.btn_next_gifts.Text_Literal = Resource.GetString("GIFT_NEXTS");
                    this.btn_next_gifts.Tag = "GIFT_NEXTS";
                }
                // A failed image lookup throws before any text or image is set, which leaves both
                // buttons as they were.
                this.btn_available_gifts.Background_Image = available_gifts_image;
                this.btn_next_gifts.Background_Image = next_gifts_image;
            }
            catch (Exception exception)
            {
                Log.Add(exception);
            }
            // Runs even if setting the text or images failed, so the button states still follow
            // the gift lists.
            this.SetGifts();
        }
    }

    /// <summary>
    /// In default mode, for example, two current gifts and no next gifts enable the available
    /// button and disable the next button. In CREDITS mode, one credit gift and no balance enable
    /// only the first button.
    /// </summary>
    internal void SetGifts()
    {
        if (MainForm != null)
        {
            if (MainForm.TypeGift == TYPE_GIFT_TYPE.CREDITS)
            {
                // The lists are rebuilt from AllLists on every call, replacing any earlier result.
                MainForm.Account.Gifts.CreditsGiftsList = Functions.GiftsAvailables(MainForm.Account.Gifts.AllLists.current, MainForm.Account.Gifts.AllLists.num_current, TYPE_GIFT_TYPE.CREDITS);
                // GiftsAvailables must return a list rather than null, because Count is read here
                // without a check.
                this.CurrentGiftsState(MainForm.Account.Gifts.CreditsGiftsList.Count > 0);
                // In CREDITS mode the second button depends on the balance, not on a list. In TITO
                // mode it also needs TITOReedimCredits.
                if (MainForm.LCD.IsTitoMode)
                {
                    this.NextGiftsState(MainForm.Account.HaveBalance() && MainForm.TITOReedimCredits);
                }
                else
                {
                    this.NextGiftsState(MainForm.Account.HaveBalance());
                }
            }
            else
            {
                // Both lists are rebuilt even though only one is shown, so that each button is
                // enabled from its own count.
                MainForm.Account.Gifts.CurrentGiftsList = Functions.GiftsAvailables(MainForm.Account.Gifts.AllLists.current, MainForm.Account.Gifts.AllLists.num_current, TYPE_GIFT_TYPE.AVAILABLE);
                MainForm.Account.Gifts.NextGiftsList = Functions.GiftsAvailables(MainForm.Account.Gifts.AllLists.next, MainForm.Account.Gifts.AllLists.num_next, TYPE_GIFT_TYPE.NEXTS);
                this.CurrentGiftsState(MainForm.Account.Gifts.CurrentGiftsList.Count > 0);
                this.NextGiftsState(MainForm.Account.Gifts.NextGiftsList.Count > 0);
            }
        }
        else
        {
            // Without MainForm both buttons are disabled.
            this.CurrentGiftsState(false);
            this.NextGiftsState(false);
        }

        // Runs in every branch after the button states are set, so any body rebound by BindBody
        // sees the new lists and states.
        this.BindBody();
    }

    internal void BindBody()
    {
        try
        {
            // From the account menu this opens the gift menu. An open gift list is rebound so it
            // shows the rebuilt lists. Any other body is left unchanged.
            switch (MainForm.CurrentBody)
            {
                case TYPE_BODY.ACCOUNT_MENU:
                    MainForm.BindContainer(TYPE_BODY.GIFT_MENU);
                    break;

                case TYPE_BODY.GIFTS_LIST:
                    MainForm.BindContainer(TYPE_BODY.GIFTS_LIST);
                    break;
            }
        }
        catch (Exception exception)
        {
            Log.Add(exception);
        }

        
    }

    internal void CurrentGiftsState(bool Enabled)
    {
        btn_available_gifts.SetPropertyValue("IsEnabled", Enabled);
    }

    internal void NextGiftsState(bool Enabled)
    {
        btn_next_gifts.SetPropertyValue("IsEnabled", Enabled);
    }

    private void btn_available_gifts_Click(object sender, EventArgs e)
    {
      // CREDITS is kept so the list shows credit gifts instead of available ones.
      if (MainForm.TypeGift != TYPE_GIFT_TYPE.CREDITS)
      {
          MainForm.TypeGift = TYPE_GIFT_TYPE.AVAILABLE;
      }
      // The list opens at its first item.
      MainForm.CurrentListItem = 0;
      // TypeGift is settled before this call because the gift list's Bind and Gifts read it.
      MainForm.BindContainer(TYPE_BODY.GIFTS_LIST);
    }

    private void btn_next_gifts_Click(object sender, EventArgs e)
    {
        // In CREDITS mode this button opens the credit transfer, and TypeGift is left unchanged.
        if(MainForm.TypeGift == TYPE_GIFT_TYPE.CREDITS)
        {
            this.TransferBalance();

        }
        else
        {
            // Switching to NEXTS before binding makes the list's Gifts property return
            // NextGiftsList and its title read GIFT_NEXTS.
            MainForm.TypeGift = TYPE_GIFT_TYPE.NEXTS;
            MainForm.CurrentListItem = 0;
            MainForm.BindContainer(TYPE_BODY.GIFTS_LIST);
        }
    }

    private void TransferBalance()
    {
        // Errors are logged so a tap never throws out of the click handler.
        try
        {
            MainForm.BindContainer(TYPE_BODY.CREDIT_TRANSFER);
        }
        catch (Exception exception)
        {
            Log.Add(exception);
        }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Both buttons share size, icon and fonts and differ only in colours, vertical position and
    /// click handler. The designer texts are replaced by SetControls.
    /// </summary>
    private void InitializeComponent()
    {
      this.pnl_buttons = new Panel();
      this.btn_next_gifts = new uc_button();
      this.btn_available_gifts = new uc_button();
      this.pnl_buttons.SuspendLayout();
      base.SuspendLayout();
      this.pnl_buttons.Controls.Add(this.btn_next_gifts);
      this.pnl_buttons.Controls.Add(this.btn_available_gifts);
      this.pnl_buttons.Location = new Point(0x2e, 80);
      this.pnl_buttons.Name = "pnl_buttons";
      this.pnl_buttons.Size = new Size(0x1f8, 0x8b);
      this.pnl_buttons.TabIndex = 3;
      this.btn_next_gifts.BackColor = Color.Transparent;
      this.btn_next_gifts.Background_Color = Color.FromArgb(0xff, 0x48, 0);
      this.btn_next_gifts.Background_Color_MouseDown = Color.FromArgb(0xff, 0xd1, 0xbf);
      this.btn_next_gifts.Background_Image = Resources.LoyaltyClubIcon;
      this.btn_next_gifts.Background_Image_Disabled = null;
      this.btn_next_gifts.Background_Image_MouseDown = null;
      this.btn_next_gifts.Border_Color = Color.Empty;
      this.btn_next_gifts.Border_Width = 0;
      this.btn_next_gifts.Control_Position = new Point(0x70, 0x49);
      this.btn_next_gifts.Control_Style = TYPE_BUTTON_SIZE_STYLE.Big;
      this.btn_next_gifts.Control_StyleImage = TYPE_IMAGE_STYLE.LEFT_LEFT;
      this.btn_next_gifts.Font = new Font("MyriadProRegular", 22f);
      this.btn_next_gifts.ForeColor = Color.White;
      this.btn_next_gifts.Icon = Resources.LoyaltyClubIcon;
      this.btn_next_gifts.Image_Align = DockStyle.Fill;
      this.btn_next_gifts.Image_Location = DockStyle.Left;
      this.btn_next_gifts.Image_SizeMode = PictureBoxSizeMode.CenterImage;
      this.btn_next_gifts.Image_Width = 70;
      this.btn_next_gifts.InitialIconSize = new Size(40, 0x2d);
      this.btn_next_gifts.InitialImageSize = new Size[] { new Size(40, 0x2d), new Size(0, 0), new Size(0, 0) };
      this.btn_next_gifts.IsEnabled = true;
      this.btn_next_gifts.IsLabel = false;
      this.btn_next_gifts.IsSelectable = false;
      this.btn_next_gifts.Location = new Point(0x70, 0x49);
      this.btn_next_gifts.Margin = new Padding(8);
      this.btn_next_gifts.Name = "btn_next_gifts";
      this.btn_next_gifts.Size = new Size(280, 60);
      this.btn_next_gifts.TabIndex = 1;
      this.btn_next_gifts.Text_Align = ContentAlignment.MiddleCenter;
      this.btn_next_gifts.Text_Color = Color.White;
      this.btn_next_gifts.Text_Font = new Font("MyriadProRegular", 18f);
      this.btn_next_gifts.Text_Literal = "xNextGifts";
      this.btn_next_gifts.Text_Location = DockStyle.Right;
      this.btn_next_gifts.Text_Padding = new Padding(5, 0, 5, 0);
      this.btn_next_gifts.Text_Tag = null;
      this.btn_next_gifts.Text_Width = 210;
      this.btn_next_gifts.Total_Height = 60;
      this.btn_next_gifts.Total_Width = 280;
      this.btn_next_gifts.Click_Button += new EventHandler(this.btn_next_gifts_Click);
      this.btn_available_gifts.BackColor = Color.Transparent;
      this.btn_available_gifts.Background_Color = Color.FromArgb(0xf8, 0x85, 12);
      this.btn_available_gifts.Background_Color_MouseDown = Color.FromArgb(0xfe, 0xe0, 0xc0);
      this.btn_available_gifts.Background_Image = Resources.LoyaltyClubIcon;
      this.btn_available_gifts.Background_Image_Disabled = null;
      this.btn_available_gifts.Background_Image_MouseDown = null;
      this.btn_available_gifts.Border_Color = Color.Empty;
      this.btn_available_gifts.Border_Width = 0;
      this.btn_available_gifts.Control_Position = new Point(0x70, 4);
      this.btn_available_gifts.Control_Style = TYPE_BUTTON_SIZE_STYLE.Big;
      this.btn_available_gifts.Control_StyleImage = TYPE_IMAGE_STYLE.LEFT_LEFT;
      this.btn_available_gifts.Font = new Font("MyriadProRegular", 22f);
      this.btn_available_gifts.ForeColor = Color.White;
      this.btn_available_gifts.Icon = Resources.LoyaltyClubIcon;
      this.btn_available_gifts.Image_Align = DockStyle.Fill;
      this.btn_available_gifts.Image_Location = DockStyle.Left;
      this.btn_available_gifts.Image_SizeMode = PictureBoxSizeMode.CenterImage;
      this.btn_available_gifts.Image_Width = 70;
      this.btn_available_gifts.InitialIconSize = new Size(40, 0x2d);
      this.btn_available_gifts.InitialImageSize = new Size[] { new Size(40, 0x2d), new Size(0, 0), new Size(0, 0) };
      this.btn_available_gifts.IsEnabled = true;
      this.btn_available_gifts.IsLabel = false;
      this.btn_available_gifts.IsSelectable = false;
      this.btn_available_gifts.Location = new Point(0x70, 4);
      this.btn_available_gifts.Margin = new Padding(8);
      this.btn_available_gifts.Name = "btn_available_gifts";
      this.btn_available_gifts.Size = new Size(280, 60);
      this.btn_available_gifts.TabIndex = 0;
      this.btn_available_gifts.Text_Align = ContentAlignment.MiddleCenter;
      this.btn_available_gifts.Text_Color = Color.White;
      this.btn_available_gifts.Text_Font = new Font("MyriadProRegular", 18f);
      this.btn_available_gifts.Text_Literal = "xAvailableGifts";
      this.btn_available_gifts.Text_Location = DockStyle.Right;
      this.btn_available_gifts.Text_Padding = new Padding(5, 0, 5, 0);
      this.btn_available_gifts.Text_Tag = null;
      this.btn_available_gifts.Text_Width = 210;
      this.btn_available_gifts.Total_Height = 60;
      this.btn_available_gifts.Total_Width = 280;
      this.btn_available_gifts.Click_Button += new EventHandler(this.btn_available_gifts_Click);
      base.AutoScaleMode = AutoScaleMode.None;
      base.Controls.Add(this.pnl_buttons);
      base.Name = "uc_gift_menu";
      base.Controls.SetChildIndex(this.pnl_container, 0);
      base.Controls.SetChildIndex(this.pnl_buttons, 0);
      this.pnl_buttons.ResumeLayout(false);
      base.ResumeLayout(false);
    }
  }
}
