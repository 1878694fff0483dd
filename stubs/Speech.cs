// Stand-in for System.Speech.Synthesis (Windows text-to-speech), which Mono does not have.
// Only what the program calls: SpeechSynthesizer (State, Rate, SelectVoice, SpeakAsync,
// GetInstalledVoices, SpeakCompleted), InstalledVoice.VoiceInfo.Name, SynthesizerState and
// SpeakCompletedEventArgs. The speaking is done by Debian's espeak-ng, run as a child
// process; its voices are the installed voices. Without espeak-ng there are no voices.

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

namespace System.Speech.Synthesis
{
    public enum SynthesizerState
    {
        Ready = 0,
        Speaking = 1
    }

    public class VoiceInfo
    {
        internal VoiceInfo(string name, string file, List<KeyValuePair<string, int>> languages)
        {
            Name = name;
            File = file;
            Languages = languages;
        }

        public string Name { get; private set; }

        // espeak-ng's voice file, given to -v.
        internal string File { get; private set; }

        // Language tags (lower case) with espeak-ng's priority for each; lower is better.
        internal List<KeyValuePair<string, int>> Languages { get; private set; }
    }

    public class InstalledVoice
    {
        internal InstalledVoice(VoiceInfo info) { VoiceInfo = info; }

        public VoiceInfo VoiceInfo { get; private set; }
    }

