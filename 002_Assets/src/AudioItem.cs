using UnityEngine;

/// <summary>
/// One sound player of AudioManager: an AudioSource on the object it is added to (the main camera,
/// or its own object for a scene sound). volume is the sound's own level; what reaches the source
/// is that level times the player's music setting (background, scene and UI sounds, types 1, 2
/// and 4) or sound setting (types 3, 5 and 6). Fades run over half a second.
/// </summary>
public class AudioItem : MonoBehaviour
{
    private const float FADE_TIME = 0.5f;
    private const string CHARGE = "AudioItem";

    private AudioSource _source;
    private string _id;
    private int _playerType = AudioDefine.CHAT_PLAYER;
    private float _volume = 1f;

    private string _url;
    private AudioLoadParam _res;
    private bool _waitLoad = false;
    private float _delay = 0f;
    private float _playTime = -1f;

    private bool _fading = false;
    private float _fadeFrom;
    private float _fadeTo;
    private float _fadeStart;
    private bool _stopWhenZero;

    private AudioSource source
    {
        get
        {
            if (_source == null)
            {
                _source = gameObject.AddComponent<AudioSource>();
            }
            return _source;
        }
    }

    public string id
    {
        get { return _id; }
    }

    public AudioClip clip
    {
        get { return source.clip; }
        set { source.clip = value; }
    }

    /// <summary>
    /// Also true while its sound is loading or waiting out its delay, so the item is not handed out
    /// again meanwhile.
    /// </summary>
    public bool isPlaying
    {
        get { return source.isPlaying || _waitLoad || _playTime != -1f; }
    }

    public bool mute
    {
        get { return source.mute; }
        set { source.mute = value; }
    }

    public float volume
    {
        get { return _volume; }
        set
        {
            _volume = value;
            source.volume = value * settingScale();
        }
    }

    public float maxDistance
    {
        get { return source.maxDistance; }
        set { source.maxDistance = value; }
    }

    public float minDistance
    {
        get { return source.minDistance; }
        set { source.minDistance = value; }
    }

    public AudioRolloffMode rollOff
    {
        get { return source.rolloffMode; }
        set { source.rolloffMode = value; }
    }

    public void play()
    {
        _playTime = -1f;
        source.Play();
    }

    public void Stop()
    {
        _waitLoad = false;
        _playTime = -1f;
        _fading = false;
        source.Stop();
    }

    /// <summary>
    /// Plays a configured sound: its level is the default of its player type, and it starts after
    /// its delay once its clip (/audio/&lt;file&gt;) has loaded.
    /// </summary>
    public void playData(AudioVo vo)
    {
        Stop();
        _id = vo.id;
        _playerType = vo.player_id;
        _delay = vo.delay_time;
        source.loop = vo.loop;
        volume = AudioDefine.defaultVolumn[_playerType];

        string url = UrlManager.GetAudioPath(vo.path);
        if (url == _url && _res != null)
        {
            startClip();
            return;
        }
        releaseRes();
        _url = url;
        _waitLoad = true;
        LoadManager.getInstance().LoadAudio(url, onAudioLoaded);
    }

    private void onAudioLoaded(LoadRequest lr, object paramObj)
    {
        // A sound asked for later, or a Stop, makes this load stale.
        if (!_waitLoad || lr.url != _url)
        {
            return;
        }
        _waitLoad = false;
        _res = LoadManager.getInstance().getResource(lr, CHARGE) as AudioLoadParam;
        if (_res == null || _res.audioClip == null)
        {
            return;
        }
        startClip();
    }

    private void startClip()
    {
        source.clip = _res.audioClip;
        if (_delay > 0)
        {
            _playTime = Time.realtimeSinceStartup + _delay;
        }
        else
        {
            play();
        }
    }

    /// <summary>
    /// Fades from the current level to value; with stopWhenZero a fade to 0 stops the sound.
    /// </summary>
    public void fade(float value, bool stopWhenZero)
    {
        _fadeFrom = _volume;
        _fadeTo = value;
        _fadeStart = Time.realtimeSinceStartup;
        _stopWhenZero = stopWhenZero;
        _fading = true;
    }

    /// <summary>
    /// Fades back up to the default level of the item's player type.
    /// </summary>
    public void fadeIn()
    {
        fade(AudioDefine.defaultVolumn[_playerType], false);
    }

    public void fadeOut()
    {
        fade(0, false);
    }

    void Update()
    {
        float now = Time.realtimeSinceStartup;
        if (_playTime != -1f && now >= _playTime)
        {
            play();
        }
        if (_fading)
        {
            float t = (now - _fadeStart) / FADE_TIME;
            if (t >= 1f)
            {
                _fading = false;
                volume = _fadeTo;
                if (_stopWhenZero && _fadeTo <= 0)
                {
                    Stop();
                }
            }
            else
            {
                volume = _fadeFrom + (_fadeTo - _fadeFrom) * t;
            }
        }
    }

    /// <summary>
    /// Stops, lets go of the clip and removes the player: the whole object for a scene sound,
    /// only the player when it sits on a camera.
    /// </summary>
    public void dispose()
    {
        Stop();
        releaseRes();
        if (gameObject.GetComponent<Camera>() == null)
        {
            Object.Destroy(gameObject);
        }
        else
        {
            if (_source != null)
            {
                Object.Destroy(_source);
            }
            Object.Destroy(this);
        }
    }

    private void releaseRes()
    {
        if (_res != null)
        {
            LoadManager.getInstance().returnResource(_res, CHARGE);
            _res = null;
        }
        _url = null;
    }

    private float settingScale()
    {
        string onKey;
        string volumeKey;
        if (_playerType == AudioDefine.BG_PLAYER || _playerType == AudioDefine.SCENE_PLAYER || _playerType == AudioDefine.UI_PLAYER)
        {
            onKey = "IS_PLAY_MUSIC";
            volumeKey = "MUSIC_VOLUME";
        }
        else if (_playerType == AudioDefine.CHAT_PLAYER)
        {
            return 1f;
        }
        else
        {
            onKey = "IS_PLAY_SOUND";
            volumeKey = "SOUND_VOLUME";
        }
        PlayerData pd = PlayerData.getInstance();
        if (pd.getSettingValue(onKey) == 0)
        {
            return 0f;
        }
        return pd.getSettingValue(volumeKey) / 100f;
    }
}
