/*
 * Shows the current account's name, current level, total points, level points and a progress bar
 * toward the next level, all read from MainForm.Account, inside the panel that uc_body supplies as
 * pnl_container. InitializeComponent builds the fixed layout with placeholder texts. SetControls,
 * Bind and UnBindMethod each move themselves onto the UI thread before doing any work. SetControls
 * replaces the placeholders with localized captions and then calls SetAccountInfo. SetAccountInfo
 * writes the account values, overwrites the two level captions, sizes the progress bar and applies
 * scaled fonts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LCD_Display.Controls
{
    /// <summary>
    /// Account screen body. SetControls fills the localized titles, then SetAccountInfo fills the
    /// player data.
    /// </summary>
    public class uc_account_info : uc_body
    {
        /// <summary>
        /// Caption labels sit in the left column at x 15 and are right-aligned. Their value labels
        /// sit at x 285 and are left-aligned on the same row.
        /// </summary>
        private Label lbl_current_level;
        private Label lbl_current_level_title;
        private Label lbl_next_level_title;
        private Panel pnl_account_info;
        private Label lbl_points_to_next_level;
        private Label lbl_points_to_next_level_title;
        private Label lbl_points;
        private Label lbl_points_title;
        private Label lbl_name_title;
        private Label lbl_name;
        private Label lbl_actual_level_title;
        private uc_label uc_title;
        private Label lbl_actual_lvl_points;
        private Label lbl_point_level_title;
        private Panel pnl_balance_bar_container;
        /// <summary>
        /// Kept internal so it can be reached from outside this class. SetAccountInfo refreshes its
        /// credits through SetCreditsBalanceInfo.
        /// </summary>
        internal uc_balance_bar uc_balance_bar;
        /// <summary>
        /// Holds the track image. Inside it, progress_bar_init is the fixed start piece and
        /// progress_bar_mid is the stretched fill that SetAccountInfo resizes and places right
        /// after it.
        /// </summary>
        private Panel pnl_progress_bar_background;
        private PictureBox progress_bar_mid;
        private PictureBox progress_bar_init;

        /// <summary>
        /// These unscaled base fonts go through ScaleFont before any label gets them, so each call
        /// to SetAccountInfo starts from the same sizes.
        /// </summary>
        Font FONT_MYRIAD_PRO_REGULAR_BOLD_14 = new Font("MyriadProRegular", 14.25f, FontStyle.Bold);
        Font FONT_MYRIAD_PRO_REGULAR_BOLD_8 = new Font("MyriadProRegular", 8.999999f, FontStyle.Bold, GraphicsUnit.Point, 0);

        private System.ComponentModel.IContainer components = null;

        public uc_account_info()
        {
            InitializeComponent();
        }

        //Datos generales del cliente, en este caso se actualiza su nombre , nivel y puntos
        public void SetAccountInfo()
        {
            // Any failure is only logged. Labels set before it keep their new values.
            try
            {
                // Measured in unscaled pixels until ApplyScaleX converts it at the resize.
                double ProgressBarWidth;
                double LevelPointsGenerated = 0;
                double NeededPointsToNextLevel = 0;


                //Actualizar Credits
                uc_balance_bar.SetCreditsBalanceInfo();

                // Runs on the caller's thread. The call from SetControls comes after its UI-thread
                // check. A null account throws here and the catch logs it.
                lbl_name.Text = MainForm.Account.Name;
                lbl_current_level.Text = MainForm.Account.ActualLevel;
                // Replaces the localized title set in SetControls with the level name.
                lbl_actual_level_title.Text = MainForm.Account.ActualLevel;
                lbl_next_level_title.Text = MainForm.Account.NextLevelName;

                // No higher level shows up as the next level name matching the current one. All
                // progress widgets are then hidden.
                bool showBar = lbl_actual_level_title.Text != lbl_next_level_title.Text;
            
                lbl_points_to_next_level_title.Visible = showBar;
                lbl_points_to_next_level.Visible = showBar;
                lbl_actual_level_title.Visible = showBar;
                lbl_next_level_title.Visible = showBar;
                pnl_progress_bar_background.Visible = showBar;
                progress_bar_init.Visible = showBar;
                progress_bar_mid.Visible = showBar;

                lbl_points.Text = Functions.FormatPoints(MainForm.Account.Balance.Points.ToString(), MainForm.LCD);

                if(string.IsNullOrEmpty(MainForm.Account.NextLevelPointsGenerated))
                {
                    MainForm.Account.NextLevelPointsGenerated = "0";
                }

                if (string.IsNullOrEmpty(MainForm.Account.NextLevelPointsDiscretionaries))
                {
                    MainForm.Account.NextLevelPointsDiscretionaries = "0";
                }

                if (string.IsNullOrEmpty(MainForm.Account.PointsToNextLevel))
                {
                    MainForm.Account.PointsToNextLevel = "0";
                }
                // Earned points are the generated points plus the discretionary points. For
                // example, 300 plus 200 gives the 500 used in the bar example.
                LevelPointsGenerated = Convert.ToDouble(MainForm.Account.NextLevelPointsGenerated) + Convert.ToDouble(MainForm.Account.NextLevelPointsDiscretionaries);

                // The total is earned plus remaining, so 500 earned and 1500 remaining gives 2000.
                NeededPointsToNextLevel = LevelPointsGenerated + Convert.ToDouble(MainForm.Account.PointsToNextLevel);

                ProgressBarWidth = 0;

                // Skips the division when nothing is earned or the total is zero, so the length
                // stays 0 before the start piece is taken off.
                if (LevelPointsGenerated > 0 && NeededPointsToNextLevel > 0)
                {
                    // Bar length on a 251-pixel track is earned points over earned plus remaining.
                    // For example, 500 earned and 1500 remaining gives 251*500/2000 = 62.75.
                    ProgressBarWidth = 251 * LevelPointsGenerated / NeededPointsToNextLevel;
                }

                // The start piece already covers its own width, so that width is taken off here.
                // With a 10-pixel start piece the example becomes 52.75.
                ProgressBarWidth -= Math.Max(progress_bar_init.Size.Width, 0);

                // The cast drops the fraction, giving 52. The cap of 241 keeps the start piece
                // plus the middle within the 251 track, and a bar shorter than the start piece is 0.
                ProgressBarWidth = Math.Max(Math.Min((int)ProgressBarWidth, 241), 0);                


                Font LevelPointsFont = this.FONT_MYRIAD_PRO_REGULAR_BOLD_14;
                Font PointsToNextLevelFont = this.FONT_MYRIAD_PRO_REGULAR_BOLD_14;
                // Very large totals switch to the 9-point font so the digits fit the label.
                if (LevelPointsGenerated >= 9.999999999999956E+15)
                {
                    LevelPointsFont = this.FONT_MYRIAD_PRO_REGULAR_BOLD_8;
                }
                if (Convert.ToDouble(MainForm.Account.PointsToNextLevel) > 9.999999999999956E+15)
                {
                    PointsToNextLevelFont = this.FONT_MYRIAD_PRO_REGULAR_BOLD_8;
                }

                // The label shows LevelPoints. The bar and the font choice instead use the earned
                // sum computed above.
                lbl_actual_lvl_points.Text = Functions.FormatPoints(MainForm.Account.LevelPoints, MainForm.LCD);
                lbl_points_to_next_level.Text = Functions.FormatPoints(MainForm.Account.PointsToNextLevel, MainForm.LCD);
                // The height is copied from the start piece so that both pieces line up in the
                // track.
                progress_bar_mid.Size = new Size(ApplyScaleX((int)ProgressBarWidth), progress_bar_init.Height);
                // Starts one pixel inside the start piece so no gap shows between them.
                progress_bar_mid.Location = new Point((progress_bar_init.Location.X + progress_bar_init.Size.Width) - 1, progress_bar_init.Location.Y);


                lbl_actual_lvl_points.Font = ScaleFont(LevelPointsFont);
                lbl_points_to_next_level.Font = ScaleFont(PointsToNextLevelFont);
                lbl_name.Font = ScaleFont(FONT_MYRIAD_PRO_REGULAR_BOLD_14);
                lbl_current_level.Font = ScaleFont(FONT_MYRIAD_PRO_REGULAR_BOLD_14);
                lbl_actual_level_title.Font = ScaleFont(FONT_MYRIAD_PRO_REGULAR_BOLD_14);
                lbl_next_level_title.Font = ScaleFont(FONT_MYRIAD_PRO_REGULAR_BOLD_14);
                lbl_points.Font = ScaleFont(FONT_MYRIAD_PRO_REGULAR_BOLD_14);
            }
            catch (Exception x)
            { Log.Add(x); }
        }

        /// <summary>
        /// When called off the UI thread it returns before base.Bind runs. Anything that depends on
        /// the binding must not assume it is done when this returns.
        /// </summary>
        internal override void Bind()
        {
            // Reposts itself to the UI thread and returns at once, so the work runs after the
            // caller has moved on.
            if (this.InvokeRequired)
            {
                this.BeginInvoke((System.Windows.Forms.MethodInvoker)(() => Bind()));
                return;
            }
            base.Bind();
        }
        /// <summary>
        /// Follows the same BeginInvoke pattern as Bind, so base.UnBindMethod also runs later when
        /// called off the UI thread.
        /// </summary>
        internal override void UnBindMethod()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke((System.Windows.Forms.MethodInvoker)(() => UnBindMethod()));
                return;
            }
            base.UnBindMethod();
        }

        /// <summary>
        /// When it is posted from another thread, the whole sequence below runs later, including
        /// SetAccountInfo.
        /// </summary>
        internal override void SetControls()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke((System.Windows.Forms.MethodInvoker)(() => SetControls()));
                return;
            }
            base.SetControls();

            // Each caption comes from Resource.GetString with a fixed key. These replace the
            // placeholder texts set by InitializeComponent.
            uc_title.Text_Literal = Resource.GetString("ACCOUNT_INFO_TITLE");

            lbl_name_title.Text = Resource.GetString("ACCOUNT_INFO_NAME");
            lbl_current_level_title.Text = Resource.GetString("ACCOUNT_INFO_CURRENT_LEVEL");            
            lbl_points_title.Text = Resource.GetString("ACCOUNT_INFO_POINTS");

            lbl_points_to_next_level_title.Text = Resource.GetString("ACCOUNT_INFO_POINTS_TO_NEXT_LEVEL");
            lbl_actual_level_title.Text = Resource.GetString("ACCOUNT_INFO_ACTUAL_LEVEL");
            lbl_next_level_title.Text = Resource.GetString("ACCOUNT_INFO_NEXT_LEVEL");
            lbl_point_level_title.Text = Resource.GetString("ACCOUNT_INFO_POINTS_LEVEL");

            // Must stay after the titles above, because it overwrites the current and next level
            // titles with level names.
            SetAccountInfo();
        }


        /// <summary>
        /// Disposes the components container when there is one. base.Dispose then disposes the
        /// child controls built in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout inside the inherited pnl_container. Texts that start with "x" are
        /// placeholders that SetControls and SetAccountInfo overwrite. AutoScaleMode None turns off
        /// WinForms automatic scaling. The track is 263 wide, and the start piece sits at x 7 with
        /// width 10. Moving these values changes the 251, 241 and start-piece math in
        /// SetAccountInfo.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_account_info));
            this.lbl_current_level = new System.Windows.Forms.Label();
            this.lbl_current_level_title = new System.Windows.Forms.Label();
            this.lbl_next_level_title = new System.Windows.Forms.Label();
            this.pnl_account_info = new System.Windows.Forms.Panel();
            this.pnl_progress_bar_background = new System.Windows.Forms.Panel();
            this.progress_bar_mid = new System.Windows.Forms.PictureBox();
            this.progress_bar_init = new System.Windows.Forms.PictureBox();
            this.pnl_balance_bar_container = new System.Windows.Forms.Panel();
            this.uc_balance_bar = new LCD_Display.Controls.uc_balance_bar();
            this.lbl_point_level_title = new System.Windows.Forms.Label();
            this.lbl_actual_lvl_points = new System.Windows.Forms.Label();
            this.lbl_actual_level_title = new System.Windows.Forms.Label();
            this.lbl_points_title = new System.Windows.Forms.Label();
            this.lbl_name_title = new System.Windows.Forms.Label();
            this.lbl_name = new System.Windows.Forms.Label();
            this.lbl_points = new System.Windows.Forms.Label();
            this.lbl_points_to_next_level = new System.Windows.Forms.Label();
            this.lbl_points_to_next_level_title = new System.Windows.Forms.Label();
            this.uc_title = new LCD_Display.Controls.uc_label();
            this.pnl_container.SuspendLayout();
            this.pnl_account_info.SuspendLayout();
            this.pnl_progress_bar_background.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progress_bar_mid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progress_bar_init)).BeginInit();
            this.pnl_balance_bar_container.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_container
            // 
            this.pnl_container.Controls.Add(this.pnl_account_info);
            // 
            // lbl_current_level
            // 
            this.lbl_current_level.Font = new System.Drawing.Font("MyriadProRegular", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_current_level.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lbl_current_level.Location = new System.Drawing.Point(285, 83);
            this.lbl_current_level.Name = "lbl_current_level";
            this.lbl_current_level.Size = new System.Drawing.Size(274, 24);
            this.lbl_current_level.TabIndex = 16;
            this.lbl_current_level.Text = "xActualLevel";
            this.lbl_current_level.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_current_level_title
            // 
            this.lbl_current_level_title.Font = new System.Drawing.Font("MyriadProRegular", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_current_level_title.ForeColor = System.Drawing.Color.White;
            this.lbl_current_level_title.Location = new System.Drawing.Point(15, 83);
            this.lbl_current_level_title.Name = "lbl_current_level_title";
            this.lbl_current_level_title.Size = new System.Drawing.Size(245, 24);
            this.lbl_current_level_title.TabIndex = 17;
            this.lbl_current_level_title.Text = "xCurrentLevel";
            this.lbl_current_level_title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_next_level_title
            // 
            this.lbl_next_level_title.Font = new System.Drawing.Font("MyriadProRegular", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_next_level_title.ForeColor = System.Drawing.Color.White;
            this.lbl_next_level_title.Location = new System.Drawing.Point(427, 204);
            this.lbl_next_level_title.Name = "lbl_next_level_title";
            this.lbl_next_level_title.Size = new System.Drawing.Size(136, 24);
            this.lbl_next_level_title.TabIndex = 19;
            this.lbl_next_level_title.Text = "xNextLevel";
            this.lbl_next_level_title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_account_info
            // 
            this.pnl_account_info.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(146)))), ((int)(((byte)(69)))));
            this.pnl_account_info.Controls.Add(this.pnl_progress_bar_background);
            this.pnl_account_info.Controls.Add(this.pnl_balance_bar_container);
            this.pnl_account_info.Controls.Add(this.lbl_point_level_title);
            this.pnl_account_info.Controls.Add(this.lbl_actual_lvl_points);
            this.pnl_account_info.Controls.Add(this.lbl_actual_level_title);
            this.pnl_account_info.Controls.Add(this.lbl_points_title);
            this.pnl_account_info.Controls.Add(this.lbl_name_title);
            this.pnl_account_info.Controls.Add(this.lbl_name);
            this.pnl_account_info.Controls.Add(this.lbl_points);
            this.pnl_account_info.Controls.Add(this.lbl_points_to_next_level);
            this.pnl_account_info.Controls.Add(this.lbl_points_to_next_level_title);
            this.pnl_account_info.Controls.Add(this.lbl_next_level_title);
            this.pnl_account_info.Controls.Add(this.lbl_current_level_title);
            this.pnl_account_info.Controls.Add(this.lbl_current_level);
            this.pnl_account_info.Controls.Add(this.uc_title);
            this.pnl_account_info.Location = new System.Drawing.Point(9, 9);
            this.pnl_account_info.Name = "pnl_account_info";
            this.pnl_account_info.Size = new System.Drawing.Size(577, 238);
            this.pnl_account_info.TabIndex = 3;
            // 
            // pnl_progress_bar_background
            // 
            this.pnl_progress_bar_background.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_progress_bar_background.BackgroundImage")));
            this.pnl_progress_bar_background.Controls.Add(this.progress_bar_mid);
            this.pnl_progress_bar_background.Controls.Add(this.progress_bar_init);
            this.pnl_progress_bar_background.Location = new System.Drawing.Point(157, 200);
            this.pnl_progress_bar_background.Name = "pnl_progress_bar_background";
            this.pnl_progress_bar_background.Size = new System.Drawing.Size(263, 33);
            this.pnl_progress_bar_background.TabIndex = 41;
            // 
            // progress_bar_mid
            // 
            this.progress_bar_mid.BackColor = System.Drawing.Color.White;
            this.progress_bar_mid.Image = global::LCD_Display.Properties.Resources.progress_bar;
            this.progress_bar_mid.Location = new System.Drawing.Point(14, 8);
            this.progress_bar_mid.Name = "progress_bar_mid";
            this.progress_bar_mid.Size = new System.Drawing.Size(159, 19);
            this.progress_bar_mid.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.progress_bar_mid.TabIndex = 44;
            this.progress_bar_mid.TabStop = false;
            // 
            // progress_bar_init
            // 
            this.progress_bar_init.BackColor = System.Drawing.Color.White;
            this.progress_bar_init.BackgroundImage = global::LCD_Display.Properties.Resources.Progress_init;
            this.progress_bar_init.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.progress_bar_init.Location = new System.Drawing.Point(7, 8);
            this.progress_bar_init.Name = "progress_bar_init";
            this.progress_bar_init.Size = new System.Drawing.Size(10, 19);
            this.progress_bar_init.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.progress_bar_init.TabIndex = 43;
            this.progress_bar_init.TabStop = false;
            // 
            // pnl_balance_bar_container
            // 
            this.pnl_balance_bar_container.Controls.Add(this.uc_balance_bar);
            this.pnl_balance_bar_container.Location = new System.Drawing.Point(232, 14);
            this.pnl_balance_bar_container.Name = "pnl_balance_bar_container";
            this.pnl_balance_bar_container.Size = new System.Drawing.Size(341, 38);
            this.pnl_balance_bar_container.TabIndex = 37;
            // 
            // uc_balance_bar
            // 
            this.uc_balance_bar.AutoSize = true;
            this.uc_balance_bar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uc_balance_bar.BackColor = System.Drawing.Color.Transparent;
            this.uc_balance_bar.Control_BackgroundImage = null;
            this.uc_balance_bar.Control_BorderImage = null;
            this.uc_balance_bar.Control_BorderStyle = LCD_Display.Controls.TYPE_BORDER_BALANCE_BAR.NONE;
            this.uc_balance_bar.Control_Style = LCD_Display.Controls.TYPE_BALANCE_BAR.BALANCE;
            this.uc_balance_bar.Current_Style = LCD_Display.Controls.TYPE_BALANCE_BAR.BALANCE;
            this.uc_balance_bar.Dock = System.Windows.Forms.DockStyle.Right;
            this.uc_balance_bar.FontColor = System.Drawing.Color.White;
            this.uc_balance_bar.Location = new System.Drawing.Point(114, 0);
            this.uc_balance_bar.Name = "uc_balance_bar";
            this.uc_balance_bar.Size = new System.Drawing.Size(227, 38);
            this.uc_balance_bar.TabIndex = 0;
            this.uc_balance_bar.TabStop = false;
            // 
            // lbl_point_level_title
            // 
            this.lbl_point_level_title.Font = new System.Drawing.Font("MyriadProRegular", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbl_point_level_title.ForeColor = System.Drawing.Color.White;
            this.lbl_point_level_title.Location = new System.Drawing.Point(15, 145);
            this.lbl_point_level_title.Name = "lbl_point_level_title";
            this.lbl_point_level_title.Size = new System.Drawing.Size(245, 24);
            this.lbl_point_level_title.TabIndex = 36;
            this.lbl_point_level_title.Text = "xPuntos Nivel";
            this.lbl_point_level_title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_actual_lvl_points
            // 
            this.lbl_actual_lvl_points.Font = new System.Drawing.Font("MyriadProRegular", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbl_actual_lvl_points.ForeColor = System.Drawing.Color.White;
            this.lbl_actual_lvl_points.Location = new System.Drawing.Point(285, 145);
            this.lbl_actual_lvl_points.Name = "lbl_actual_lvl_points";
            this.lbl_actual_lvl_points.Size = new System.Drawing.Size(244, 24);
            this.lbl_actual_lvl_points.TabIndex = 35;
            this.lbl_actual_lvl_points.Text = "xPointsActLvl";
            this.lbl_actual_lvl_points.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_actual_level_title
            // 
            this.lbl_actual_level_title.Font = new System.Drawing.Font("MyriadProRegular", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_actual_level_title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lbl_actual_level_title.Location = new System.Drawing.Point(16, 204);
            this.lbl_actual_level_title.Name = "lbl_actual_level_title";
            this.lbl_actual_level_title.Size = new System.Drawing.Size(134, 24);
            this.lbl_actual_level_title.TabIndex = 31;
            this.lbl_actual_level_title.Text = "xActualLevel";
            this.lbl_actual_level_title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_points_title
            // 
            this.lbl_points_title.Font = new System.Drawing.Font("MyriadProRegular", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_points_title.ForeColor = System.Drawing.Color.White;
            this.lbl_points_title.Location = new System.Drawing.Point(15, 111);
            this.lbl_points_title.Name = "lbl_points_title";
            this.lbl_points_title.Size = new System.Drawing.Size(245, 24);
            this.lbl_points_title.TabIndex = 27;
            this.lbl_points_title.Text = "xTotalPoints";
            this.lbl_points_title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_name_title
            // 
            this.lbl_name_title.Font = new System.Drawing.Font("MyriadProRegular", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_name_title.ForeColor = System.Drawing.Color.White;
            this.lbl_name_title.Location = new System.Drawing.Point(15, 55);
            this.lbl_name_title.Name = "lbl_name_title";
            this.lbl_name_title.Size = new System.Drawing.Size(245, 24);
            this.lbl_name_title.TabIndex = 26;
            this.lbl_name_title.Text = "xName";
            this.lbl_name_title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_name
            // 
            this.lbl_name.Font = new System.Drawing.Font("MyriadProRegular", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lbl_name.Location = new System.Drawing.Point(285, 55);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(274, 24);
            this.lbl_name.TabIndex = 25;
            this.lbl_name.Text = "xName";
            this.lbl_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_points
            // 
            this.lbl_points.Font = new System.Drawing.Font("MyriadProRegular", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_points.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lbl_points.Location = new System.Drawing.Point(285, 111);
            this.lbl_points.Name = "lbl_points";
            this.lbl_points.Size = new System.Drawing.Size(274, 24);
            this.lbl_points.TabIndex = 23;
            this.lbl_points.Text = "xPoints";
            this.lbl_points.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_points_to_next_level
            // 
            this.lbl_points_to_next_level.Font = new System.Drawing.Font("MyriadProRegular", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbl_points_to_next_level.ForeColor = System.Drawing.Color.White;
            this.lbl_points_to_next_level.Location = new System.Drawing.Point(285, 170);
            this.lbl_points_to_next_level.Name = "lbl_points_to_next_level";
            this.lbl_points_to_next_level.Size = new System.Drawing.Size(244, 24);
            this.lbl_points_to_next_level.TabIndex = 22;
            this.lbl_points_to_next_level.Text = "xPointsToNextLevel";
            this.lbl_points_to_next_level.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_points_to_next_level_title
            // 
            this.lbl_points_to_next_level_title.Font = new System.Drawing.Font("MyriadProRegular", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbl_points_to_next_level_title.ForeColor = System.Drawing.Color.White;
            this.lbl_points_to_next_level_title.Location = new System.Drawing.Point(15, 170);
            this.lbl_points_to_next_level_title.Name = "lbl_points_to_next_level_title";
            this.lbl_points_to_next_level_title.Size = new System.Drawing.Size(245, 24);
            this.lbl_points_to_next_level_title.TabIndex = 21;
            this.lbl_points_to_next_level_title.Text = "xPara Siguiente Nivel";
            this.lbl_points_to_next_level_title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uc_title
            // 
            this.uc_title.BackColor = System.Drawing.Color.Transparent;
            this.uc_title.Background_Color = System.Drawing.Color.Transparent;
            this.uc_title.Background_Color_MouseDown = System.Drawing.Color.Empty;
            this.uc_title.Background_Image = global::LCD_Display.Properties.Resources.AccountInfoIcon;
            this.uc_title.Background_Image_Disabled = null;
            this.uc_title.Background_Image_MouseDown = null;
            this.uc_title.Border_Color = System.Drawing.Color.Empty;
            this.uc_title.Border_Width = 0;
            this.uc_title.Control_Position = new System.Drawing.Point(6, 2);
            this.uc_title.Control_Style = LCD_Display.TYPE_BUTTON_SIZE_STYLE.Custom;
            this.uc_title.Control_StyleImage = LCD_Display.TYPE_IMAGE_STYLE.LEFT_LEFT;
            this.uc_title.Icon = global::LCD_Display.Properties.Resources.AccountInfoIcon;
            this.uc_title.Image_Align = System.Windows.Forms.DockStyle.Fill;
            this.uc_title.Image_Location = System.Windows.Forms.DockStyle.Left;
            this.uc_title.Image_SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.uc_title.Image_Width = 70;
            this.uc_title.InitialIconSize = new System.Drawing.Size(0, 0);
            this.uc_title.InitialImageSize = new System.Drawing.Size[] {
        new System.Drawing.Size(56, 41),
        new System.Drawing.Size(0, 0),
        new System.Drawing.Size(0, 0)};
            this.uc_title.IsEnabled = true;
            this.uc_title.IsLabel = true;
            this.uc_title.IsSelectable = false;
            this.uc_title.Location = new System.Drawing.Point(6, 2);
            this.uc_title.Margin = new System.Windows.Forms.Padding(8);
            this.uc_title.Name = "uc_title";
            this.uc_title.Size = new System.Drawing.Size(565, 48);
            this.uc_title.TabIndex = 34;
            this.uc_title.TabStop = false;
            this.uc_title.Text_Align = System.Drawing.ContentAlignment.MiddleLeft;
            this.uc_title.Text_Color = System.Drawing.Color.White;
            this.uc_title.Text_Font = new System.Drawing.Font("MyriadProRegular", 18F);
            this.uc_title.Text_Literal = "xAccount Info";
            this.uc_title.Text_Location = System.Windows.Forms.DockStyle.Right;
            this.uc_title.Text_Padding = new System.Windows.Forms.Padding(0, 5, 5, 0);
            this.uc_title.Text_Tag = null;
            this.uc_title.Text_Width = 495;
            this.uc_title.Total_Height = 48;
            this.uc_title.Total_Width = 565;
            // 
            // uc_account_info
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "uc_account_info";
            this.pnl_container.ResumeLayout(false);
            this.pnl_account_info.ResumeLayout(false);
            this.pnl_progress_bar_background.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progress_bar_mid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progress_bar_init)).EndInit();
            this.pnl_balance_bar_container.ResumeLayout(false);
            this.pnl_balance_bar_container.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
