/*
 * A toggle switch made of a text label on the left and a coloured track on the right that holds a
 * small knob panel. Clicking the track or the knob flips Value, whose setter recolours the track
 * and docks the knob to one side. The click then reports user activity to the main form and to the
 * LCD protocol handler. Clicks on the control or its container reach an empty handler, and the
 * label has no click handler. The parent body is found lazily and cached, and it supplies the
 * scaling ratios.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace LCD_Display.Controls
{
    public class uc_check : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Starts at the sentinel DEFAULT_INITIAL_POSITION_X_AND_Y; Control_Position replaces it
        /// with the first position set, and later sets leave it alone.
        /// </summary>
        private Point m_initial_position = new Point(Constants.DEFAULT_INITIAL_POSITION_X_AND_Y, Constants.DEFAULT_INITIAL_POSITION_X_AND_Y);
        /// <summary>
        /// Also a sentinel; InitialSize replaces it with the current Size on its first read.
        /// </summary>
        private Size m_initial_size = new Size(Constants.DEFAULT_INITIAL_SIZE_W_AND_H, Constants.DEFAULT_INITIAL_SIZE_W_AND_H);

        public System.Windows.Forms.Panel pnl_container;
        private System.Windows.Forms.Label lbl_description;
        private System.Windows.Forms.Panel pnl_color;
        private Panel pnl_switch;
        

        public uc_check()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The starting look, a red track with the knob docked right, matches the false default of
        /// Value without going through SetValue.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_container = new System.Windows.Forms.Panel();
            this.pnl_color = new System.Windows.Forms.Panel();
            this.pnl_switch = new System.Windows.Forms.Panel();
            this.lbl_description = new System.Windows.Forms.Label();
            this.pnl_container.SuspendLayout();
            this.pnl_color.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_container
            // 
            this.pnl_container.Controls.Add(this.pnl_color);
            this.pnl_container.Controls.Add(this.lbl_description);
            this.pnl_container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_container.Location = new System.Drawing.Point(0, 0);
            this.pnl_container.Name = "pnl_container";
            this.pnl_container.Size = new System.Drawing.Size(217, 37);
            this.pnl_container.TabIndex = 0;
            this.pnl_container.Click += new System.EventHandler(this.uc_button_Click);
            // 
            // pnl_color
            // 
            this.pnl_color.BackColor = System.Drawing.Color.Red;
            this.pnl_color.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_color.Controls.Add(this.pnl_switch);
            this.pnl_color.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_color.Location = new System.Drawing.Point(153, 0);
            this.pnl_color.Name = "pnl_color";
            this.pnl_color.Size = new System.Drawing.Size(64, 37);
            this.pnl_color.TabIndex = 1;
            this.pnl_color.Click += new System.EventHandler(this.pnl_color_Click);
            // 
            // pnl_switch
            // 
            this.pnl_switch.BackColor = System.Drawing.Color.LightGray;
            this.pnl_switch.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_switch.Location = new System.Drawing.Point(30, 0);
            this.pnl_switch.Name = "pnl_switch";
            this.pnl_switch.Size = new System.Drawing.Size(30, 33);
            this.pnl_switch.TabIndex = 0;
            this.pnl_switch.Click += new System.EventHandler(this.pnl_color_Click);
            // 
            // lbl_description
            // 
            this.lbl_description.BackColor = System.Drawing.Color.Transparent;
            this.lbl_description.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_description.Font = new System.Drawing.Font("MyriadProRegular", 15.75F);
            this.lbl_description.Location = new System.Drawing.Point(0, 0);
            this.lbl_description.Name = "lbl_description";
            this.lbl_description.Size = new System.Drawing.Size(147, 37);
            this.lbl_description.TabIndex = 0;
            this.lbl_description.Text = "xDescription";
            this.lbl_description.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uc_check
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnl_container);
            this.Margin = new System.Windows.Forms.Padding(8);
            this.Name = "uc_check";
            this.Size = new System.Drawing.Size(217, 37);
            this.Click += new System.EventHandler(this.uc_button_Click);
            this.pnl_container.ResumeLayout(false);
            this.pnl_color.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Does nothing when the control has no parent body or the body has no main form; otherwise
        /// it updates the form's last-activity time and sends a LASTACTIONTIME request with an
        /// empty payload.
        /// </summary>
        private void UpdateLastActivity()
        {
            try
            {
                if (this.CurrentBody == null)
                {
                    return;
                }

                if(this.CurrentBody.MainForm != null)
                {
                    this.CurrentBody.MainForm.UpdateLastActivity();
                    this.CurrentBody.MainForm.LCD.SendProtocolHandler(global::LCD.Types.TYPE_REQUEST.LASTACTIONTIME, String.Empty);
                }
            }
            catch (Exception e)
            {
                Log.Add(e);
            }
        }

        #region "Controls Methods Default"
        /// <summary>
        /// Width ratio (percentage of window)
        /// </summary>
        public float WidthRatio
        {
            get
            {
                // Falls back to 1 when no parent body is found, which leaves sizes unscaled;
                // HeightRatio does the same.
                if (this.CurrentBody != null)
                {
                    return this.CurrentBody.WidthRatio;
                }

                return 1;
            }
        }

        /// <summary>
        /// Height ratio (percentage of window)
        /// </summary>
        public float HeightRatio
        {
            get
            {
                if (this.CurrentBody != null)
                {
                    return this.CurrentBody.HeightRatio;
                }

                return 1;
            }
        }

        #region "Design Properties"

        private bool m_value;

        [CategoryAttribute(".Style Properties"), DescriptionAttribute("Value")]
        public bool Value
        {
            get { return m_value; }
            set
            {
                // SetValue runs on every set and before the field is stored, so assigning the same
                // value still redraws the switch.
                SetValue(value);
                m_value = value;
            }
        }

        // Control posittion
        [CategoryAttribute(".Style Properties"), DescriptionAttribute("Control position")]
        public Point Control_Position
        {
            set
            {
                this.Location = value;
                if (this.m_initial_position.X == Constants.DEFAULT_INITIAL_POSITION_X_AND_Y &&
                    this.m_initial_position.Y == Constants.DEFAULT_INITIAL_POSITION_X_AND_Y)
                {
                    this.m_initial_position = new Point(this.Location.X, this.Location.Y);
                }
            }

            get
            {
                return this.Location;
            }
        }

        // Total height button
        [CategoryAttribute(".Style Properties"), DescriptionAttribute("Total height button")]
        public int Total_Height
        {
            set
            {
                this.Height = value;
            }

            get
            {
                return this.Height;
            }
        }

        //Total width button
        [CategoryAttribute(".Style Properties"), DescriptionAttribute("Total width button")]
        public int Total_Width
        {
            set
            {
                this.Width = value;
                // The label is resized to fill what the track leaves: a width of 300 with a
                // 64-pixel track gives a 236-pixel label.
                this.lbl_description.Width = this.Width - this.pnl_color.Width;
            }
            get
            {
                return this.Width;
            }
        }


        [CategoryAttribute(".Style Properties"), DescriptionAttribute("Text of button")]
        public String Text_Literal
        {
            set
            {
                this.lbl_description.Text = value;
            }

            get
            {
                return lbl_description.Text;
            }
        }

        [CategoryAttribute(".Style Properties"), DescriptionAttribute("Total image width button")]
        public int Text_Width
        {
            set
            {
                // The whole control is the label beside the fixed-width track. For example, a
                // label of 200 beside a 64 track gives a Total_Width of 264.
                this.Total_Width = value + this.pnl_color.Width;
            }
            get
            {
                return this.lbl_description.Width;
            }
        }

        [CategoryAttribute(".Style Properties"), DescriptionAttribute("Font button")]
        public Font Text_Font
        {
            set
            {
                this.lbl_description.Font = value;
            }

            get
            {
                return this.lbl_description.Font;
            }
        }

        [CategoryAttribute(".Style Properties"), DescriptionAttribute("Text align inside label")]
        public ContentAlignment Text_Align
        {
            get
            {
                return this.lbl_description.TextAlign;
            }
            set
            {
                this.lbl_description.TextAlign = value;
            }
        }

        [CategoryAttribute(".Style Properties"), DescriptionAttribute("Label Text padding")]
        public Padding Text_Padding
        {
            get
            {
                return this.lbl_description.Padding;
            }

            set
            {
                this.lbl_description.Padding = value;
            }
        }

        [CategoryAttribute(".Style Properties"), DescriptionAttribute("Text color")]
        public Color Text_Color
        {
            set
            {
                this.lbl_description.ForeColor = value;
            }

            get
            {
                return this.lbl_description.ForeColor;
            }
        }
        #endregion

        #region "Non-Design Properties & Members"

        [Browsable(false)]
        public Size InitialSize
        {
            get
            {
                // The first read replaces the sentinel with the current Size, and that value is
                // kept from then on even if the control is resized.
                if (this.m_initial_size.Width == Constants.DEFAULT_INITIAL_SIZE_W_AND_H &&
                    this.m_initial_size.Height == Constants.DEFAULT_INITIAL_SIZE_W_AND_H)
                {
                    this.m_initial_size = this.Size;
                }
                return this.m_initial_size;
            }
        }

        [Browsable(false)]
        public Point InitialPosition
        {
            get
            {
                return m_initial_position;
            }
        }

        [Browsable(false)]
        public uc_body CurrentBody
        {
            get
            {
                // Resolved through Functions.GetParentBody and cached; a null result is looked up
                // again on the next read.
                if (this.m_current_body == null)
                {
                    this.m_current_body = Functions.GetParentBody(this);
                }
                return this.m_current_body;
            }
        }

        private uc_body m_current_body;

        #endregion

        #region "LCD Generic Controls Methods"

        private void SetValue(Boolean Value)
        {
            // True shows a LawnGreen track with the knob docked left; false shows a red track with
            // the knob docked right.
            this.pnl_color.BackColor = Value ? Color.LawnGreen : Color.Red;
            this.pnl_switch.Dock = Value ? System.Windows.Forms.DockStyle.Left : System.Windows.Forms.DockStyle.Right;
        }

        #endregion

        #region "Control Event Methods"

        // Click
        public void Click_UcButtonEvent(object sender, System.EventArgs e)
        {
        }

        // Mouse up
        public void MouseUp_UcButtonEvent(object sender, System.EventArgs e)
        {
        }

        // Mouse down
        public void MouseDown_UcButtonEvent(object sender, System.EventArgs e)
        {
        }

        // Button base Click
        public void Click_Button_Base(object sender, System.EventArgs e)
        {
            // Only the activity report happens here; the caller does the toggling before this
            // runs.
            UpdateLastActivity();
        }
        #endregion
        #endregion

        internal void uc_button_Click(object sender, System.EventArgs e)
        {
            
        }

        private void pnl_color_Click(object sender, EventArgs e)
        {
            // Goes through Value rather than the field so that the track is recoloured; the
            // activity report follows the change.
            this.Value = !this.Value;
            Click_Button_Base(sender, e);
        }

        /// <summary>
        /// Draws two nested one-pixel DarkGray rectangles at the track's bounds, shrinking by one
        /// pixel per side on each pass. For a 64x37 track at 153,0 they are (153,0,63,36) and
        /// (154,1,61,34). Any exception is logged rather than rethrown.
        /// </summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            try
            {
                base.OnPaint(e);
                Pen p;
                int _x = this.pnl_color.Location.X;
                int _y = this.pnl_color.Location.Y;
                int _width = this.pnl_color.Width;
                int _height = this.pnl_color.Height;

                p = new Pen(System.Drawing.Color.DarkGray);
                // Outline border
                for (int n = 0; n < 2; n++)
                {
                    e.Graphics.DrawRectangle(p, _x + n, _y + n, _width - (n << 1) - 1, _height - (n << 1) - 1);
                }
                p.Dispose();
            }
            catch (Exception ex)
            {
                Log.Add(ex);
            }
        }
    }
}
