using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace LCD_Display.Controls
{
  /// <summary>
  /// LOG_VIEWER body of the operator panel: today's log (Log.FilePath), a page at a time. Each
  /// bind reads the file again and opens on its last page (the newest lines); Previous goes to
  /// older lines, Next to newer ones. Back returns to OPERATOR.
  /// </summary>
  public class uc_log_viewer : uc_body
  {
    #region Constants

    internal const Int32 LINES_PER_PAGE = 9;

    #endregion

    #region Members

    private String[] m_lines = new String[0];
    private Int32 m_page;

    #endregion

    #region Controls

    private uc_label uc_title;
    private TextBox txt_log;
    private uc_button btn_previous;
    private uc_button btn_next;

    #endregion

    #region Constructor

    public uc_log_viewer()
    {
      InitializeComponent();
    }

    #endregion

    #region Internal

    /// <summary>
    /// Number of pages of a text of LineCount lines; an empty text has one (empty) page.
    /// </summary>
    internal static Int32 PageCount(Int32 LineCount, Int32 LinesPerPage)
    {
      return Math.Max(1, (LineCount + LinesPerPage - 1) / LinesPerPage);
    }

    /// <summary>
    /// The lines of page Page (0 = first lines of the file), Page being clamped to the existing
    /// pages. Example: 30 lines by 12 give pages of 12, 12 and 6 lines.
    /// </summary>
    internal static String[] GetPage(String[] Lines, Int32 Page, Int32 LinesPerPage)
    {
      Page = Math.Max(0, Math.Min(Page, PageCount(Lines.Length, LinesPerPage) - 1));

      Int32 _first = Page * LinesPerPage;
      Int32 _count = Math.Max(0, Math.Min(LinesPerPage, Lines.Length - _first));
      String[] _page = new String[_count];

      Array.Copy(Lines, _first, _page, 0, _count);

      return _page;
    }

    internal override void SetControls()
    {
      base.SetControls();

      MainForm.btn_menu.Visible = false;
      btn_previous.SetPropertyValue("Text_Literal", Resource.GetString("LOG_VIEWER_PREVIOUS"));
      btn_next.SetPropertyValue("Text_Literal", Resource.GetString("LOG_VIEWER_NEXT"));

      m_lines = ReadLog();
      ShowPage(PageCount(m_lines.Length, LINES_PER_PAGE) - 1);
    }

    #endregion

    #region Private

    /// <summary>
    /// The log is open for writing by Log.Add, so it is read with shared access. No file, no lines.
    /// </summary>
    private static String[] ReadLog()
    {
      List<String> _lines = new List<String>();

      try
      {
        if (File.Exists(Log.FilePath))
        {
          using (StreamReader _reader = new StreamReader(new FileStream(Log.FilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
          {
            String _line;

            while ((_line = _reader.ReadLine()) != null)
            {
              _lines.Add(_line);
            }
          }
        }
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }

      return _lines.ToArray();
    }

    private void ShowPage(Int32 Page)
    {
      Int32 _pages = PageCount(m_lines.Length, LINES_PER_PAGE);

      m_page = Math.Max(0, Math.Min(Page, _pages - 1));

      uc_title.SetPropertyValue("Text_Literal", String.Format("{0} ({1}/{2})", Resource.GetString("LOG_VIEWER_TITLE"), m_page + 1, _pages));
      txt_log.SetPropertyValue("Text", String.Join(Environment.NewLine, GetPage(m_lines, m_page, LINES_PER_PAGE)));
      btn_previous.SetPropertyValue("IsEnabled", m_page > 0);
      btn_next.SetPropertyValue("IsEnabled", m_page < _pages - 1);
    }

    private void btn_previous_Click(object sender, EventArgs e)
    {
      ShowPage(m_page - 1);
    }

    private void btn_next_Click(object sender, EventArgs e)
    {
      ShowPage(m_page + 1);
    }

    private uc_button NewPageButton(String Name, Point Location)
    {
      uc_button _button = new uc_button();

      _button.Control_Style = TYPE_BUTTON_SIZE_STYLE.Small;
      _button.Control_StyleImage = TYPE_IMAGE_STYLE.NONE;
      _button.Background_Color = Color.FromArgb(105, 166, 84);
      _button.Background_Color_MouseDown = Color.FromArgb(223, 255, 224);
      _button.Control_Position = Location;
      _button.Name = Name;

      return _button;
    }

    /// <summary>
    /// Below the 48 pixels of the language flags: title, log page, Previous and Next.
    /// </summary>
    private void InitializeComponent()
    {
      this.uc_title = new uc_label();
      this.txt_log = new System.Windows.Forms.TextBox();
      this.btn_previous = NewPageButton("btn_previous", new Point(9, 206));
      this.btn_next = NewPageButton("btn_next", new Point(448, 206));
      this.pnl_container.SuspendLayout();
      this.SuspendLayout();
      // 
      // uc_title
      // 
      this.uc_title.Control_Style = TYPE_BUTTON_SIZE_STYLE.Custom;
      this.uc_title.Control_StyleImage = TYPE_IMAGE_STYLE.NONE;
      this.uc_title.Background_Color = System.Drawing.Color.Transparent;
      this.uc_title.Control_Position = new System.Drawing.Point(9, 50);
      this.uc_title.Name = "uc_title";
      this.uc_title.Text_Align = System.Drawing.ContentAlignment.MiddleCenter;
      this.uc_title.Text_Color = System.Drawing.Color.White;
      this.uc_title.Text_Font = new System.Drawing.Font("MyriadProRegular", 16F);
      this.uc_title.Text_Literal = "xLogViewerTitle";
      this.uc_title.Total_Height = 28;
      this.uc_title.Total_Width = 579;
      this.uc_title.Image_Width = 0;
      // 
      // txt_log: read only and not wrapped, a long line is cut at its width and never pushes the
      // page's last lines out of sight.
      // 
      this.txt_log.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txt_log.Multiline = true;
      this.txt_log.ReadOnly = true;
      this.txt_log.TabStop = false;
      this.txt_log.WordWrap = false;
      this.txt_log.BackColor = System.Drawing.Color.Black;
      this.txt_log.Font = new System.Drawing.Font("Courier New", 8F);
      this.txt_log.ForeColor = System.Drawing.Color.White;
      this.txt_log.Location = new System.Drawing.Point(9, 80);
      this.txt_log.Name = "txt_log";
      this.txt_log.Size = new System.Drawing.Size(579, 122);
      // 
      // btn_previous, btn_next
      // 
      this.btn_previous.Click_Button += new System.EventHandler(this.btn_previous_Click);
      this.btn_next.Click_Button += new System.EventHandler(this.btn_next_Click);
      // 
      // pnl_container
      // 
      this.pnl_container.Controls.Add(this.uc_title);
      this.pnl_container.Controls.Add(this.txt_log);
      this.pnl_container.Controls.Add(this.btn_previous);
      this.pnl_container.Controls.Add(this.btn_next);
      // 
      // uc_log_viewer
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Name = "uc_log_viewer";
      this.pnl_container.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
