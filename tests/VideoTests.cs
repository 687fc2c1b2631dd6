/*
 * Checks that the idle video plays once the AutoShowHideVideo activity is dated six minutes back,
 * and that it stops when a host message appears.
 */
using System;
using System.IO;
using LCD.Types;
using LCD_Display;
using Xunit;

public class VideoTests
{
  [Fact]
  public void IdleVideoPlaysAndAMessagePausesIt()
  {
    Display.Reset();
    File.WriteAllText("attract.flv", "video");
    Assert.True(Display.Event(LCD_EVENT.PARAMETERS, "Video=attract.flv"));
    Display.Ui(() => Display.Form.Activities.UpdateActivity(TYPE_ACTIVITY.AutoShowHideVideo, DateTime.Now.AddMinutes(-6)));

    Assert.True(Display.WaitFor(() => Display.Form.VLC_Plugin.playlist.isPlaying, 15000));
    // The playlist holds just the one configured file.
    Assert.Equal(1, Display.Form.VLC_Plugin.playlist.items.count);
    Assert.True(Display.Form.pnl_video.Visible);

    Display.Event(LCD_EVENT.MESSAGE, "WARNING|Door open");
    Assert.True(Display.WaitFor(() => !Display.Form.VLC_Plugin.playlist.isPlaying));
  }
}
