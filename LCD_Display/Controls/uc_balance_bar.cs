/*
 * Shows the player's credit balance and points in two side-by-side panels, each with an optional
 * border image on its left or right. Setting Control_Style also sets Current_Style, and that
 * setter calls SetStyle. SetStyle sizes or hides the value panels and then calls SetFontSize,
 * which picks a font size from TotalLength. SetInfo fills both labels from
 * MainForm.Account.Balance; while doing so, SetCreditsBalanceInfo may switch Current_Style to
 * POINTS or hide the control when there is no balance. Errors in these methods are passed to
 * Log.Add instead of being thrown. Sizes and fonts are scaled through uc_base, which returns the
 * values unscaled when no main form is found.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows;
using System.Windows.Forms;

using LCD;

using LCD_Display.Common;

#endregion
namespace LCD_Display.Controls
{
    /// <summary>
    /// UserControl for show balance/point information.
    /// </summary>
    public class uc_balance_bar : uc_base
    {
        #region Global Fields

        /// <summary>
        /// The style the user chose. SetCreditsBalanceInfo and SetPointsBalanceInfo read it to
        /// decide which labels to fill, and Current_Style is reset to it whenever balance text
        /// exists.
        /// </summary>
        private TYPE_BALANCE_BAR m_control_style;
        /// <summary>
        /// The style actually laid out. It can differ from m_control_style: ALL falls back to
        /// POINTS when there is neither credits nor promo balance.
        /// </summary>
        private TYPE_BALANCE_BAR m_current_control_style;
        private TYPE_BORDER_BALANCE_BAR m_control_border_style;

        private Bitmap m_background_image;
        private Bitmap m_border_image;

        /// <summary>
        /// Set on the first read of Control_BackgroundImage, so the default resource is loaded only
        /// once. After that, an image explicitly set to null stays null instead of being replaced
        /// by the default.
        /// </summary>
        private bool m_background_setted;
        private bool m_border_setted;

        private Panel pnl_account_info_bar;
        private Panel pnl_border_left;
        private Panel pnl_border_right;
        private Panel pnl_points;
        private PictureBox pb_points_icon;
        private Panel pnl_balance;
        private PictureBox pb_balance;
        internal Label lbl_points;
        internal Label lbl_balance;

        #endregion
        #region Properties
        /// <summary>
        /// Style and element of balance bar.
        /// </summary>
        [Category(".Style Properties"), Description("Predefined style of bar")]
        public TYPE_BALANCE_BAR Control_Style
        {
            get
            {
                return m_control_style;
            }
            set
            {
                // Assigning Current_Style here rebuilds the layout at once through SetStyle.
                m_control_style = value;
                Current_Style = value;
            }
        }
        /// <summary>
        /// Current style of balance bar.
        /// </summary>
        [Browsable(false)]
        public TYPE_BALANCE_BAR Current_Style
        {
            get
            {
                return m_current_control_style;
            }
            set
            {
                m_current_control_style = value;
                // Every assignment re-runs SetStyle, and therefore SetFontSize, even when the
                // value has not changed.
                SetStyle();
            }
        }
        /// <summary>
        /// Borders style.
        /// </summary>
        [Category(".Style Properties"), Description("Predefined borders style")]
        public TYPE_BORDER_BALANCE_BAR Control_BorderStyle
        {
            get
            {
                return m_control_border_style;
            }
            set
            {
                m_control_border_style = value;
                // Border sizes are recomputed with scaling as soon as the style is assigned.
                SetBordersStyle();
            }
        }
        /// <summary>
        /// Font color of vale.
        /// </summary>
        [Category(".Style Properties"), Description("Text color")]
        public Color FontColor
        {
            get
            {
                // Only lbl_balance is read; the setter writes both labels, so the two share one
                // color.
                return lbl_balance.ForeColor;
            }
            set
            {
                lbl_balance.ForeColor = value;
                lbl_points.ForeColor = value;
            }
        }
        /// <summary>
        /// Get / Set Background Image.
        /// </summary>
        [Category(".Style Properties"), Description("Background Image")]
        public Bitmap Control_BackgroundImage
        {
            get
            {
                // On the first read with no image, the default resource is assigned through the
                // setter so the panels receive it as well.
                if (m_background_image == null && !m_background_setted)
                {
                    Control_BackgroundImage = Properties.Resources.account_info_bar_background;
                }
                m_background_setted = true;
                return m_background_image;
            }
            set
            {
                m_background_image = value;

                // Both value panels share the same bitmap instance as their background.
                pnl_balance.BackgroundImage = m_background_image;
                pnl_points.BackgroundImage = m_background_image;
            }
        }
        /// <summary>
        ///  Get / Set Border Image.
        /// </summary>
        [Category(".Style Properties"), Description("Border Image")]
        public Bitmap Control_BorderImage
        {
            get
            {
                if (m_border_image == null && !m_border_setted)
                {
                    // The left border resource is the default; the setter derives the right border
                    // from it.
                    Control_BorderImage = Properties.Resources.balance_bar_border_left_default;
                }
                m_border_setted = true;
                return m_border_image;
            }
            set
            {
                m_border_image = value;
                pnl_border_left.BackgroundImage = value;
                // The right border gets a mirrored copy, so one image serves both sides. FlipImage
                // returns null for null, so assigning null clears both borders.
                pnl_border_right.BackgroundImage = FlipImage(value);
            }
        }
        /// <summary>
        /// Total lenght of value to show.
        /// </summary>
        [Browsable(false)]
        public int TotalLength
        {
            get
            {
                int lenghtNumbers = 0;

                // A panel counts only when its width is above zero. SetStyle shrinks the unused
                // panel to 0x0, which removes its text from the total.
                if (pnl_balance.Size.Width > 0)
                {
                    // Example: balance text of 30 characters and points text of 10 gives 40 under
                    // ALL, but only 30 under BALANCE because the points panel has zero width.
                    lenghtNumbers += lbl_balance.Text.Length;
                }
                if (pnl_points.Size.Width > 0)
                {
                    lenghtNumbers += lbl_points.Text.Length;
                }

                return lenghtNumbers;
            }
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Reverse an image.
        /// </summary>
        internal Image FlipImage(Image Img)
        {
            // Null is returned unchanged, with no copy made.
            Image imgRet = Img;

            if (imgRet != null)
            {
                // Flips a new Bitmap copy so the original image, still used by the left border, is
                // not mirrored in place.
                imgRet = new Bitmap(Img, Img.Width, Img.Height);
                imgRet.RotateFlip(RotateFlipType.RotateNoneFlipX);
            }
            return imgRet;
        }
        /// <summary>
        /// Show/ Hide panel value according to style selected.
        /// </summary>
        internal void SetStyle()
        {
            try
            {
                // Paddings are cleared first so padding from the previous style does not carry
                // over.
                pnl_points.Padding = new Padding(0, 0, 0, 0);
                lbl_points.Padding = new Padding(0, 0, 0, 0);
                lbl_balance.Padding = new Padding(0, 0, 0, 0);
                switch (Current_Style)
                {
                    // ALL: both panels auto-size. The balance label gets 3 px of right padding and
                    // the points panel 3 px left and 5 px right, which separates the two values.
                    case TYPE_BALANCE_BAR.ALL:
                        //Balance and Points
                        pnl_balance.AutoSize = true;
                        pnl_points.AutoSize = true;
                        lbl_balance.Padding = new Padding(0, 0, 3, 0);
                        pnl_points.Padding = new Padding(3, 0, 5, 0);
                        break;
                    case TYPE_BALANCE_BAR.BALANCE:
                        //Balance
                        pnl_balance.AutoSize = true;
                        // AutoSize is turned off before the size is set to 0x0; otherwise the
                        // panel would size itself back to its contents. The zero width also drops
                        // its text from TotalLength.
                        pnl_points.AutoSize = false;
                        pnl_points.Size = new Size(0, 0);
                        lbl_balance.Padding = new Padding(3, 0, 5, 0);
                        break;
                    case TYPE_BALANCE_BAR.POINTS:
                        //Points
                        pnl_points.AutoSize = true;
                        pnl_balance.AutoSize = false;
                        pnl_balance.Size = new Size(0, 0);
                        lbl_points.Padding = new Padding(3, 0, 5, 0);
                        break;
                }
                // The font is recomputed after every layout change because TotalLength depends on
                // which panels have width.
                SetFontSize();
            }
            catch (Exception ex)
            {
                Log.Add(ex);
            }
        }
        /// <summary>
        /// Set width of borders according to style selected.
        /// </summary>
        internal void SetBordersStyle()
        {
            try
            {
                // A border that is shown is 15x31 scaled, matching its designer size; a border
                // that is not shown is set to 0x0. A value outside these four cases leaves both
                // sizes as they were.
                switch (Control_BorderStyle)
                {
                    case TYPE_BORDER_BALANCE_BAR.NONE:
                        pnl_border_left.Size = new Size(0, 0);
                        pnl_border_right.Size = new Size(0, 0);
                        break;
                    case TYPE_BORDER_BALANCE_BAR.LEFT:
                        pnl_border_left.Size = new Size(ApplyScaleX(15), ApplyScaleY(31));
                        pnl_border_right.Size = new Size(0, 0);
                        break;
                    case TYPE_BORDER_BALANCE_BAR.RIGHT:
                        pnl_border_left.Size = new Size(0, 0);
                        pnl_border_right.Size = new Size(ApplyScaleX(15), ApplyScaleY(31));
                        break;
                    case TYPE_BORDER_BALANCE_BAR.ALL:
                        pnl_border_left.Size = new Size(ApplyScaleX(15), ApplyScaleY(31));
                        pnl_border_right.Size = new Size(ApplyScaleX(15), ApplyScaleY(31));
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.Add(ex);
            }
        }
        /// <summary>
        /// Set font size.
        /// </summary>
        internal void SetFontSize()
        {
            try
            {
                // The fonts replaced here are disposed at the end.
                Font _old_points = lbl_points.Font;
                Font _old_balance = lbl_balance.Font;
                //Points
                if (TotalLength < 42)
                {
                    // Thresholds on TotalLength: below 42 uses 12 pt with a scaled top padding of
                    // 5; from 42 to 46 uses 10 pt with padding 7; 47 or more uses 8 pt with
                    // padding 9. For example, a TotalLength of 44 gives 10 pt and ApplyScaleY(7).
                    // The left and right padding set by SetStyle are kept.
                    lbl_points.Font = new Font("MyriadProRegular", 12f, FontStyle.Bold);
                    lbl_balance.Font = new Font("MyriadProRegular", 12f, FontStyle.Bold);
                    lbl_points.Padding = new Padding(lbl_points.Padding.Left, ApplyScaleY(5), lbl_points.Padding.Right, 0);
                    lbl_balance.Padding = new Padding(lbl_balance.Padding.Left, ApplyScaleY(5), lbl_balance.Padding.Right, 0);
                }
                else if (TotalLength < 47)
                {
                    lbl_points.Font = new Font("MyriadProRegular", 10f, FontStyle.Bold);
                    lbl_balance.Font = new Font("MyriadProRegular", 10f, FontStyle.Bold);
                    lbl_points.Padding = new Padding(lbl_points.Padding.Left, ApplyScaleY(7), lbl_points.Padding.Right, 0);
                    lbl_balance.Padding = new Padding(lbl_balance.Padding.Left, ApplyScaleY(7), lbl_balance.Padding.Right, 0);
                }
                else
                {
                    lbl_points.Font = new Font("MyriadProRegular", 8f, FontStyle.Bold);
                    lbl_balance.Font = new Font("MyriadProRegular", 8f, FontStyle.Bold);
                    lbl_points.Padding = new Padding(lbl_points.Padding.Left, ApplyScaleY(9), lbl_points.Padding.Right, 0);
                    lbl_balance.Padding = new Padding(lbl_balance.Padding.Left, ApplyScaleY(9), lbl_balance.Padding.Right, 0);
                }
                // The unscaled fonts are kept so they can be disposed once ScaleFont replaces
                // them.
                Font _points = lbl_points.Font;
                Font _balance = lbl_balance.Font;
                lbl_points.Font = ScaleFont(lbl_points.Font);
                lbl_balance.Font = ScaleFont(lbl_balance.Font);
                // Each of the four fonts is disposed unless a label still uses it. When ScaleFont
                // returns its argument, as uc_base does without a main form, the unscaled font
                // stays assigned and is kept.
                foreach (Font _font in new Font[] { _old_points, _old_balance, _points, _balance })
                    if (_font != lbl_points.Font && _font != lbl_balance.Font) _font.Dispose();
            }
            catch (Exception ex)
            {
                Log.Add(ex);
            }
        }
        #endregion
        #region Internal methods

        /// <summary>
        /// Refresh information icon,text balance and text balance.
        /// </summary>
        internal void SetInfo()
        {
            try
            {
                // The texts are set first because SetFontSize reads their lengths through
                // TotalLength. SetCreditsBalanceInfo may also change Current_Style, which runs
                // SetStyle and SetFontSize before the points text is refreshed.
                SetCreditsBalanceInfo();
                SetPointsBalanceInfo();
                SetFontSize();
            }
            catch (Exception ex)
            {
                Log.Add(ex);
            }
        }
        /// <summary>
        /// Set Balance Bar visible/invisible , panel balance and credit.
        /// </summary>
        internal void ShowHideBalanceBar()
        {
            // The bar is visible only when a main form is found and the current body is the gift,
            // promotion, account or reserved menu, or MOBI_BANK reached from a body other than
            // MAIN.
            try
            {
               
                //Set Label Visible
                this.Visible = (MainForm != null
                                    && ((MainForm.CurrentBody == TYPE_BODY.GIFT_MENU
                                        || MainForm.CurrentBody == TYPE_BODY.PROMOTION_MENU
                                        || MainForm.CurrentBody == TYPE_BODY.ACCOUNT_MENU
                                        || MainForm.CurrentBody == TYPE_BODY.RESERVED_MENU)
                                            || (MainForm.PreviousBody != TYPE_BODY.MAIN
                                                && MainForm.CurrentBody == TYPE_BODY.MOBI_BANK)));
            }
            catch (Exception ex)
            {
                Log.Add(ex);
            }
        }
        /// <summary>
        /// Set Balance Label.
        /// </summary>
        internal void SetCreditsBalanceInfo()
        {
            try
            {
                //Check if style must show the ballance tag
                if (Control_Style == TYPE_BALANCE_BAR.POINTS)
                {
                    // Under POINTS the balance label is not touched, so it keeps its previous
                    // text.
                    return;
                }

                if (MainForm != null)
                {
                    string currentText, creditsText, promoNotRedeemableText;
                    string emptyText = "";
                    currentText = string.Empty;

                    lbl_balance.Text = string.Empty;

                    // The zero test uses the sum of BalanceR and BalanceRPromo, while the text
                    // shown comes from BalanceRStr.
                    long balanceTotal = MainForm.Account.Balance.BalanceR + MainForm.Account.Balance.BalanceRPromo;
                    creditsText = balanceTotal == 0 ? emptyText : MainForm.Account.Balance.BalanceRStr;
                    promoNotRedeemableText = MainForm.Account.Balance.BalanceNR == 0 ? emptyText : MainForm.Account.Balance.BalanceNRStr;
                    
                    // Example: non-zero credits "X" with BalanceNR of zero gives "<credits label>:
                    // X " with a trailing space. When both are non-zero the text is "<credits
                    // label>: X / Y Promo".
                    if (creditsText != emptyText && promoNotRedeemableText != emptyText)
                    {
                        currentText = string.Format(Resource.GetString("ACCOUNT_INFO_BALANCE_CREDITS") + ": {0} / {1} Promo", creditsText, promoNotRedeemableText);
                    }
                    else if (creditsText != emptyText)
                    {
                        currentText = string.Format(Resource.GetString("ACCOUNT_INFO_BALANCE_CREDITS") + ": {0} ", creditsText);
                    }
                    else if (promoNotRedeemableText != emptyText)
                    {
                        currentText = string.Format(Resource.GetString("ACCOUNT_INFO_BALANCE_CREDITS") + ": {0} Promo", promoNotRedeemableText);                        
                    }
                    else
                    {
                        //Codigo agregado para mostrar label de puntos cuando no hay balance
                        if (Control_Style == TYPE_BALANCE_BAR.ALL)
                        {
                            // With neither value present, ALL switches the layout to POINTS so
                            // that only points remain, and BALANCE hides the whole control.
                            // Control_Style itself is not changed.
                            Current_Style = TYPE_BALANCE_BAR.POINTS;
                        }
                        else if (Control_Style == TYPE_BALANCE_BAR.BALANCE)
                        {
                            this.Visible = false;
                        }
                    }

                    if (currentText != string.Empty)
                    {
                        // Any balance text makes the control visible and restores the user's
                        // style, undoing an earlier fallback to POINTS or an earlier hide.
                        this.Visible = true;
                        Current_Style = Control_Style;
                    }
             
                    // When no balance exists the label is set to the empty string.
                    lbl_balance.Text = currentText;

                }
            }
            catch (Exception ex)
            {
                Log.Add(ex);
            }
        }

        /// <summary>
        /// Set Points Label.
        /// </summary>
        internal void SetPointsBalanceInfo()
        {
            try
            {
                //Check if style must show the ballance tag
                 if (Control_Style == TYPE_BALANCE_BAR.BALANCE)
                {
                    // Under BALANCE the points label is not touched.
                    return;
                }

                    if (MainForm != null)
                    {
                        string strpoints, currentText;
                        string emptyText = "";
                        lbl_points.Text = string.Empty;

                    // Zero or negative points give an empty string, so the label shows only the
                    // localized points word, without a number.
                    strpoints = MainForm.Account.Balance.Points <= 0 ? "" : MainForm.Account.Balance.PointsStr;
                    currentText = "" + Resource.GetString("ACCOUNT_INFO_BALANCE_POINTS");

                        if (strpoints != emptyText)
                        {
                            // Example: PointsStr "150" gives "150 <points label>".
                            currentText = string.Format("{0} " + Resource.GetString("ACCOUNT_INFO_BALANCE_POINTS"), strpoints);
                        }

                        lbl_points.Text = currentText;
                    }
            }
            catch (Exception ex)
            {
                Log.Add(ex);
            }
        }
        #endregion
        #region Designer

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public uc_balance_bar()
        {
            // This call is required by the Windows.Forms Component Designer.
            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose call, not from the finalizer
            // path. base.Dispose then handles the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_account_info_bar = new System.Windows.Forms.Panel();
            this.pnl_border_right = new System.Windows.Forms.Panel();
            this.pnl_points = new System.Windows.Forms.Panel();
            this.lbl_points = new System.Windows.Forms.Label();
            this.pb_points_icon = new System.Windows.Forms.PictureBox();
            this.pnl_balance = new System.Windows.Forms.Panel();
            this.lbl_balance = new System.Windows.Forms.Label();
            this.pb_balance = new System.Windows.Forms.PictureBox();
            this.pnl_border_left = new System.Windows.Forms.Panel();
            this.pnl_container.SuspendLayout();
            this.pnl_account_info_bar.SuspendLayout();
            this.pnl_points.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_points_icon)).BeginInit();
            this.pnl_balance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_balance)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_container
            // 
            this.pnl_container.AutoSize = true;
            this.pnl_container.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnl_container.Controls.Add(this.pnl_account_info_bar);
            this.pnl_container.Size = new System.Drawing.Size(353, 34);
            // 
            // pnl_account_info_bar
            // 
            this.pnl_account_info_bar.AutoSize = true;
            this.pnl_account_info_bar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnl_account_info_bar.Controls.Add(this.pnl_border_right);
            this.pnl_account_info_bar.Controls.Add(this.pnl_points);
            this.pnl_account_info_bar.Controls.Add(this.pnl_balance);
            this.pnl_account_info_bar.Controls.Add(this.pnl_border_left);
            this.pnl_account_info_bar.Location = new System.Drawing.Point(0, 0);
            this.pnl_account_info_bar.MinimumSize = new System.Drawing.Size(0, 31);
            this.pnl_account_info_bar.Name = "pnl_account_info_bar";
            this.pnl_account_info_bar.Size = new System.Drawing.Size(350, 31);
            this.pnl_account_info_bar.TabIndex = 18;
            // 
            // pnl_border_right
            // 
            this.pnl_border_right.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnl_border_right.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_border_right.Location = new System.Drawing.Point(335, 0);
            this.pnl_border_right.Name = "pnl_border_right";
            this.pnl_border_right.Size = new System.Drawing.Size(15, 31);
            this.pnl_border_right.TabIndex = 11;
            // 
            // pnl_points
            // 
            this.pnl_points.AutoSize = true;
            this.pnl_points.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnl_points.Controls.Add(this.lbl_points);
            this.pnl_points.Controls.Add(this.pb_points_icon);
            this.pnl_points.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_points.Location = new System.Drawing.Point(231, 0);
            this.pnl_points.Name = "pnl_points";
            this.pnl_points.Size = new System.Drawing.Size(104, 31);
            this.pnl_points.TabIndex = 9;
            // 
            // lbl_points
            // 
            this.lbl_points.AutoSize = true;
            this.lbl_points.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_points.Font = new System.Drawing.Font("MyriadProRegular", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_points.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(22)))), ((int)(((byte)(4)))));
            this.lbl_points.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lbl_points.Location = new System.Drawing.Point(28, 0);
            this.lbl_points.Name = "lbl_points";
            this.lbl_points.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.lbl_points.Size = new System.Drawing.Size(76, 26);
            this.lbl_points.TabIndex = 3;
            this.lbl_points.Text = "0 xPoints";
            this.lbl_points.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_points_icon
            // 
            this.pb_points_icon.BackgroundImage = global::LCD_Display.Properties.Resources.points_icon;
            this.pb_points_icon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_points_icon.Dock = System.Windows.Forms.DockStyle.Left;
            this.pb_points_icon.Location = new System.Drawing.Point(0, 0);
            this.pb_points_icon.Name = "pb_points_icon";
            this.pb_points_icon.Size = new System.Drawing.Size(28, 31);
            this.pb_points_icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pb_points_icon.TabIndex = 2;
            this.pb_points_icon.TabStop = false;
            // 
            // pnl_balance
            // 
            this.pnl_balance.AutoSize = true;
            this.pnl_balance.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnl_balance.Controls.Add(this.lbl_balance);
            this.pnl_balance.Controls.Add(this.pb_balance);
            this.pnl_balance.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_balance.Location = new System.Drawing.Point(15, 0);
            this.pnl_balance.Name = "pnl_balance";
            this.pnl_balance.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.pnl_balance.Size = new System.Drawing.Size(216, 31);
            this.pnl_balance.TabIndex = 8;
            // 
            // lbl_balance
            // 
            this.lbl_balance.AutoSize = true;
            this.lbl_balance.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_balance.Font = new System.Drawing.Font("MyriadProRegular", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_balance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(22)))), ((int)(((byte)(4)))));
            this.lbl_balance.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lbl_balance.Location = new System.Drawing.Point(41, 0);
            this.lbl_balance.Name = "lbl_balance";
            this.lbl_balance.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.lbl_balance.Size = new System.Drawing.Size(175, 26);
            this.lbl_balance.TabIndex = 3;
            this.lbl_balance.Text = "xBalance: $0 / 0 Promo";
            this.lbl_balance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_balance
            // 
            this.pb_balance.BackgroundImage = global::LCD_Display.Properties.Resources.balance_bar;
            this.pb_balance.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_balance.Dock = System.Windows.Forms.DockStyle.Left;
            this.pb_balance.Location = new System.Drawing.Point(2, 0);
            this.pb_balance.Name = "pb_balance";
            this.pb_balance.Size = new System.Drawing.Size(39, 31);
            this.pb_balance.TabIndex = 2;
            this.pb_balance.TabStop = false;
            // 
            // pnl_border_left
            // 
            this.pnl_border_left.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnl_border_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_border_left.Location = new System.Drawing.Point(0, 0);
            this.pnl_border_left.Name = "pnl_border_left";
            this.pnl_border_left.Size = new System.Drawing.Size(15, 31);
            this.pnl_border_left.TabIndex = 7;
            // 
            // uc_balance_bar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Name = "uc_balance_bar";
            this.Size = new System.Drawing.Size(353, 34);
            this.pnl_container.ResumeLayout(false);
            this.pnl_container.PerformLayout();
            this.pnl_account_info_bar.ResumeLayout(false);
            this.pnl_account_info_bar.PerformLayout();
            this.pnl_points.ResumeLayout(false);
            this.pnl_points.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_points_icon)).EndInit();
            this.pnl_balance.ResumeLayout(false);
            this.pnl_balance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_balance)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
     }
}
