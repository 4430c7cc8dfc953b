// Stand-in for the FMOD sound engine: nothing is played and no sound file is read. It keeps the
// state that the game's calls set (which file a Sound was made from, what a Channel plays, paused,
// stopped, volume) so that what the game does with its sound can be seen.
namespace FMOD
{
    public enum RESULT
    {
        OK
    }

    public enum MODE : uint
    {
        LOOP_OFF = 0x1,
        LOOP_NORMAL = 0x2
    }

    public enum TIMEUNIT : uint
    {
        PCM = 0x2
    }

    public enum CHANNELINDEX
    {
        FREE = -1,
        REUSE = -2
    }

    public class System
    {
        public RESULT createSound(string name, MODE mode, ref Sound sound)
        {
            sound = new Sound { Name = name, Mode = mode };
            return RESULT.OK;
        }

        /// <summary>REUSE with an existing channel replays on that channel; otherwise a new one is made.</summary>
        public RESULT playSound(CHANNELINDEX channelid, Sound sound, bool paused, ref Channel channel)
        {
            if (channelid != CHANNELINDEX.REUSE || channel == null)
                channel = new Channel();
            channel.Sound = sound;
            channel.Paused = paused;
            channel.Stopped = false;
            return RESULT.OK;
        }
    }

    public class Sound
    {
        public string Name { get; internal set; }
        public MODE Mode { get; internal set; }
        public uint LoopStart { get; private set; }
        public uint LoopEnd { get; private set; }

        public RESULT setLoopPoints(uint loopstart, TIMEUNIT loopstarttype, uint loopend, TIMEUNIT loopendtype)
        {
            LoopStart = loopstart;
            LoopEnd = loopend;
            return RESULT.OK;
        }
    }

    public class Channel
    {
        public Sound Sound { get; internal set; }
        public bool Paused { get; internal set; }
        public bool Stopped { get; internal set; }
        public float Volume { get; private set; } = 1;

        public RESULT stop()
        {
            Stopped = true;
            return RESULT.OK;
        }

        public RESULT setVolume(float volume)
        {
            Volume = volume;
            return RESULT.OK;
        }

        public RESULT setPaused(bool paused)
        {
            Paused = paused;
            return RESULT.OK;
        }
    }
}
