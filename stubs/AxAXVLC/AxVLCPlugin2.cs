// Stand-in for the VLC ActiveX player (AxAXVLC.AxVLCPlugin2 from the VLC plug-in's interop
// assemblies), which cannot be had here; an ActiveX host control also hangs Show() under Mono.
// It is a plain Control that keeps the playlist's state for real and paints the name of the item
// that would play. It renders no video.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AxAXVLC
{
  public class AxVLCPlugin2 : Control, ISupportInitialize
  {
    private readonly VLCPlaylist m_playlist;

    public AxVLCPlugin2()
    {
      m_playlist = new VLCPlaylist(this);
      BackColor = Color.Black;
      ForeColor = Color.White;
    }

    /// <summary>
    /// The designer's saved ActiveX state; the stand-in takes none.
    /// </summary>
    [Browsable(false), DefaultValue(null)]
    public AxHost.State OcxState { get; set; }

    public VLCPlaylist playlist
    {
      get { return m_playlist; }
    }

    public void BeginInit() { }

    public void EndInit() { }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      string name = m_playlist.CurrentName;
      if (name == null)
        return;
      string text = (m_playlist.isPlaying ? "Playing: " : "Paused: ") + name;
      TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor,
        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
    }
  }

  public class VLCPlaylist
  {
    private readonly Control m_owner;
    private readonly List<string> m_items = new List<string>();
    private int m_current = -1;
    private bool m_playing;

    internal VLCPlaylist(Control Owner)
    {
      m_owner = Owner;
      items = new VLCPlaylistItems(m_items);
    }

    public VLCPlaylistItems items { get; private set; }

    public bool isPlaying
    {
      get { return m_playing; }
    }

    internal string CurrentName
    {
      get { return m_current < 0 ? null : Path.GetFileName(Uri.UnescapeDataString(m_items[m_current])); }
    }

    /// <summary>
    /// Adds an item and returns its index; name and options are not kept.
    /// </summary>
    public int add(string mrl, object name, object options)
    {
      m_items.Add(mrl);
      return m_items.Count - 1;
    }

    public void playItem(int index)
    {
      if (index < 0 || index >= m_items.Count)
        throw new ArgumentOutOfRangeException("index");
      m_current = index;
      SetPlaying(true);
    }

    public void togglePause()
    {
      if (m_current >= 0)
        SetPlaying(!m_playing);
    }

    public void stop()
    {
      SetPlaying(false);
    }

    public void clear()
    {
      m_items.Clear();
      m_current = -1;
      SetPlaying(false);
    }

    private void SetPlaying(bool Playing)
    {
      m_playing = Playing;
      if (m_owner.IsHandleCreated)
        m_owner.BeginInvoke((MethodInvoker)m_owner.Invalidate);
    }
  }

  public class VLCPlaylistItems
  {
    private readonly List<string> m_items;

    internal VLCPlaylistItems(List<string> Items)
    {
      m_items = Items;
    }

    public int count
    {
      get { return m_items.Count; }
    }
  }
}
