// Stand-in for the game engine's animation, sound and effects (Animator, AnimatorStateInfo, AudioClip,
// AudioListener, AudioSource, ParticleSystem, WrapMode): they keep the state their callers set and read; nothing plays.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Animator.Play stores a state hash and a time, and GetCurrentAnimatorStateInfo hands them
    /// back. AudioSource counts as playing from Play until Stop, or until its clip's length of real
    /// time has passed. ParticleSystem's MainModule reads and writes the fields of the system it
    /// was made from.
    /// </summary>
    public enum AnimatorCullingMode
    {
        AlwaysAnimate = 0,
    }

    public enum WrapMode
    {
        Default = 0,
        Once = 1,
        Loop = 2,
        PingPong = 4,
        ClampForever = 8,
    }

    public enum AudioRolloffMode
    {
        Logarithmic = 0,
        Linear = 1,
    }

    public struct AnimatorStateInfo
    {
        internal int m_FullPath;
        internal float m_NormalizedTime;

        public int fullPathHash { get { return m_FullPath; } }
        public float normalizedTime { get { return m_NormalizedTime; } }
    }

    public class Animator : Behaviour
    {
        AnimatorStateInfo m_State;

        public bool applyRootMotion;
        public AnimatorCullingMode cullingMode;
        public float speed = 1f;

        internal readonly System.Collections.Generic.Dictionary<string, int> m_Integers =
            new System.Collections.Generic.Dictionary<string, int>();

        /// <summary>
        /// The layer index is ignored here, so every layer gives the state the last Play set,
        /// unlike Unity, which keeps a state for each layer.
        /// </summary>
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return m_State; }

        public void Play(int stateNameHash, int layer, float normalizedTime)
        {
            m_State.m_FullPath = stateNameHash;
            m_State.m_NormalizedTime = float.IsInfinity(normalizedTime) ? 0f : normalizedTime;
        }

        public void Play(string stateName, int layer, float normalizedTime)
        {
            Play(StringToHash(stateName), layer, normalizedTime);
        }

        public void SetInteger(string name, int value) { m_Integers[name] = value; }

        // The engine's state-name hash (CRC-32 of the UTF-8 name).
        static int StringToHash(string name)
        {
            uint crc = 0xFFFFFFFFu;
            foreach (byte b in System.Text.Encoding.UTF8.GetBytes(name ?? ""))
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320u : crc >> 1;
            }
            return (int)~crc;
        }
    }

    public class AudioClip : Object
    {
        float[] m_Data;
        internal int m_Channels;
        internal int m_Frequency;

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool _3D, bool stream)
        {
            if (channels <= 0 || lengthSamples <= 0 || frequency <= 0)
                throw new ArgumentException("Length of created clip must be larger than 0");
            return new AudioClip { name = name, m_Data = new float[lengthSamples * channels], m_Channels = channels, m_Frequency = frequency };
        }

        // Seconds of sound held (none for a blank placeholder clip).
        internal float length
        {
            get { return m_Data == null || m_Channels <= 0 || m_Frequency <= 0 ? 0f : (float)m_Data.Length / m_Channels / m_Frequency; }
        }

        // Copies the samples in from the offset (in samples of all channels), as far as the clip holds.
        public bool SetData(float[] data, int offsetSamples)
        {
            if (data == null || m_Data == null || offsetSamples < 0) return false;
            int start = offsetSamples * m_Channels;
            int n = Math.Min(data.Length, m_Data.Length - start);
            if (n <= 0) return false;
            Array.Copy(data, 0, m_Data, start, n);
            return true;
        }
    }

    public class AudioListener : Behaviour { }

    // Plays nothing; it is playing from Play until Stop, or until its clip's length has passed (unless looping).
    public class AudioSource : Behaviour
    {
        bool m_Playing;
        float m_StartedAt;

        public AudioClip clip;
        public bool loop;
        public bool mute;
        public float volume = 1f;
        public float minDistance = 1f;
        public float maxDistance = 500f;
        public AudioRolloffMode rolloffMode = AudioRolloffMode.Logarithmic;

        public bool isPlaying
        {
            get
            {
                if (!m_Playing || clip == null) return false;
                if (!loop && Time.realtimeSinceStartup - m_StartedAt >= clip.length) m_Playing = false;
                return m_Playing;
            }
        }

        public void Play()
        {
            m_Playing = true;
            m_StartedAt = Time.realtimeSinceStartup;
        }

        public void Stop() { m_Playing = false; }
    }

    public enum ParticleSystemScalingMode
    {
        Hierarchy = 0,
        Local = 1,
    }

    public class ParticleSystem : Component
    {
        internal bool m_Loop = true;
        internal ParticleSystemScalingMode m_ScalingMode = ParticleSystemScalingMode.Local;
        internal bool m_IsPlaying;

        public MainModule main { get { return new MainModule(this); } }

        public void Play() { m_IsPlaying = true; }

        public void Stop() { m_IsPlaying = false; }

        public struct MainModule
        {
            readonly ParticleSystem m_System;

            internal MainModule(ParticleSystem system) { m_System = system; }

            public bool loop
            {
                get { return m_System.m_Loop; }
                set { m_System.m_Loop = value; }
            }

            public ParticleSystemScalingMode scalingMode
            {
                get { return m_System.m_ScalingMode; }
                set { m_System.m_ScalingMode = value; }
            }
        }
    }
}
