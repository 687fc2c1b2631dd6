/*
 * Controls video shown in a panel whose parent is the main form; playback itself belongs to the
 * form's VLC plugin. SetVideoBackground either starts first-time initialization or resumes
 * playback. ShowHideVideoPanel matches the panel's visibility and z-order to the playlist state,
 * moving itself onto the UI thread when needed. Close pauses and hides the video, or on shutdown
 * stops it and disposes the plugin. Initialized and Initializing are shared with the form through
 * public setters, and this class only sets Initializing.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using LCD.Types;

namespace LCD_Display
{
    public class Video{

        #region Enums

        private enum MediaStatus {
            None,
            Stopped,
            Paused,
            Running
        }

        #endregion

        #region Constants

        private const int    EC_COMPLETE = 0x01;         // Event code for end of stream;
        private const int    WS_CHILD = 0x40000000;      // attributes for video window (this window is a child window)
        private const int    WS_CLIPCHILDREN = 0x02000000; // don't draw over any child windows contained in this window

        #endregion
        #region Variables

        private Panel m_video_panel;
        private bool  m_initialized_video = false;
        private bool  m_initializing = false; // has initialize started

        #endregion
        #region Propeties

        public bool Initialized {
            get { return m_initialized_video; }
            set { m_initialized_video = value;}
        }
        public bool Initializing {
            get { return m_initializing; }
            set { m_initializing = value;}
        }
        public Panel Panel {
            get { return m_video_panel; }
            set { m_video_panel = value;}
        }
        public frm_main MainForm {
            // Yields null if the panel has no parent; the cast throws if the parent is not a
            // frm_main.
            get { return (frm_main)Panel.Parent; }
        }

        #endregion

        #region Constructors

        public Video(Panel Panel) {
            this.Panel = Panel;
        }

        #endregion

        #region Methods

        public void SetVideoBackground() {            
            try {
                if(MainForm != null) {
                    // Initialization starts only when it has not been done and the form has an
                    // LCD; with LCD null the else branch calls PlayVideo even though Initialized
                    // is false.
                    if(!Initialized && MainForm.LCD != null)  {
                        Initializing = true;
                        MainForm.InitVideo();
                    }
                    else {
                        MainForm.PlayVideo();
                    }
                }
                else {
                    // error in finding panel to play video on!
                }
            }
            catch(Exception e) {Log.Add(e);}
        }

        public void ShowHideVideoPanel() {
            try {
                // Posts itself to the panel's UI thread and returns at once, so it runs
                // asynchronously from worker threads.
                if(Panel.InvokeRequired) {
                    Panel.BeginInvoke(new MethodInvoker(delegate {
                        ShowHideVideoPanel();
                    }));
                }
                else {
                    // MainForm.LCD is dereferenced without a null check here.
                    if(MainForm == null || !MainForm.LCD.MainFormRunning)
                        return;
                     
                    // Shown only when the playlist is playing and the form's controls are loaded.
                    if(MainForm.VLC_Plugin.playlist.isPlaying && MainForm.ControlsLoaded) {
                        Panel.BringToFront();
                        Panel.Visible = true;
                        // A visible message panel other than the screensaver takes priority, so
                        // the video just shown is paused and hidden again.
                        if(MainForm.MessagePanel != null && MainForm.MessagePanel.Visible && MainForm.MessagePanel.TypeMessage != TYPE_LCD_MESSAGE.SCREENSAVER) {
                            Close(); // don't play video if message is playing!
                        }
                    }
                    else {
                        // Hides only a visible panel, so repeated calls do not reorder an already
                        // hidden one.
                        if(Panel.Visible) {
                            Panel.SendToBack();
                            Panel.Visible = false;
                        }
                        else {
                            // panel already closed!
                        }
                    }
                    // Refreshed on both paths so the marquee follows the current video state.
                    MainForm.UpdateMarqueeMessage();
                }
            }
            catch(Exception e) {Log.Add(e);}
        }

        /// <summary>
        /// A normal close pauses rather than stops, so playback can resume later.
        /// </summary>
        public void Close() {
            Close(false);
        }

        public void Close(bool IsShutdown) {
                
            try {
                if(MainForm == null)
                    return;
                // Returning inside the try still runs the finally, so a shutdown disposes the
                // plugin even when no video is playing.
                if(!MainForm.VideoIsPlaying)
                    return;
                if(IsShutdown) {
                    MainForm.VLC_Plugin.playlist.stop();
                    Log.Add(TYPE_LCD_MESSAGE.SYSTEM, "Video stopped!");
                }
                else {
                    // togglePause pauses here because the check above ensures playback is running.
                    MainForm.VLC_Plugin.playlist.togglePause();
                    Log.Add(TYPE_LCD_MESSAGE.SYSTEM, "Video paused!");
                    // Rebinding the container comes before the video panel is sent back and
                    // hidden.
                    MainForm.BindContainer();
                                        
                    Panel.InvokeMethodCtrl("SendToBack", null);
                    Panel.SetPropertyValue("Visible", false);

                    MainForm.UpdateLastActivity();
                    MainForm.InitializeBasePanels();                        
                }
            }
            catch(Exception e) {Log.Add(e);}
            finally {
                if(IsShutdown) {
                    try {
                        // Disposal errors are logged separately so they cannot escape Close.
                        Dispose();
                    }
                    catch(Exception e) {
                          Log.Add(TYPE_LCD_MESSAGE.ERROR, "Error disposing video.");
                          Log.Add(e);
                    }
                }
            }
        }

        internal void Dispose() {
            // Re-posts to the form's UI thread, where the plugin control must be disposed.
            if(MainForm != null && MainForm.InvokeRequired) {
                MainForm.BeginInvoke(new MethodInvoker(delegate {
                    Dispose();
                }));
            }
            else {
                if(MainForm != null) {
                    if(MainForm.VLC_Plugin != null) {
                        Log.Add(TYPE_LCD_MESSAGE.ERROR, "Disposing video...");
                        MainForm.VLC_Plugin.Dispose();
                        // Nulling the reference makes a later Dispose skip the plugin.
                        MainForm.VLC_Plugin = null;
                        Log.Add(TYPE_LCD_MESSAGE.ERROR, "Video disposed!");
                        // Blocks the UI thread for one second after disposal.
                        System.Threading.Thread.Sleep(1000);
                    }
                }
            }
        }

        #endregion
    }
}
