// Stand-in for a media engine that renders video and sound, which this host doesn't have. It keeps
// a player's state (file, playing, position, volume, mute) and advances the position in real time
// while it plays, up to the end, where it stops; it renders nothing, the window shows the frame at
// its position.
using System;
using System.Diagnostics;

namespace VideoConverterExpert
{
    public class VideoPlayer
    {
        private readonly Stopwatch clock = new Stopwatch();
        private int startMsecs = 0;

        public string Filepath { get; private set; }
        public int DurationMsecs { get; private set; }
        public int Volume { get; set; }
        public bool Mute { get; set; }

        public bool IsPlaying
        {
            get { return clock.IsRunning && Position < DurationMsecs; }
        }

        public void Open(string filepath, int durationMsecs)
        {
            Stop();
            Filepath = filepath;
            DurationMsecs = durationMsecs;
        }

        public void Play()
        {
            clock.Start();
        }

        public void Pause()
        {
            startMsecs = Position;
            clock.Reset();
        }

        public void Stop()
        {
            clock.Reset();
            startMsecs = 0;
        }

        public int Position
        {
            get { return Math.Min(DurationMsecs, startMsecs + (int)clock.ElapsedMilliseconds); }
            set
            {
                // At the end of the video the player has stopped, so a seek there doesn't play on.
                if (IsPlaying)
                {
                    clock.Restart();
                }
                else
                {
                    clock.Reset();
                }
                startMsecs = Math.Max(0, Math.Min(DurationMsecs, value));
            }
        }
    }
}
