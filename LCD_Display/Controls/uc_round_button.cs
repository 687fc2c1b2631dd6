/*
 * A round button built as a UserControl, with a background image, an optional icon and a label.
 * The designer routes Click, MouseDown and MouseUp from the control and its child panels to
 * uc_button_Click, uc_button_MouseDown and uc_button_MouseUp. Unless the button is a label, each
 * of these raises the matching public event and then a base handler. A press swaps in the
 * mouse-down image and drops the content by the image height difference. Release restores the
 * normal or disabled image, except for a selectable button that the main form holds as selected. A
 * click reports activity to the main form or to the keyboard form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;

using LCD.Types;

namespace LCD_Display.Controls
{
	/// <summary>
	///     Round button user control with an auto generated event component
	/// </summary>
	public partial class uc_round_button : System.Windows.Forms.UserControl
	{
		#region Fields

		/// <summary>
		/// The form and body references are found lazily by the MainForm, KeyboardForm and
		/// CurrentBody getters and cached once found. While a lookup returns null, it is repeated
		/// on each access.
		/// </summary>
		private frm_main m_main_form;
		private frm_keyboard m_keyboard_form;
		private uc_body m_current_body;
		/// <summary>
		/// This starts at the enum's default value. Assigning that value to Control_Style does not
		/// call SetSize, because the setter only acts on a change.
		/// </summary>
		private TYPE_BUTTON_SIZE_STYLE m_style;
		private bool m_is_selectable;
		private bool m_is_label;
		private bool m_is_upper_case;
		/// <summary>
		/// This holds the raw text. OnPaint copies it to the label, upper-cased when IsUpperCase is
		/// set.
		/// </summary>
		private string m_text_literal;
		/// <summary>
		/// Each icon width and margin has a style default, set by SetIconWidth, and an explicit
		/// value. The getters use the explicit value only when it is positive and differs from the
		/// default.
		/// </summary>
		private int m_icon_width_default;
		private int m_icon_width;
		private int m_icon_margin_default;
		private int m_icon_margin;
		private Image m_background_image;
		private Image m_background_image_mousedown;
		private Image m_background_image_disabled;
		private Size m_initial_size;
		/// <summary>
		/// This is indexed by Constants.RoundButton.ButtonEvent NORMAL, MOUSEDOWN and DISABLED. The
		/// constructor allocates three slots, and each slot keeps the size of the first non-null
		/// image assigned to it.
		/// </summary>
		private Size[] m_initial_image_size;
		private Size m_initial_icon_size;

		#endregion

		/// <summary>
		/// When both coordinates equal the default constant, no position has been recorded yet.
		/// Control_Position records the first location it sets, and SetSize overwrites it with the
		/// current location.
		/// </summary>
		private Point m_initial_position = new Point(Constants.DEFAULT_INITIAL_POSITION_X_AND_Y, Constants.DEFAULT_INITIAL_POSITION_X_AND_Y);

		#region Properties

		[Category(".Style Properties")]
		[Description("Predefined style of button")]
		public TYPE_BUTTON_SIZE_STYLE Control_Style
		{
			get { return m_style; }
			set
			{
				// The layout is reapplied only on a change, so assigning the current style again
				// does nothing. IsNoText reapplies the style by calling SetSize directly.
				if (m_style != value)
				{
					SetSize(value);
					m_style = value;
				}
			}
		}

		[Description("Total height button")]
		[Category(".Style Properties")]
		public int Total_Height
		{
			get { return this.Height; }
		}

		[Category(".Style Properties")]
		[Description("Total width button")]
		public int Total_Width
		{
			get { return this.Width; }
		}

		[Description("Control position")]
		[Category(".Style Properties")]
		public Point Control_Position
		{
			get { return this.Location; }
			set
			{
				this.Location = value;

				// Only the first assignment while the sentinel is present is recorded. Later moves
				// leave InitialPosition unchanged.
				if (m_initial_position.X == Constants.DEFAULT_INITIAL_POSITION_X_AND_Y && m_initial_position.Y == Constants.DEFAULT_INITIAL_POSITION_X_AND_Y)
				{
					m_initial_position = new Point(this.Location.X, this.Location.Y);
				}
			}
		}

		[Description("Define control select type")]
		[Category(".Style Properties")]
		public bool IsSelectable
		{
			get { return m_is_selectable; }
			set { m_is_selectable = value; }
		}

		[Description("Define control type")]
		[Category(".Style Properties")]
		public bool IsLabel
		{
			get { return m_is_label; }
			set { m_is_label = value; }
		}

		[Description("Enable/Disable control")]
		[Category(".Style Properties")]
		public bool IsEnabled
		{
			get { return pnl_container.Enabled; }
			set
			{
				// Returning early on an unchanged state avoids swapping images again. The getter
				// reads pnl_container.Enabled, so both flags below have to be kept in step.
				if (value == pnl_container.Enabled)
				{
					return;
				}

				if (value)
				{
					// A selectable button that is the current selection keeps its pressed image
					// and is enabled without restyling.
					if (IsSelectable && MainForm != null && CurrentBody != null && MainForm.SelectedButton == ButtonCode)
					{
						this.Enabled = value;
						pnl_container.Enabled = value;
						return;
					}

					// This shows the normal image and resets the top offset to 0, but only if
					// Background_Image is set. Otherwise the current image stays.
					SetBackgroundEnabled();
				}
				else
				{
					// The disabled image is shown with the same downward offset as the pressed
					// image.
					SetBackgroundDisabled();
				}

				this.Enabled = value;
				pnl_container.Enabled = value;
			}
		}

		[Description("Icon of button")]
		[Category(".Style Properties")]
		public Image Icon
		{
			get { return img.Image; }
			set
			{
				img.Image = value;

				// The initial icon size is taken from the first non-null icon only, while it is
				// still 0x0.
				if (value != null && InitialIconSize.Width == 0 && InitialIconSize.Height == 0)
				{
					InitialIconSize = new Size(value.Width, value.Height);
				}
			}
		}

		[Description("Icon visibility")]
		[Category(".Style Properties")]
		public bool Icon_Visible
		{
			get { return pnl_img.Visible; }
			set { pnl_img.Visible = value; }
		}

		[Browsable(false)]
		public int Icon_WidthDefault
		{
			get { return m_icon_width_default; }
			set { m_icon_width_default = value; }
		}

		[Category(".Style Properties")]
		[Description("Icon width")]
		public int Icon_Width
		{
			get
			{
				// Example: with default 60, a stored width of 0 or 60 gives 60, and a stored width
				// of 80 gives 80.
				if (m_icon_width > 0 && m_icon_width_default != m_icon_width)
				{
					return m_icon_width;
				}

				return m_icon_width_default;
			}
			set
			{
				m_icon_width = value;
				pnl_img.Width = m_icon_width;
				// The icon shows only if its panel is wider than the margin. For example, a width
				// of 18 with a margin of 18 hides it.
				Icon_Visible = pnl_img.Width > Icon_Margin;
			}
		}

		[Browsable(false)]
		public int Icon_MarginDefault
		{
			get { return m_icon_margin_default; }
			set { m_icon_margin_default = value; }
		}

		[Category(".Style Properties")]
		[Description("Icon margin")]
		public int Icon_Margin
		{
			get
			{
				if (m_icon_margin > 0 && m_icon_margin_default != m_icon_margin)
				{
					return m_icon_margin;
				}

				return m_icon_margin_default;
			}
			set
			{
				m_icon_margin = value;
				// The image panel grows by the same amount as the margin, so the docked icon area
				// keeps its width. For example, changing the margin from 18 to 25 gives a
				// difference of 7 and widens pnl_img from 103 to 110, leaving img 85 wide.
				int difference = m_icon_margin - pnl_icon_margin.Width;
				pnl_icon_margin.Width = m_icon_margin;
				pnl_img.Width += difference;
				Icon_Visible = Icon_Width > Icon_Margin;
			}
		}

		[Browsable(false)]
		public int Margin_Top
		{
			get { return pnl_margin_top.Height; }
			set { pnl_margin_top.Height = value; }
		}

		[Browsable(false)]
		public int MouseDown_Margin_Top
		{
			// The mouse-down image is expected to be shorter than the normal one; the height
			// difference pushes content down so the button looks pressed. Without both images
			// there is no offset.
			get { return (Background_Image == null || Background_Image_MouseDown == null) ? 0 : Background_Image.Size.Height - Background_Image_MouseDown.Size.Height; }
		}

		[Category(".Style Properties")]
		[Description("Background Image of button")]
		public Image Background_Image
		{
			get { return m_background_image; }
			set
			{
				m_background_image = value;
				// The new image is displayed at once, whatever the current pressed or disabled
				// state is.
				pnl_background_image.BackgroundImage = m_background_image;

				if (value != null && InitialImageSizeNotSet(Constants.RoundButton.ButtonEvent.NORMAL))
				{
					InitialImageSize[Constants.RoundButton.ButtonEvent.NORMAL] = new Size(value.Size.Width, value.Size.Height);
				}
			}
		}

		[Description("Background Image of button mouse down")]
		[Category(".Style Properties")]
		public Image Background_Image_MouseDown
		{
			get { return m_background_image_mousedown; }
			set
			{
				// The pressed image is only stored here. It is displayed later by
				// SetBackgroundMouseDown.
				m_background_image_mousedown = value;

				if (value != null && InitialImageSizeNotSet(Constants.RoundButton.ButtonEvent.MOUSEDOWN))
				{
					InitialImageSize[Constants.RoundButton.ButtonEvent.MOUSEDOWN] = new Size(value.Size.Width, value.Size.Height);
				}
			}
		}

		[Category(".Style Properties")]
		[Description("Background Image of button disabled")]
		public Image Background_Image_Disabled
		{
			get { return m_background_image_disabled; }
			set
			{
				m_background_image_disabled = value;

				if (value != null && InitialImageSizeNotSet(Constants.RoundButton.ButtonEvent.DISABLED))
				{
					InitialImageSize[Constants.RoundButton.ButtonEvent.DISABLED] = new Size(value.Size.Width, value.Size.Height);
				}
			}
		}

		[Description("Text color")]
		[Category(".Style Properties")]
		public bool IsNoText
		{
			get { return !lbl.Visible; }
			set
			{
				// SetSize runs for both values, which resets the size, font and icon defaults. The
				// icon adjustment then uses the style's width.
				lbl.Visible = !value;
				SetSize(Control_Style);

				if (value)
				{
					// The margin panel becomes 0 wide and pnl_img shrinks by the old margin.
					// Because only positive explicit values count, Icon_Margin then reports the
					// default margin again. Icon_Width then stretches the icon panel across the
					// whole control.
					Icon_Margin = 0;
					Icon_Width = this.Width;
				}
			}
		}

		[Description("Text UPPER CASE")]
		[Category(".Style Properties")]
		public bool IsUpperCase
		{
			get { return m_is_upper_case; }
			set { m_is_upper_case = value; }
		}

		[Description("Text location")]
		[Category(".Style Properties")]
		public ContentAlignment Text_Align
		{
			get { return lbl.TextAlign; }
			set { lbl.TextAlign = value; }
		}

		[Description("Text of button")]
		[Category(".Style Properties")]
		public string Text_Literal
		{
			get { return m_text_literal; }
			set
			{
				m_text_literal = value;
				// The label is set directly here, but the next paint replaces it with the
				// upper-cased form when IsUpperCase is true.
				lbl.Text = m_text_literal;
			}
		}

		[Category(".Style Properties")]
		[Description("Font button")]
		public Font Text_Font
		{
			get { return lbl.Font; }
			set
			{
				lbl.Font = value;
				// The control's own Font is set as well as the label's.
				this.Font = value;
			}
		}

		[Description("Text color")]
		[Category(".Style Properties")]
		public Color Text_Color
		{
			get { return lbl.ForeColor; }
			set { lbl.ForeColor = value; }
		}

		[Browsable(false)]
		public string Text_Tag
		{
			get { return lbl.Tag; }
			set { lbl.Tag = value; }
		}

		[Browsable(false)]
		public Size InitialSize
		{
			get { return m_initial_size; }
			set { m_initial_size = value; }
		}

		[Browsable(false)]
		public Size[] InitialImageSize
		{
			get { return m_initial_image_size; }
			set { m_initial_image_size = value; }
		}

		[Browsable(false)]
		public Size InitialIconSize
		{
			get { return m_initial_icon_size; }
			set { m_initial_icon_size = value; }
		}

		[Browsable(false)]
		public Point InitialPosition
		{
			get { return m_initial_position; }
		}

		[Browsable(false)]
		public frm_main MainForm
		{
			get
			{
				// Found on first use through Functions.GetMainForm. A null result is not cached,
				// so the lookup is retried.
				if (m_main_form == null)
				{
					m_main_form = Functions.GetMainForm(this);
				}

				return m_main_form;
			}
		}

		[Browsable(false)]
		public frm_keyboard KeyboardForm
		{
			get
			{
				if (m_keyboard_form == null)
				{
					m_keyboard_form = Functions.GetKeyboardForm(this);
				}

				return m_keyboard_form;
			}
		}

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

		[Browsable(false)]
		public string ButtonCode
		{
			// This joins the control name and its parent body's name with '|' so the key names one
			// button within one body. It throws if CurrentBody is null, so callers either check
			// CurrentBody first or run inside try/catch.
			get { return this.Name + "|" + CurrentBody.Name; }
		}

		#endregion

		#region Constructor/Destructro

		/// <summary>
		///     Class constructor
		/// </summary>
		public uc_round_button()
		{
			/// <summary>
			///     Call the InitializeComponent found in the Designer code to initialize all the underlying objects 
			///     on the user control.
			/// </summary>
			this.InitializeComponent();

			// The array has to exist before any Background_Image setter runs, because those
			// setters index it through InitialImageSizeNotSet.
			InitialImageSize = new Size[3];

			/// <summary>
			///     Now we add our new event component to the event
			/// </summary>
			this.Click_Button += this.Click_UcButtonEvent;
			// Along with the Click subscription above, these empty handlers keep each event
			// non-null, so the internal dispatchers can invoke them without a null check.
			this.MouseUp_Button += this.MouseUp_UcButtonEvent;
			this.MouseDown_Button += this.MouseDown_UcButtonEvent;
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Scaling
		/// </summary>
		/// <param name="staticCoord">The base coordinate to be scaled</param>
		/// <returns>Width in px, calculated from the static coordinates</returns>
		public int ApplyScaleX(int staticCoord)
		{
			// This delegates to the main form's scaling when the form is found. Otherwise it
			// returns the coordinate unchanged.
			if (MainForm != null)
			{
				return MainForm.ApplyScaleX(staticCoord);
			}
			else
			{
				return staticCoord;
			}
		}

		public int ApplyScaleY(int staticCoord)
		{
			if (MainForm != null)
			{
				return MainForm.ApplyScaleY(staticCoord);
			}
			else
			{
				return staticCoord;
			}
		}

        /// <summary>
        /// Font sizes follow the same rule: they are scaled by the main form if found, or returned
        /// unchanged.
        /// </summary>
        public float ApplyFontScale(float staticCoord)
        {
            if (MainForm != null)
            {
                return MainForm.ApplyFontScale(staticCoord);
            }

            return staticCoord;
        }

		/// <summary>
		/// Set width and height of control
		/// </summary>
		/// <param name="SizeStyle">Control style</param>
		private void SetSize(TYPE_BUTTON_SIZE_STYLE SizeStyle)
		{
			try
			{
				// Each style sets the height, width, a scaled font, centered alignment, white text
				// and the icon defaults. A style value outside the three cases leaves these
				// unchanged.
				switch (SizeStyle)
				{
					case TYPE_BUTTON_SIZE_STYLE.Small:
						this.Height = Constants.RoundButton.HeightValues.SMALL;
						this.Width = Constants.RoundButton.WidthValues.SMALL;
						this.Text_Font = new Font("MyriadProRegular", this.ApplyFontScale(14F));
						this.Text_Align = ContentAlignment.MiddleCenter;
						this.Text_Color = Color.White;
						SetIconWidth(TYPE_BUTTON_SIZE_STYLE.Small);
						break;

					case TYPE_BUTTON_SIZE_STYLE.Medium:
						this.Height = Constants.RoundButton.HeightValues.MEDIUM;
						this.Width = Constants.RoundButton.WidthValues.MEDIUM;
						this.Text_Font = new Font("MyriadProRegular", this.ApplyFontScale(13F));
						this.Text_Align = ContentAlignment.MiddleCenter;
						this.Text_Color = Color.White;
						SetIconWidth(TYPE_BUTTON_SIZE_STYLE.Medium);
						break;

					case TYPE_BUTTON_SIZE_STYLE.Big:
						this.Height = Constants.RoundButton.HeightValues.BIG;
						this.Width = Constants.RoundButton.WidthValues.BIG;
						this.Text_Font = new Font("MyriadProRegular", this.ApplyFontScale(22F));
						this.Text_Align = ContentAlignment.MiddleCenter;
						this.Text_Color = Color.White;
						SetIconWidth(TYPE_BUTTON_SIZE_STYLE.Big);
						break;
				}

				// The resulting size and the current location are recorded as the initial values,
				// replacing any position captured earlier by Control_Position.
				this.InitialSize = new Size(this.Width, this.Height);
				m_initial_position = new Point(this.Location.X, this.Location.Y);
			}
			catch (Exception ex)
			{
				// Exceptions are logged and not rethrown, so a failure partway through can leave
				// the style half applied.
				Log.Add(ex);
			}
		}

		/// <summary>
		/// Set Icon Size
		/// </summary>
		internal void SetIconWidth(TYPE_BUTTON_SIZE_STYLE SizeStyle)
		{
			// Only the defaults change here. The panels are then sized through the getters, so an
			// explicit positive width or margin that differs from the new default is kept.
			switch (SizeStyle)
			{
				case TYPE_BUTTON_SIZE_STYLE.Small:
					this.Icon_MarginDefault = Constants.RoundButton.IconMarginValues.SMALL;
					this.Icon_WidthDefault = Constants.RoundButton.IconWidthValues.SMALL;
					break;

				case TYPE_BUTTON_SIZE_STYLE.Medium:
					this.Icon_MarginDefault = Constants.RoundButton.IconMarginValues.MEDIUM;
					this.Icon_WidthDefault = Constants.RoundButton.IconWidthValues.MEDIUM;
					break;

				case TYPE_BUTTON_SIZE_STYLE.Big:
					this.Icon_MarginDefault = Constants.RoundButton.IconMarginValues.BIG;
					this.Icon_WidthDefault = Constants.RoundButton.IconWidthValues.BIG;
					break;
			}

			pnl_img.Width = this.Icon_Width;

			this.pnl_icon_margin.Width = this.Icon_Margin;

		}


		/// <summary>
		/// Get Padding
		/// </summary>
		/// <param name="Padding"></param>
		/// <returns></returns>
		internal Padding GetPadding(int Padding)
		{
			// Only horizontal padding is produced. For example, 4 gives left 4, top 0, right 4,
			// bottom 0.
			return new Padding(Padding, 0, Padding, 0);
		}


		/// <summary>
		/// Set initial background image
		/// </summary>
		internal void SetInitialBackgroundImage()
		{
			try
			{
				// The button the main form marks as selected keeps its pressed image on release. A
				// missing form or body throws here and is logged.
				if (IsSelectable && this.MainForm.SelectedButton == ButtonCode)
				{
					return;
				}

				if (IsEnabled)
				{
					SetBackgroundEnabled();
				}
				else
				{
					SetBackgroundDisabled();
				}
			}
			catch (Exception ex)
			{
				Log.Add(ex);
			}
		}

		/// <summary>
		/// Set pressed background image
		/// </summary>
		internal void SetPressedBackgroundImage()
		{
			try
			{
				// A disabled button ignores presses. A selectable button becomes the main form's
				// selected button before the pressed image is shown, which is what later makes
				// SetInitialBackgroundImage leave it pressed.
				if (this.IsEnabled)
				{
					if (IsSelectable)
					{
						this.MainForm.SelectedButton = ButtonCode;
					}

					SetBackgroundMouseDown();
				}
			}
			catch (Exception ex)
			{
				Log.Add(ex);
			}
		}


		/// <summary>
		/// Set enabled background image
		/// </summary>
		internal void SetBackgroundEnabled()
		{
			try
			{
				if (this.Background_Image != null)
				{
					// The normal image has no offset, so the content returns to the top.
					Margin_Top = 0;
					pnl_background_image.BackgroundImage = Background_Image;
				}
			}
			catch (Exception ex)
			{
				Log.Add(ex);
			}
		}

		/// <summary>
		/// Set disabled background image
		/// </summary>
		internal void SetBackgroundDisabled()
		{
			try
			{
				if (this.Background_Image_Disabled != null)
				{
					// The top panel pushes the content down by the height difference between the
					// normal and pressed images, or by 0 if either image is missing.
					Margin_Top = MouseDown_Margin_Top;
					pnl_background_image.BackgroundImage = Background_Image_Disabled;
				}
			}
			catch (Exception ex)
			{
				Log.Add(ex);
			}
		}

		/// <summary>
		/// Set mouse down background image
		/// </summary>
		internal void SetBackgroundMouseDown()
		{
			try
			{
				if (this.Background_Image_MouseDown != null)
				{
					Margin_Top = MouseDown_Margin_Top;
					pnl_background_image.BackgroundImage = Background_Image_MouseDown;
				}
			}
			catch (Exception ex)
			{
				Log.Add(ex);
			}
		}

		#endregion

		#region Private methods

		/// <summary>
		/// Update timer activity
		/// </summary>
		private void UpdateLastActivity()
		{
			try
			{
				// No activity is reported for a button that sits outside any body.
				if (CurrentBody == null)
				{
					return;
				}

				// The main form is preferred and the keyboard form is the fallback. Either one
				// resets its activity time and sends an ACTIVITY request with an empty payload.
				if (MainForm != null)
				{
					MainForm.UpdateLastActivity();
					MainForm.LCD.SendProtocolHandler(TYPE_REQUEST.ACTIVITY, String.Empty);
				}
				else if (KeyboardForm != null)
				{
					KeyboardForm.UpdateLastActivity();
					KeyboardForm.LCD.SendProtocolHandler(TYPE_REQUEST.ACTIVITY, String.Empty);
				}
			}
			catch (Exception ex)
			{
				Log.Add(ex);
			}
		}


		/// <summary>
		/// Check if initial images is not set
		/// </summary>
		/// <returns></returns>
		private bool InitialImageSizeNotSet(int Type)
		{
			// A slot counts as unset only when both its width and height are 0.
			return (InitialImageSize[Type].Height == 0 && InitialImageSize[Type].Width == 0);
		}

		#endregion


		#region Event Methods

		/// <summary>
		/// These empty handlers exist only so the public events always have a subscriber.
		/// </summary>
		public void Click_UcButtonEvent(object sender, System.EventArgs e)
		{

		}

		public void MouseUp_UcButtonEvent(object sender, EventArgs e)
		{

		}

		public void MouseDown_UcButtonEvent(object sender, EventArgs e)
		{

		}

		public void Click_Button_Base(object sender, System.EventArgs e)
		{
			// Activity is reported after the public Click_Button event has been raised.
			UpdateLastActivity();
		}

		public void MouseDown_Button_Base(object sender, MouseEventArgs e)
		{
			try
			{
				// SetPressedBackgroundImage logs its own exceptions, so this catch only covers
				// anything thrown outside it.
				SetPressedBackgroundImage();
			}
			catch (Exception ex)
			{
				Log.Add(ex);
			}
		}


		public void MouseUp_Button_Base(object sender, MouseEventArgs e)
		{
			try
			{
				// On release the background follows the enabled state, unless this button is the
				// selected one.
				SetInitialBackgroundImage();
			}
			catch (Exception ex)
			{
				Log.Add(ex);
			}
		}

		#endregion


		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// The text is refreshed on every paint, using a culture-sensitive ToUpper. A null
			// literal is passed to the label as null.
			this.lbl.Text = (IsUpperCase && this.Text_Literal != null) ? this.Text_Literal.ToUpper() : this.Text_Literal;
		}



		internal void uc_button_Click(object sender, System.EventArgs e)
		{
			// A label button suppresses both the public events and the base behavior for every
			// control wired here.
			if (IsLabel)
			{
				return;
			}

			// Subscribers run before the activity update. An exception thrown by a subscriber
			// stops the base handler.
			Click_Button(sender, e);
			Click_Button_Base(sender, e);
		}

		internal void uc_button_MouseDown(object sender, MouseEventArgs e)
		{
			// pnl_icon_margin's MouseDown and MouseUp go straight to the base handlers. Presses on
			// it therefore skip this IsLabel check and the public events.
			if (IsLabel)
			{
				return;
			}

			MouseDown_Button(sender, e);
			MouseDown_Button_Base(sender, e);
		}

		internal void uc_button_MouseUp(object sender, MouseEventArgs e)
		{
			if (IsLabel)
			{
				return;
			}

			// The subscriber runs before the image is restored, so it still sees the pressed
			// background.
			MouseUp_Button(sender, e);
			MouseUp_Button_Base(sender, e);
		}
	}

}
