// Stand-in for the Windows Media Player ActiveX control (AxWMPLib, WMPLib), which cannot exist under
// Mono: a plain control with the members the program calls. It plays nothing; it keeps what it is
// given, so that the program's choices can be read back.
using System.ComponentModel;
using System.Windows.Forms;

namespace WMPLib
{
    public enum WMPPlayState
    {
        wmppsUndefined = 0,
        wmppsStopped = 1,
        wmppsPaused = 2,
        wmppsPlaying = 3
    }

    public class IWMPControls
    {
        private readonly AxWMPLib.AxWindowsMediaPlayer player;

        internal IWMPControls(AxWMPLib.AxWindowsMediaPlayer player) { this.player = player; }

        public void stop() { player.playState = WMPPlayState.wmppsStopped; }
    }

    public class IWMPSettings
    {
        public double rate { get; set; } = 1.0;
    }
}

namespace AxWMPLib
{
    public class _WMPOCXEvents_PlayStateChangeEvent
    {
        public _WMPOCXEvents_PlayStateChangeEvent(int newState) { this.newState = newState; }
        public int newState;
    }

    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);

    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private WMPLib.WMPPlayState state;

        public AxWindowsMediaPlayer()
        {
            Ctlcontrols = new WMPLib.IWMPControls(this);
        }

        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;

        public AxHost.State OcxState { get; set; }
        public string URL { get; set; }
        public string uiMode { get; set; } = "full";
        public bool fullScreen { get; set; }
        public WMPLib.IWMPControls Ctlcontrols { get; private set; }
        public WMPLib.IWMPSettings settings { get; } = new WMPLib.IWMPSettings();

        public WMPLib.WMPPlayState playState
        {
            get { return state; }
            internal set
            {
                if (state == value) return;
                state = value;
                PlayStateChange?.Invoke(this, new _WMPOCXEvents_PlayStateChangeEvent((int)value));
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
