// Stand-in for Windows Media Player's ActiveX control (AxWMPLib.AxWindowsMediaPlayer) and the
// parts of its type library (WMPLib) that the program uses. It is a player without sound or
// picture: a Control that keeps the URL as set, runs a position clock while "playing",
// keeps volume, balance and a playlist. It derives from Control, not AxHost, because Mono's
// AxHost throws (even from its finalizer).

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace WMPLib
{
    public interface IWMPMedia
    {
    }

    public interface IWMPPlaylist
    {
        void appendItem(IWMPMedia pIWMPMedia);
    }

    public interface IWMPControls
    {
        void play();
        void stop();
        double currentPosition { get; set; }
    }

    public interface IWMPSettings
    {
        int volume { get; set; }
        int balance { get; set; }
    }
}

namespace AxWMPLib
{
    using WMPLib;

    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private readonly Clock controls;
        private readonly Settings playerSettings = new Settings();
        private readonly Playlist playlist = new Playlist();
        private string url = "";

        public AxWindowsMediaPlayer()
        {
            controls = new Clock();
        }

        public void BeginInit() { }

        public void EndInit() { }

        // Designer state of the ActiveX control; nothing in it is needed here, null is fine.
        public AxHost.State OcxState { get; set; }

        // Returns exactly the string last assigned. Assigning opens the media and, as
        // Windows Media Player does with autoStart on, starts playing it from the start.
        public string URL
        {
            get { return url; }
            set
            {
                url = value ?? "";
                controls.Open(url.Length > 0 && MediaExists(url));
                controls.play();
            }
        }

        public IWMPControls Ctlcontrols { get { return controls; } }

        public IWMPSettings settings { get { return playerSettings; } }

        public IWMPPlaylist currentPlaylist { get { return playlist; } }

        public IWMPMedia newMedia(string bstrURL)
        {
            return new Media(bstrURL);
        }

        // A local file that is not there can't be opened, so nothing plays; anything with a
        // scheme (http:, mms: ...) is taken as reachable.
        private static bool MediaExists(string u)
        {
            Uri uri;
            if (Uri.TryCreate(u, UriKind.Absolute, out uri) && !uri.IsFile && !IsDrivePath(u))
                return true;
            return File.Exists(u) || File.Exists(u.Replace('\\', '/'));
        }

        private static bool IsDrivePath(string u)
        {
            return u.Length >= 2 && u[1] == ':' && char.IsLetter(u[0]);
        }

        private sealed class Media : IWMPMedia
        {
            internal readonly string Url;
            internal Media(string url) { Url = url; }
        }

        private sealed class Playlist : IWMPPlaylist
        {
            internal readonly List<IWMPMedia> Items = new List<IWMPMedia>();
            public void appendItem(IWMPMedia pIWMPMedia) { Items.Add(pIWMPMedia); }
        }

        private sealed class Settings : IWMPSettings
        {
            private int vol = 50;
            private int bal;
            public int volume { get { return vol; } set { vol = Math.Max(0, Math.Min(100, value)); } }
            public int balance { get { return bal; } set { bal = Math.Max(-100, Math.Min(100, value)); } }
        }

        // The position clock: while playing, position = where it started + time since then.
        private sealed class Clock : IWMPControls
        {
            private readonly Stopwatch clock = new Stopwatch();
            private bool opened;
            private double startAt;

            internal void Open(bool ok)
            {
                clock.Reset();
                opened = ok;
                startAt = 0;
            }

            public void play()
            {
                if (opened && !clock.IsRunning)
                    clock.Start();
            }

            // Stops and rewinds to the start.
            public void stop()
            {
                clock.Reset();
                startAt = 0;
            }

            public double currentPosition
            {
                get { return startAt + clock.Elapsed.TotalSeconds; }
                set
                {
                    // A seek is kept when not playing and applies from the next play().
                    startAt = Math.Max(0, value);
                    if (clock.IsRunning)
                        clock.Restart();
                    else
                        clock.Reset();
                }
            }
        }
    }
}
