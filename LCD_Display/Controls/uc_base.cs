#region Using Directives

using System.Drawing;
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
    /// UserControl base
    /// </summary>
    public class uc_base : UserControl
    {
        #region Global Fields

        /// <summary>
        /// Cached on first access. A null lookup is not cached, so it is retried on every access
        /// until a main form is found.
        /// </summary>
        private frm_main m_main_form;
        private frm_keyboard m_keyboard_form;

        public Panel pnl_container;

        #endregion
        #region Properties
        /// <summary>
        /// Reference to form Keyboard
        /// </summary>
        public frm_keyboard KeyboardForm
        {
            get
            {
                // Only a non-null result is stored, so a failed lookup is repeated on each read.
                if (m_keyboard_form == null)
                {
                    m_keyboard_form = Functions.GetKeyboardForm(this);
                }
                return m_keyboard_form;
            }
        }
        /// <summary>
        /// Reference to form main
        /// </summary>
        public frm_main MainForm
        {
            get
            {
                if (m_main_form == null)
                {
                    m_main_form = Functions.GetMainForm(this);
                }
                return m_main_form;
            }
        }
        /// <summary>
        /// Ratio width static coordinate values.
        /// </summary>
        public float WidthRatio
        {
            get
            {
                // Without a main form the ratio is 1, which leaves static coordinates unchanged.
                if (MainForm != null)
                {
                    return MainForm.WidthRatio;
                }
                else
                    return 1f;
            }
        }
        /// <summary>
        /// Ratio height static coordinate values.
        /// </summary>
        public float HeightRatio
        {
            get
            {
                if (MainForm != null)
                {
                    return MainForm.HeightRatio;
                }
                else
                    return 1f;
            }
        }
        #endregion
        #region Internal methods
        /// <summary>
        /// Scale the font size through related to aspect ratio.
        /// </summary>
        internal Font ScaleFont(Font Font)
        {
            // Without a main form the font is returned unchanged, at its design size.
            if (MainForm != null)
            {
                return MainForm.ScaleFont(Font);
            }
            else
                return Font;
        }
        #endregion
        private System.ComponentModel.IContainer components = null;
        #region Methods
        /// <summary>
        /// Constructor
        /// </summary>
        public uc_base()
        {
            // This call is required by the Windows.Forms Component Designer.
            this.InitializeComponent();
        }
        /// <summary>
        /// Transform the static values of the coordinates to the appropriate scale for the verticals screens.
        /// </summary>
        public int ApplyScaleX(int staticCoord)
        {
            // Without a main form the static coordinate is returned as is. For example, 15 stays
            // 15.
            if (MainForm != null)
            {
                return MainForm.ApplyScaleX(staticCoord);
            }
            else
                return staticCoord;
        }
        /// <summary>
        /// Transform the static values of the coordinates to the appropriate scale for the verticals screens.
        /// </summary>
        public int ApplyScaleY(int staticCoord)
        {
            if (MainForm != null)
            {
                return MainForm.ApplyScaleY(staticCoord);
            }
            else
                return staticCoord;
        }
        #region Overrides
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_container = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pnl_container
            // 
            this.pnl_container.BackColor = System.Drawing.Color.Transparent;
            this.pnl_container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_container.Font = new System.Drawing.Font("MyriadProRegular", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_container.Location = new System.Drawing.Point(0, 0);
            this.pnl_container.Name = "pnl_container";
            this.pnl_container.Size = new System.Drawing.Size(150, 150);
            this.pnl_container.TabIndex = 1;
            this.pnl_container.TabStop = false;
            // 
            // uc_base
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnl_container);
            this.Name = "uc_base";
            this.ResumeLayout(false);
            this.TabStop = false;

        }
        #endregion
    }
}
