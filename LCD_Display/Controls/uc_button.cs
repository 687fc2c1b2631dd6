/*
 * A composite WinForms button: an image panel and a label inside a container panel. Clicks and
 * mouse presses on any of the child controls route to one handler set, which ignores them when
 * IsLabel is set, raises the public *_Button events, and then runs base behaviour. On press the
 * button shows its pressed look and, if selectable, records itself as the main form's selected
 * button; on release it shows its normal or disabled look. Choosing a size style sets dimensions,
 * colours and a scaled font, then picks an image layout, whose docking decides where the image and
 * text sit. Click also reports activity to the owning form.
 */
using LCD;
using LCD.Types;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LCD_Display.Controls
{
    public partial class uc_button : UserControl
    {
        #region Properties

        /// <summary>
        /// Both fields start at sentinel constants. Control_Position and InitialSize replace them
        /// with the first real value and leave them alone after that.
        /// </summary>
        Point m_initial_position = new Point(Constants.DEFAULT_INITIAL_POSITION_X_AND_Y, Constants.DEFAULT_INITIAL_POSITION_X_AND_Y);
        /// <summary>
        /// InitialSize swaps this sentinel for the control's Size the first time it is read.
        /// </summary>
        Size m_initial_size = new Size(Constants.DEFAULT_INITIAL_SIZE_W_AND_H, Constants.DEFAULT_INITIAL_SIZE_W_AND_H);

        /// <summary>
        /// Width scale factor from the owning body. It is 1 when no body is found, so multiplying
        /// by it leaves sizes unchanged.
        /// </summary>
        public float WidthRatio
        {
            get
            {
                if (CurrentBody != null)
                {
                    return CurrentBody.WidthRatio;
                }
                else
                    return 1;
            }
        }
        /// <summary>
        /// Height scale factor from the owning body, with the same fallback of 1 when no body is
        /// found.
        /// </summary>
        public float HeightRatio
        {
            get
            {
                if (CurrentBody != null)
                {
                    return CurrentBody.HeightRatio;
                }
                else
                    return 1;
            }
        }

        #region Style Properties

        /// <summary>
        /// Setting a new style runs SetSize, which also applies the matching image layout.
        /// Assigning the style the button already has does nothing.
        /// </summary>
        [Category(".Style Properties")]
        [Description("Predefined style of button")]
        public TYPE_BUTTON_SIZE_STYLE Control_Style
        {
            get
            {
                return m_style;
            }
            set
            {
                if (m_style != value)
                {
                    // SetSize runs before m_style is stored and logs its own exceptions. The new
                    // style is therefore recorded even if resizing failed partway.
                    SetSize(value, true);

                    m_style = value;
                }
            }
        }
        /// <summary>
        /// The setter moves the control. Only the first position set while the initial position is
        /// still at its sentinel becomes InitialPosition.
        /// </summary>
        [Category(".Style Properties")]
        [Description("Control position")]
        public Point Control_Position
        {
            get
            {
                return Location;
            }
            set
            {
                this.Location = value;

                // Once a real position has been captured, later moves no longer change
                // m_initial_position. Only SetInitialPosition can replace it.
                if (this.m_initial_position.X == Constants.DEFAULT_INITIAL_POSITION_X_AND_Y && this.m_initial_position.Y == Constants.DEFAULT_INITIAL_POSITION_X_AND_Y)
                {
                    this.m_initial_position = new Point(this.Location.X, this.Location.Y);
                }
            }
        }
        /// <summary>
        /// Setting a different image style re-docks the image panel and label through
        /// SetImageAlign(TYPE_IMAGE_STYLE). Assigning the same value is a no-op.
        /// </summary>
        [Category(".Style Properties")]
        [Description("Image style")]
        public TYPE_IMAGE_STYLE Control_StyleImage
        {
            get
            {
                return m_style_image;
            }
            set
            {
                if (m_style_image != value)
                {
                    SetImageAlign(value);
                    m_style_image = value;
                }
            }
        }
        /// <summary>
        /// When set, pressing the button makes it the main form's SelectedButton. A selected button
        /// then keeps its pressed look on release and when re-enabled.
        /// </summary>
        [Category(".Style Properties")]
        [Description("Define control select type")]
        public bool IsSelectable
        {
            get
            {
                return m_is_selectable;
            }
            set
            {
                m_is_selectable = value;
            }
        }
        /// <summary>
        /// When true, uc_button_Click, MouseDown and MouseUp return at once: no events are raised
        /// and the look and activity are not updated.
        /// </summary>
        [Category(".Style Properties")]
        [Description("Define control type")]
        public bool IsLabel
        {
            get
            {
                return m_is_label;
            }
            set
            {
                m_is_label = value;
            }
        }
        /// <summary>
        /// The getter reads pnl_container.Enabled. The setter only acts when the value differs from
        /// it, and then changes the look before enabling or disabling both this control and the
        /// container.
        /// </summary>
        [Category(".Style Properties")]
        [Description("Enable/Disable control")]
        public bool IsEnabled
        {
            get
            {
                return pnl_container.Enabled;
            }
            set
            {
                if (value != pnl_container.Enabled)
                {
                    if (value)
                    {
                        // The selected button is enabled with its pressed look kept.
                        if (IsSelectable && CurrentBody != null && CurrentBody.MainForm != null && CurrentBody.MainForm.SelectedButton == ButtonCode)
                        {
                            this.Enabled = value;
                            pnl_container.Enabled = value;
                            return;
                        }

                        // Set foreground
                        if (this.Background_Image != null)
                        {
                            Icon = this.Background_Image;
                        }

                        // Set Label background
                        pnl_container.BackColor = this.Background_Color;
                    }
                    else
                    {
                        // Set image background
                        if (Background_Image_Disabled != null)
                        {
                            Icon = Background_Image_Disabled;
                        }

                        //  Set Label background
                        pnl_container.BackColor = Background_Color_Disabled;
                    }

                    this.Enabled = value;
                    pnl_container.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Shows an image without changing Background_Image. The first non-null image sets
        /// InitialIconSize while that size is still 0x0; later images keep the first size.
        /// </summary>
        [Category(".Style Properties")]
        [Description("Icon of button")]
        public Image Icon
        {
            get
            {
                return img.Image;
            }

            set
            {
                img.Image = value;

                // Only the first image recorded while the size is still 0x0 counts. Assigning null
                // never clears the stored size.
                if (value != null && InitialIconSize.Width == 0 && InitialIconSize.Height == 0)
                {
                    InitialIconSize = new Size(value.Width, value.Height);
                }
            }
        }
        /// <summary>
        /// The normal-state image. It is shown at once and restored by SetInitialBackgroundColor
        /// and by IsEnabled when enabling. Its first non-null size is stored in InitialImageSize
        /// slot 0.
        /// </summary>
        [Category(".Style Properties")]
        [Description("Image of button")]
        public Image Background_Image
        {
            get
            {
                return m_background_image;
            }
            set
            {
                img.Image = value;
                m_background_image = value;

                // InitialImageSize slots are 0 for normal, 1 for mouse-down and 2 for disabled.
                // The array must hold at least three entries; the constructor allocates exactly
                // three.
                if (value != null && this.InitialImageSizeNotSet(0))
                {
                    this.InitialImageSize[0] = new Size(value.Size.Width, value.Size.Height);
                }
            }
        }
        /// <summary>
        /// Image shown by SetPressedBackgroundColor while the button is pressed. It is not
        /// displayed when assigned. Its first non-null size goes to slot 1.
        /// </summary>
        [Category(".Style Properties")]
        [Description("Image of button mouse down")]
        public Image Background_Image_MouseDown
        {
            get
            {
                return m_background_image_mousedown;
            }
            set
            {
                m_background_image_mousedown = value;

                if (value != null && this.InitialImageSizeNotSet(1))
                {
                    this.InitialImageSize[1] = new Size(value.Size.Width, value.Size.Height);
                }
            }
        }
        /// <summary>
        /// Image shown when the button is disabled. It is only displayed on the next state change,
        /// and its first non-null size goes to slot 2.
        /// </summary>
        [Category(".Style Properties")]
        [Description("Image of button disabled")]
        public Image Background_Image_Disabled
        {
            get
            {
                return m_background_image_disabled;
            }
            set
            {
                m_background_image_disabled = value;

                if (value != null && this.InitialImageSizeNotSet(2))
                {
                    this.InitialImageSize[2] = new Size(value.Size.Width, value.Size.Height);
                }
            }
        }

        /// <summary>
        /// Normal-state colour of the container panel behind image and text. It is painted at once,
        /// so the Pin style's orange shows immediately.
        /// </summary>
        [Category(".Style Properties")]
        [Description("Background color")]
        public Color Background_Color
        {
            get
            {
                return m_background_color;
            }
            set
            {
                pnl_container.BackColor = value;

                m_background_color = value;
            }
        }
        /// <summary>
        /// Read-only. It is fixed to mid grey (145,145,145) in the constructor and applied whenever
        /// the button is shown disabled.
        /// </summary>
        [Category(".Style Properties")]
        [Description("Background color disabled")]
        public Color Background_Color_Disabled
        {
            get {
                return m_background_color_disabled;
            }
        }
        /// <summary>
        /// Container colour applied while the button is pressed. It stays Color.Empty unless
        /// assigned.
        /// </summary>
        [Category(".Style Properties")]
        [Description("Background color MouseDown")]
        public Color Background_Color_MouseDown
        {
            get
            {
                return m_background_color_mousedown;
            }
            set
            {
                m_background_color_mousedown = value;
            }
        }

        [Category(".Style Properties")]
        [Description("Total height button")]
        public int Total_Height
        {
            get
            {
                return this.Height;
            }
            set
            {
                this.Height = value;
            }
        }
        /// <summary>
        /// After resizing, the label takes the width left over by the image panel. For example, a
        /// total of 359 with a 100-wide image panel gives a 259-wide label.
        /// </summary>
        [Category(".Style Properties")]
        [Description("Total width button")]
        public int Total_Width
        {
            get
            {
                return this.Width;
            }
            set
            {
                this.Width = value;

                lbl.Width = Total_Width - Image_Width;
            }
        }
        /// <summary>
        /// Dock of the image panel inside the container. SetImageAlign sets it according to the
        /// image style.
        /// </summary>
        [Category(".Style Properties")]
        [Description("Image location in button")]
        public DockStyle Image_Location
        {
            get
            {
                return pnl_img.Dock;
            }
            set
            {
                pnl_img.Dock = value;
            }
        }
        /// <summary>
        /// Dock of the PictureBox inside the image panel. None keeps its designer size and position
        /// instead of stretching.
        /// </summary>
        [Category(".Style Properties")]
        [Description("Image align panel image button")]
        public DockStyle Image_Align
        {
            get
            {
                return this.img.Dock;
            }
            set
            {
                img.Dock = value;
            }
        }
        [Category(".Style Properties")]
        [Description("Image layout panel image button")]
        public PictureBoxSizeMode Image_SizeMode
        {
            get
            {
                return img.SizeMode;
            }
            set
            {
                img.SizeMode = value;
            }
        }

        [Category(".Style Properties")]
        [Description("Text location")]
        public DockStyle Text_Location
        {
            get
            {
                return lbl.Dock;
            }
            set
            {
                lbl.Dock = value;
            }
        }
        /// <summary>
        /// Changing the image panel width also recomputes the label width, so label and image
        /// together span Total_Width. For example, a total of 359 and an image width of 78 leave
        /// 281 for the label.
        /// </summary>
        [Category(".Style Properties")]
        [Description("Total image width button")]
        public int Image_Width
        {
            get
            {
                return this.pnl_img.Width;
            }
            set
            {
                this.pnl_img.Width = value;

                lbl.Width = Total_Width - Image_Width;
            }
        }
        [Category(".Style Properties")]
        [Description("Text of button")]
        public string Text_Literal
        {
            get
            {
                return this.lbl.Text;
            }
            set
            {
                this.lbl.Text = value;
            }
        }
        /// <summary>
        /// Sets the label width directly, without the Total_Width bookkeeping. Any value of zero or
        /// less also hides the label.
        /// </summary>
        [Category(".Style Properties")]
        [Description("Total image width button")]
        public int Text_Width
        {
            get
            {
                return this.lbl.Width;
            }
            set
            {
                this.lbl.Width = value;

                // Show or hide the label depends on value
                this.lbl.Visible = value > 0;
            }
        }
        [Category(".Style Properties")]
        [Description("Font button")]
        public Font Text_Font
        {
            get
            {
                return this.lbl.Font;
            }
            set
            {
                lbl.Font = value;
            }
        }
        [Category(".Style Properties")]
        [Description("Text align inside label")]
        public ContentAlignment Text_Align
        {
            get
            {
                return lbl.TextAlign;
            }
            set
            {
                lbl.TextAlign = value;
            }
        }
        [Category(".Style Properties")]
        [Description("Label Text padding")]
        public Padding Text_Padding
        {
            get
            {
                return lbl.Padding;
            }
            set
            {
                lbl.Padding = value;
            }
        }        
        [Category(".Style Properties")]
        [Description("Text color")]
        public Color Text_Color
        {
            get
            {
                return this.lbl.ForeColor;
            }
            set
            {
                this.lbl.ForeColor = value;
            }
        }

        /// <summary>
        /// Invalidate repaints the control after the label's border colour changes. Border_Width
        /// does not trigger a repaint.
        /// </summary>
        [Category(".Style Properties")]
        [Description("Border color")]
        public Color Border_Color
        {
            get
            {
                return lbl.BorderColor;
            }
            set
            {
                lbl.BorderColor = value;

                // Refresh
                Invalidate();
            }
        }
        [Category(".Style Properties")]
        [Description("Border height")]
        public int Border_Width
        {
            get
            {
                return lbl.BorderWidth;
            }
            set
            {
                lbl.BorderWidth = value;
            }
        }

        #endregion

        /// <summary>
        /// The owning body is looked up once through Functions.GetParentBody and then cached. While
        /// the lookup returns null, it is repeated on every read.
        /// </summary>
        [Browsable(false)]
        public uc_body CurrentBody
        {
            get
            {
                if (m_current_body == null)
                {
                    m_current_body = Functions.GetParentBody(this);
                }

                return m_current_body;
            }
        }
        /// <summary>
        /// Identifies the button as its Name and the body's Name joined by "|", for example
        /// "b1|home". This value is compared with MainForm.SelectedButton, and reading it requires
        /// CurrentBody to be found.
        /// </summary>
        [Browsable(false)]
        public string ButtonCode
        {
            get
            {
                return this.Name + "|" + CurrentBody.Name;
            }
        }

        [Browsable(false)]
        public string Text_Tag
        {
            get
            {
                return lbl.Tag;
            }
            set
            {
                lbl.Tag = value;
            }
        }
        /// <summary>
        /// Lazily captures the control's size the first time it is read while still at the
        /// sentinel. Later reads return that first size even after resizing.
        /// </summary>
        [Browsable(false)]
        public Size InitialSize
        {
            get
            {
                if (m_initial_size.Width == Constants.DEFAULT_INITIAL_SIZE_W_AND_H && m_initial_size.Height == Constants.DEFAULT_INITIAL_SIZE_W_AND_H)
                {
                    m_initial_size = this.Size;
                }

                return m_initial_size;
            }
        }
        /// <summary>
        /// Per-state image sizes: 0 is normal, 1 mouse-down, 2 disabled. Each slot is filled by the
        /// first non-null image assigned to that state.
        /// </summary>
        [Browsable(false)]
        public Size[] InitialImageSize { get { return m_initial_image_size; } set { m_initial_image_size = value; } }
        [Browsable(false)]
        public Size InitialIconSize { get { return m_initial_icon_size; } set { m_initial_icon_size = value; } }
        /// <summary>
        /// Set by the first Control_Position assignment or by SetInitialPosition.
        /// </summary>
        [Browsable(false)]
        public Point InitialPosition { get { return m_initial_position;} }

        #endregion

        #region Events
        /// <summary>
        /// Raised by uc_button_Click before the base handling that reports activity, for clicks on
        /// the control or any of its child controls.
        /// </summary>
        [Category("Action")]
        [Description("Click button event. * This replace Click event *")]
        public virtual event EventHandler Click_Button;
        /// <summary>
        /// Raised before the pressed look is applied.
        /// </summary>
        [Category("Mouse")]
        [Description("MouseDown button event. * This replace MouseDown event *")]
        public virtual event MouseEventHandler MouseDown_Button;
        /// <summary>
        /// Raised before the normal or disabled look is restored.
        /// </summary>
        [Category("Mouse")]
        [Description("MouseUp button event. * This replace MouseUp event *")]
        public virtual event MouseEventHandler MouseUp_Button;

        #endregion
        /// <summary>
        /// InitializeComponent must run first because it creates the child controls. The empty
        /// subscriptions make the three events non-null from the start, so uc_button_Click and the
        /// mouse handlers can invoke them without a null check.
        /// </summary>
        public uc_button()
            : base()
        {
            InitializeComponent();

            // Three slots, one per image state, start at 0x0, which InitialImageSizeNotSet treats
            // as not yet recorded.
            InitialImageSize = new Size[3];
            m_background_color_disabled = Color.FromArgb(145, 145, 145);
            Click_Button += new EventHandler(Click_UcButtonEvent);
            MouseUp_Button += new MouseEventHandler(MouseUp_UcButtonEvent);
            MouseDown_Button += new MouseEventHandler(MouseDown_UcButtonEvent);
        }

        /// <summary>
        /// Cache for CurrentBody; it stays null until a parent body is found.
        /// </summary>
        uc_body m_current_body;

        TYPE_BUTTON_SIZE_STYLE m_style;
        TYPE_IMAGE_STYLE m_style_image;

        Image m_background_image;
        Image m_background_image_mousedown;
        Image m_background_image_disabled;
        Color m_background_color;
        Color m_background_color_disabled;
        Color m_background_color_mousedown;

        /// <summary>
        /// Both flags default to false, so a new button is clickable but not selectable.
        /// </summary>
        bool m_is_selectable;
        bool m_is_label;

        // Keep image sizes for repaint
        Size[] m_initial_image_size;
        Size m_initial_icon_size;

        /// <summary>
        /// From a non-UI thread the assignment is queued to the control's thread with BeginInvoke
        /// and happens later, so InitialPosition may still hold the old value right after the call
        /// returns.
        /// </summary>
        public void SetInitialPosition(Point Location)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate()
                {
                    SetInitialPosition(Location);
                }));
            }
            else
            {
                m_initial_position = Location;
            }
        }
        /// <summary>
        /// A slot counts as unset only when both width and height are zero.
        /// </summary>
        bool InitialImageSizeNotSet(int Type)
        {
            Size initial_size = InitialImageSize[Type];

            return initial_size.Height == 0 && initial_size.Width == 0;
        }

        /// <summary>
        /// Applies the preset dimensions, colours and font for a size style, scales the font
        /// through the body, then optionally applies the style's default image layout. Any
        /// exception is logged rather than thrown.
        /// </summary>
        void SetSize(TYPE_BUTTON_SIZE_STYLE SizeStyle, bool AutoSetImageAlign)
        {
            try
            {
                // Temporal font

                Font temporal_font = this.Text_Font;

                switch (SizeStyle)
                {
                    case TYPE_BUTTON_SIZE_STYLE.Small:

                        // Width is set before the image width. The Image_Width setter then
                        // recomputes the label width from the new total and new image width, so
                        // the label ends up correct.
                        Total_Height = Constants.BUTTON_HEIGHT_SMALL;
                        Total_Width = Constants.BUTTON_WIDTH_SMALL;
                        Image_Width = Constants.BUTTON_IMAGE_WIDTH_SMALL;
                        Image_Align = DockStyle.Fill;
                        Text_Color = System.Drawing.Color.White;
                        temporal_font = new Font("MyriadProRegular", 22);

                        break;

                    case TYPE_BUTTON_SIZE_STYLE.Medium:

                        Total_Height = Constants.BUTTON_HEIGHT_MEDIUM;
                        Total_Width = Constants.BUTTON_WIDTH_MEDIUM;
                        Image_Width = Constants.BUTTON_IMAGE_WIDTH_MEDIUM;
                        Text_Color = System.Drawing.Color.White;
                        temporal_font = new Font("MyriadProRegular", 20);

                        break;

                    case TYPE_BUTTON_SIZE_STYLE.Big:

                        Total_Height = Constants.BUTTON_HEIGHT_BIG;
                        Total_Width = Constants.BUTTON_WIDTH_BIG;
                        Image_Width = Constants.BUTTON_IMAGE_WIDTH_BIG;
                        Text_Color = System.Drawing.Color.White;
                        temporal_font = new Font("MyriadProRegular", 22);

                        break;

                    case TYPE_BUTTON_SIZE_STYLE.Pin:

                        Total_Height = Constants.BUTTON_HEIGHT_PIN;
                        Total_Width = Constants.BUTTON_WIDTH_PIN;
                        Image_Width = Constants.BUTTON_IMAGE_WIDTH_NO_IMG;
                        Text_Color = System.Drawing.Color.White;
                        Background_Color = Color.FromArgb(255, 128, 0);
                        temporal_font = new Font("MyriadProRegular", 22);

                        break;

                    case TYPE_BUTTON_SIZE_STYLE.Keyboard:

                        Total_Height = Constants.BUTTON_HEIGHT_KEYBOARD;
                        Total_Width = Constants.BUTTON_WIDTH_KEYBOARD;
                        Image_Width = Constants.BUTTON_IMAGE_WIDTH_NO_IMG;
                        // The Keyboard style leaves the text colour unchanged and draws a 1-pixel
                        // black border around the label.
                        Border_Width = 1;
                        Border_Color = Color.Black;
                        temporal_font = new Font("MyriadProRegular", 18, FontStyle.Bold);

                        break;

                    case TYPE_BUTTON_SIZE_STYLE.Opr_UpDown:

                        Total_Height = Constants.BUTTON_HEIGHT_OPERATOR_UP_DOWN;
                        Total_Width = Constants.BUTTON_WIDTH_OPERATOR_UP_DOWN;
                        // The image width is a literal here rather than a Constants value.
                        Image_Width = 78;

                        break;

                    case TYPE_BUTTON_SIZE_STYLE.Opr_Calibrate:

                        Total_Height = Constants.BUTTON_HEIGHT_OPERATOR_CALIBRATION;
                        Total_Width = Constants.BUTTON_WIDTH_OPERATOR_CALIBRATION;
                        Image_Width = 60;

                        break;
                    case TYPE_BUTTON_SIZE_STYLE.TransferAmount:

                        Total_Height = Constants.BUTTON_HEIGHT_TRANSFER_AMOUNT;
                        Total_Width = Constants.BUTTON_WIDTH_TRANSFER_AMOUNT;
                        Image_Width = Constants.BUTTON_IMAGE_WIDTH_NO_IMG;
                        Text_Color = System.Drawing.Color.White;
                        temporal_font = new Font("MyriadProRegular", 22);

                        break;
                    // Custom keeps the current size and colours. Forcing AutoSetImageAlign off
                    // keeps the current image layout too.
                    case TYPE_BUTTON_SIZE_STYLE.Custom:
                        // ByPass image align
                        AutoSetImageAlign = false;

                        break;
                }

                // Auto scale font
                Text_Font = CurrentBody != null ? CurrentBody.ScaleFont(temporal_font) : temporal_font;

                // Set image align
                if (AutoSetImageAlign)
                {
                    SetImageAlign(SizeStyle);
                }
            }
            catch (Exception ex)
            { Log.Add(ex); }
        }
        /// <summary>
        /// Maps a size style to its default image style by assigning Control_StyleImage, which
        /// re-docks only when the image style actually changes. TransferAmount and Custom keep the
        /// current layout.
        /// </summary>
        void SetImageAlign(TYPE_BUTTON_SIZE_STYLE SizeStyle)
        {
            switch (SizeStyle)
            {
                case TYPE_BUTTON_SIZE_STYLE.Medium:
                    Control_StyleImage = TYPE_IMAGE_STYLE.RIGHT_RIGHT;
                    break;
                case TYPE_BUTTON_SIZE_STYLE.Small:
                case TYPE_BUTTON_SIZE_STYLE.Big:
                    Control_StyleImage = TYPE_IMAGE_STYLE.LEFT_LEFT;
                    break;
                case TYPE_BUTTON_SIZE_STYLE.Pin:
                case TYPE_BUTTON_SIZE_STYLE.Keyboard:
                    Control_StyleImage = TYPE_IMAGE_STYLE.NONE;
                    break;
                case TYPE_BUTTON_SIZE_STYLE.Opr_UpDown:
                case TYPE_BUTTON_SIZE_STYLE.Opr_Calibrate:
                    Control_StyleImage = TYPE_IMAGE_STYLE.CENTER_LEFT;
                    break;
                case TYPE_BUTTON_SIZE_STYLE.TransferAmount:
                    break;
                case TYPE_BUTTON_SIZE_STYLE.Custom:
                    break;
            }

        }
        /// <summary>
        /// Re-docks the image panel, PictureBox and label for an image style. Any exception is
        /// logged.
        /// </summary>
        void SetImageAlign(TYPE_IMAGE_STYLE ImageStyle)
        {
            try
            {
                // Both parts are made visible first; the cases below hide the label or image panel
                // where needed.
                pnl_img.Visible = true;
                lbl.Visible = true;

                // In WinForms, z-order decides the order in which docked siblings claim space, so
                // the image panel is brought forward before docks are assigned. The cases that
                // hide the label bring it forward again.
                pnl_img.BringToFront();
                
                switch (ImageStyle)
                {
                    #region Left
                    case TYPE_IMAGE_STYLE.LEFT_LEFT:
                        {
                            Image_Location = DockStyle.Left;
                            Image_Align = DockStyle.Fill;
                            Text_Location = DockStyle.Right;
                            break;
                        }
                    // DockStyle.None leaves the PictureBox at its own size and position inside the
                    // image panel instead of stretching it.
                    case TYPE_IMAGE_STYLE.LEFT_MID:
                        {
                            Image_Location = DockStyle.Left;
                            Image_Align = DockStyle.None;
                            Text_Location = DockStyle.Right;
                            break;
                        }
                    // Produces the same layout as LEFT_LEFT.
                    case TYPE_IMAGE_STYLE.LEFT_RIGHT:
                        {
                            Image_Location = DockStyle.Left;
                            Image_Align = DockStyle.Fill;
                            Text_Location = DockStyle.Right;
                            break;
                        }
                    #endregion
                    #region Center
                    // The CENTER styles give the whole button to the image panel and hide the
                    // label, making the button image-only. Text_Literal is kept but not shown.
                    case TYPE_IMAGE_STYLE.CENTER_LEFT:
                        {
                            Image_Location = DockStyle.Fill;
                            Image_Align = DockStyle.Top;
                            Text_Location = DockStyle.None;
                            lbl.Visible = false;
                            lbl.BringToFront();
                            break;
                        }
                    case TYPE_IMAGE_STYLE.CENTER_MID:
                        {
                            Image_Location = DockStyle.Fill;
                            Image_Align = DockStyle.Fill;
                            Text_Location = DockStyle.None;
                            lbl.Visible = false;
                            lbl.BringToFront();
                            break;
                        }
                    // Produces the same layout as CENTER_MID.
                    case TYPE_IMAGE_STYLE.CENTER_RIGHT:
                        {
                            Image_Location = DockStyle.Fill;
                            Image_Align = DockStyle.Fill;
                            Text_Location = DockStyle.None;
                            lbl.Visible = false;
                            lbl.BringToFront();

                            break;
                        }
                    #endregion
                    #region Right
                    case TYPE_IMAGE_STYLE.RIGHT_LEFT:
                        {
                            Image_Location = DockStyle.Right;
                            Image_Align = DockStyle.Fill;
                            Text_Location = DockStyle.Left;

                            break;
                        }
                    case TYPE_IMAGE_STYLE.RIGHT_MID:
                        {
                            Image_Location = DockStyle.Right;
                            Image_Align = DockStyle.None;
                            Text_Location = DockStyle.Left;
                            break;
                        }
                    // The label is docked left and the image panel fills the remaining space to
                    // its right.
                    case TYPE_IMAGE_STYLE.RIGHT_RIGHT:
                        {
                            Image_Location = DockStyle.Fill;
                            Image_Align = DockStyle.Fill;
                            Text_Location = DockStyle.Left;
                            break;
                        }
                    #endregion
                    // This branch handles NONE and any unlisted style: the image panel is hidden
                    // and the label fills the container, so the button shows text only.
                    default:
                        {
                            pnl_img.Visible = false;
                            Image_Location = DockStyle.None;
                            Text_Location = DockStyle.Fill;
                            lbl.BringToFront();

                            break;
                        }
                }
            }
            catch (Exception ex)
            { Log.Add(ex); }
        }

        /// <summary>
        /// Restores the normal look (Background_Image, Background_Color) when enabled, or the
        /// disabled look (disabled image, grey) when disabled. Runs on mouse up; any exception is
        /// logged.
        /// </summary>
        internal void SetInitialBackgroundColor()
        {
            try
            {
                // Check if button is selected
                if (IsSelectable && CurrentBody.MainForm.SelectedButton == ButtonCode)
                {
                    return;
                }

                if (IsEnabled)
                {
                    // Set foreground
                    if (this.Background_Image != null)
                    {
                        Icon = this.Background_Image;
                    }

                    // Set Label background
                    pnl_container.BackColor = this.Background_Color;
                }
                else
                {
                    // Set image background
                    if (this.Background_Image_Disabled != null)
                    {
                        Icon = this.Background_Image_Disabled;
                    }

                    // Set Label background
                    pnl_container.BackColor = Background_Color_Disabled;    
                }
            }
            catch (Exception ex)
            { Log.Add(ex); }
        }
        /// <summary>
        /// Applies the pressed image and colour on mouse down, and only while the button is
        /// enabled. A selectable button also becomes the main form's SelectedButton, which later
        /// makes SetInitialBackgroundColor keep this look.
        /// </summary>
        internal void SetPressedBackgroundColor()
        {
            try
            {
                if (IsEnabled)
                {
                    // Check if isSelectable
                    if (IsSelectable)
                    {
                        CurrentBody.MainForm.SelectedButton = ButtonCode;
                    }

                    // Set foreground
                    if (Background_Image_MouseDown != null)
                    {
                        Icon = Background_Image_MouseDown;
                    }

                    // Set Label background
                    pnl_container.BackColor = Background_Color_MouseDown;
                }
            }
            catch (Exception ex)
            { Log.Add(ex); }
        }

        #region Handlers
        /// <summary>
        /// Reports user activity to the owning form. It uses MainForm if present, otherwise
        /// KeyboardForm, and does nothing without a body. For that form it updates the local
        /// timestamp and sends REQ_UPDATE_LAST_ACTIVITY with an empty payload.
        /// </summary>
        void UpdateLastActivity()
        {
            try
            {
                if (CurrentBody == null)
                    return;

                if (CurrentBody.MainForm != null)
                {
                    CurrentBody.MainForm.UpdateLastActivity();
                    CurrentBody.MainForm.LCD.SendProtocolHandler(TYPE_REQUEST.REQ_UPDATE_LAST_ACTIVITY, string.Empty);
                }
                else if (CurrentBody.KeyboardForm != null)
                {
                    CurrentBody.KeyboardForm.UpdateLastActivity();
                    CurrentBody.KeyboardForm.LCD.SendProtocolHandler(TYPE_REQUEST.REQ_UPDATE_LAST_ACTIVITY, string.Empty);
                }
            }
            catch (Exception ex)
            { Log.Add(ex); }
        }

        /// <summary>
        /// These empty handlers are subscribed in the constructor so the three public events always
        /// have at least one handler.
        /// </summary>
        public void Click_UcButtonEvent(object sender, EventArgs e)
        {

        }
        public void MouseUp_UcButtonEvent(object sender, EventArgs e)
        {

        }
        public void MouseDown_UcButtonEvent(object sender, EventArgs e)
        {

        }
        #endregion

        #region Click Events
        /// <summary>
        /// Base click behaviour, run after Click_Button subscribers.
        /// </summary>
        public void Click_Button_Base(object sender, EventArgs e)
        {
            UpdateLastActivity();
        }
        /// <summary>
        /// Applies the pressed look after MouseDown_Button subscribers have run.
        /// </summary>
        public void MouseDown_Button_Base(object sender, MouseEventArgs e)
        {
            try
            {
                SetPressedBackgroundColor();
            }
            catch (Exception ex)
            { Log.Add(ex); }
        }
        /// <summary>
        /// Restores the normal or disabled look after MouseUp_Button subscribers have run.
        /// </summary>
        public void MouseUp_Button_Base(object sender, MouseEventArgs e)
        {
            try
            {
                SetInitialBackgroundColor();
            }
            catch (Exception ex)
            { Log.Add(ex); }
        }

        /// <summary>
        /// Receives Click from this control and all of its child controls. The public event is
        /// raised before the activity report, so a subscriber that throws stops that report.
        /// </summary>
        internal void uc_button_Click(object sender, EventArgs e)
        {
            if (IsLabel)
                return;

            Click_Button(sender, e);
            Click_Button_Base(sender, e);

        }
        /// <summary>
        /// Subscribers run before the pressed look is applied, and they still run when the button
        /// is disabled because the IsEnabled check is inside SetPressedBackgroundColor.
        /// </summary>
        internal void uc_button_MouseDown(object sender, MouseEventArgs e)
        {
            if (IsLabel)
                return;

            MouseDown_Button(sender, e);
            MouseDown_Button_Base(sender, e);

        }
        /// <summary>
        /// Subscribers run first; the look is then restored unless this button is the current
        /// selection.
        /// </summary>
        internal void uc_button_MouseUp(object sender, MouseEventArgs e)
        {
            if (IsLabel)
                return;

            MouseUp_Button(sender, e);
            MouseUp_Button_Base(sender, e);
        }
        #endregion
    }
}
