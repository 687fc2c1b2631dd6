/*
 * Hosts web content in a WebBrowser subclass that reaches the browser's native IWebBrowser2 COM
 * interface. The constructor turns off navigation sounds for the whole process through urlmon. The
 * interface is stored when the control attaches its ActiveX object and cleared when it detaches.
 * Zoom and Close call through that stored interface, so both need the native control to be
 * attached.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.OLE.Interop;

namespace LCD_Display {
    #pragma warning disable 108

    internal class uc_web_browser : WebBrowser {

        #region constants
        /// <summary>
        /// Passed to ExecWB in Zoom as the command id.
        /// </summary>
        private const int OLECMDID_OPTICAL_ZOOM = 63;
        private const int FEATURE_DISABLE_NAVIGATION_SOUNDS = 21;
        private const int SET_FEATURE_ON_THREAD = 0x00000001;
        private const int SET_FEATURE_ON_PROCESS = 0x00000002;
        private const int SET_FEATURE_IN_REGISTRY = 0x00000004;
        private const int SET_FEATURE_ON_THREAD_LOCALMACHINE = 0x00000008;
        private const int SET_FEATURE_ON_THREAD_INTRANET = 0x00000010;
        private const int SET_FEATURE_ON_THREAD_TRUSTED = 0x00000020;
        private const int SET_FEATURE_ON_THREAD_INTERNET = 0x00000040;
        private const int SET_FEATURE_ON_THREAD_RESTRICTED = 0x00000080;

        #endregion constants

        #region import statments

        /// <summary>
        /// Only FEATURE_DISABLE_NAVIGATION_SOUNDS with SET_FEATURE_ON_PROCESS is passed to this
        /// import.
        /// </summary>
        [DllImport("urlmon.dll", CharSet = CharSet.Auto)]
        [return: MarshalAs(UnmanagedType.Error)]
        private static extern int CoInternetSetFeatureEnabled(int FeatureEntry,
            [MarshalAs(UnmanagedType.U4)] int dwFlags,
            bool fEnable);

        #endregion import statments
        #region variables

        private IWebBrowser2 m_ax_iwebbrowser2;
        
        #endregion variables

        #region properties

        private IWebBrowser2 axIWebBrowser2 {
            get { return m_ax_iwebbrowser2; }
            set { m_ax_iwebbrowser2 = value; }
        }        

        #endregion properties
        #region methods

        /// <summary>
        /// The base call runs first so the control's own wiring is in place before the interface is
        /// stored.
        /// </summary>
        protected override void AttachInterfaces(object nativeActiveXObject) {
            base.AttachInterfaces(nativeActiveXObject);
            // The cast throws InvalidCastException if the native object does not implement
            // IWebBrowser2.
            axIWebBrowser2 = (IWebBrowser2)nativeActiveXObject;
        }

        public uc_web_browser()
            : base() {
            // Runs on every construction, and the returned result is ignored.
            CoInternetSetFeatureEnabled(FEATURE_DISABLE_NAVIGATION_SOUNDS,
                SET_FEATURE_ON_PROCESS, true);
        }

        /// <summary>
        /// Has no null check and no catch, so call it only while the interface is attached.
        /// </summary>
        public void Close() {
            axIWebBrowser2.Stop();
            axIWebBrowser2.Quit();
        }

        protected override void DetachInterfaces() {
            base.DetachInterfaces();
            // Cleared after the base detach, so Zoom and Close cannot be used until the next
            // attach.
            axIWebBrowser2 = null;
        }

        public void Zoom(int factor) {
            // The factor is boxed and passed by ref as the command input; pvaOut is only a by-ref
            // placeholder.
            object pvaIn = factor;
            object pvaOut = System.IntPtr.Zero;
            try {
                axIWebBrowser2.ExecWB((OLECMDID)OLECMDID_OPTICAL_ZOOM, OLECMDEXECOPT.OLECMDEXECOPT_DONTPROMPTUSER, ref pvaIn, ref pvaOut);
            }
            catch (System.Exception ex) {
                // Failures are logged rather than rethrown, so a zoom that fails leaves the page
                // as it was.
                Log.Add(ex);
            }
        }

        #endregion methods
        }
    }