    public class SpeakCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal SpeakCompletedEventArgs(Exception error) : base(error, false, null) { }
    }

    public class SpeechSynthesizer
    {
        private const string Program = "espeak-ng";
        private static ReadOnlyCollection<InstalledVoice> voices;

        private readonly object gate = new object();
        private readonly Queue<Action> pending = new Queue<Action>();
        private VoiceInfo voice;
        private int rate;
        private bool speaking;

        public event EventHandler<SpeakCompletedEventArgs> SpeakCompleted;

        public SynthesizerState State
        {
            get { lock (gate) return speaking ? SynthesizerState.Speaking : SynthesizerState.Ready; }
        }

        // -10 (slowest) to 10 (fastest); 0 is the normal speed.
        public int Rate
        {
            get { return rate; }
            set
            {
                if (value < -10 || value > 10)
                    throw new ArgumentOutOfRangeException("value", "Rate must be from -10 to 10.");
                rate = value;
            }
        }

        public ReadOnlyCollection<InstalledVoice> GetInstalledVoices()
        {
            return Voices();
        }

        // The voices for the culture: those whose language tags include its name (e.g. en-us);
        // failing that, espeak-ng's preferred voices for its language (zh gives Mandarin).
        public ReadOnlyCollection<InstalledVoice> GetInstalledVoices(CultureInfo culture)
        {
            var found = new List<InstalledVoice>();
            foreach (InstalledVoice v in Voices())
                if (Priority(v, culture.Name.ToLowerInvariant()) >= 0)
                    found.Add(v);
            if (found.Count == 0)
            {
                string language = culture.TwoLetterISOLanguageName.ToLowerInvariant();
                int best = int.MaxValue;
                foreach (InstalledVoice v in Voices())
                {
                    int p = Priority(v, language);
                    if (p < 0) continue;
                    if (p < best) { best = p; found.Clear(); }
                    if (p == best) found.Add(v);
                }
            }
            return found.AsReadOnly();
        }

        public void SelectVoice(string name)
        {
            foreach (InstalledVoice v in Voices())
                if (v.VoiceInfo.Name == name)
                {
                    voice = v.VoiceInfo;
                    return;
                }
            throw new ArgumentException("Cannot set voice. No matching voice is installed: " + name, "name");
        }

        // Returns at once. The text is spoken after anything already queued; SpeakCompleted is
        // raised when it is done, on the caller's synchronization context if it has one.
        public void SpeakAsync(string textToSpeak)
        {
            if (textToSpeak == null)
                throw new ArgumentNullException("textToSpeak");
            if (Voices().Count == 0)
                throw new PlatformNotSupportedException("No voice installed on the system.");

            var args = new StringBuilder("--stdin -s ").Append(WordsPerMinute(rate));
            if (voice != null)
                args.Append(" -v ").Append(voice.File);
            SynchronizationContext context = SynchronizationContext.Current;
            Action start = () => Run(args.ToString(), textToSpeak, context);

            lock (gate)
            {
                if (speaking)
                {
                    pending.Enqueue(start);
                    return;
                }
                speaking = true;
            }
            start();
        }

        // Rate r scales the normal 175 words a minute by 3^(r/10), within espeak-ng's 80..450.
        private static int WordsPerMinute(int r)
        {
            double wpm = 175 * Math.Pow(3, r / 10.0);
            return (int)Math.Round(Math.Max(80, Math.Min(450, wpm)));
        }

        // On a pool thread: espeak-ng reads the text from its input and speaks it; when it
        // has exited the request is finished.
        private void Run(string arguments, string text, SynchronizationContext context)
        {
            ThreadPool.QueueUserWorkItem(_ =>
            {
                Exception error = null;
                try
                {
                    var info = new ProcessStartInfo(Program, arguments)
                    {
                        UseShellExecute = false,
                        RedirectStandardInput = true,
                        RedirectStandardError = true,
                        CreateNoWindow = true
                    };
                    using (Process process = Process.Start(info))
                    {
                        byte[] bytes = new UTF8Encoding(false).GetBytes(text);
                        try
                        {
                            process.StandardInput.BaseStream.Write(bytes, 0, bytes.Length);
                            process.StandardInput.Close();
                        }
                        catch (IOException)
                        {
                            // it stopped reading: its exit code and messages tell why
                        }
                        string messages = process.StandardError.ReadToEnd();
                        process.WaitForExit();
                        if (process.ExitCode != 0)
                            error = new InvalidOperationException(Program + " failed: " + messages.Trim());
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Finish(error, context);
            });
        }

        // The request is done: start the next queued one, or become Ready; then report.
        private void Finish(Exception error, SynchronizationContext context)
        {
            Action next = null;
            lock (gate)
            {
                if (pending.Count > 0)
                    next = pending.Dequeue();
                else
                    speaking = false;
            }
            var args = new SpeakCompletedEventArgs(error);
            SendOrPostCallback raise = _ =>
            {
                EventHandler<SpeakCompletedEventArgs> handler = SpeakCompleted;
                if (handler != null)
                    handler(this, args);
            };
            if (context != null)
                context.Post(raise, null);
            else
                raise(null);
            if (next != null)
                next();
        }

        private static ReadOnlyCollection<InstalledVoice> Voices()
        {
            if (voices == null)
                voices = ListVoices().AsReadOnly();
            return voices;
        }

        private static int Priority(InstalledVoice v, string tag)
        {
            foreach (KeyValuePair<string, int> l in v.VoiceInfo.Languages)
                if (l.Key == tag)
                    return l.Value;
            return -1;
        }

        // Reads "espeak-ng --voices": a header line, then one voice a line:
        // Pty Language Age/Gender VoiceName File (other-language priority)...
        // VoiceName has "_" for spaces.
        private static List<InstalledVoice> ListVoices()
        {
            var list = new List<InstalledVoice>();
            string output;
            try
            {
                var info = new ProcessStartInfo(Program, "--voices")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    CreateNoWindow = true,
                    StandardOutputEncoding = Encoding.UTF8
                };
                using (Process p = Process.Start(info))
                {
                    p.ErrorDataReceived += (s, e) => { };
                    p.BeginErrorReadLine();
                    output = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    if (p.ExitCode != 0)
                        return list;
                }
            }
            catch (Win32Exception)
            {
                return list; // espeak-ng is not installed
            }

            string[] lines = output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 1; i < lines.Length; i++)
            {
                string[] f = lines[i].Split(new[] { ' ', '\t', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                int priority;
                if (f.Length < 5 || !int.TryParse(f[0], out priority))
                    continue;
                var languages = new List<KeyValuePair<string, int>>();
                languages.Add(new KeyValuePair<string, int>(f[1].ToLowerInvariant(), priority));
                // The rest reads "(zh-cmn 5)(zh 5)", split at the spaces.
                string rest = string.Join(" ", f, 5, f.Length - 5);
                foreach (string item in rest.Split(new[] { '(', ')' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] kv = item.Trim().Split(' ');
                    int p;
                    if (kv.Length == 2 && int.TryParse(kv[1], out p))
                        languages.Add(new KeyValuePair<string, int>(kv[0].ToLowerInvariant(), p));
                }
                list.Add(new InstalledVoice(new VoiceInfo(f[3].Replace('_', ' '), f[4], languages)));
            }
            return list;
        }
    }
}
