/*
 * Wraps the sound config row for one id. The two login ids take fixed AudioDefine entries; any
 * other id is looked up in the "sound" config, and config stays null when absent. Every getter
 * except hasConfig and id reads config directly, so check hasConfig first.
 */
using UnityEngine;
using LuaInterface;

public class AudioVo {
	private SoundStruct config;
	private string _id;
	public AudioVo(string id) {
		_id = id;
		if (id == "LOGIN_CLICK") {
			config = AudioDefine.longinClickConfig; 
		} else if (id == "LOGIN_WIN_BG") {
			config = AudioDefine.longinWinConfig;
		} else {
			SoundConfigData data = ConfigManager.getInstance().getConfig("sound") as SoundConfigData;
			if (data.configs.ContainsKey(_id)) {
				config = data.configs[_id];
			} else {
				config = null;
			}
		}
	}

	public bool canPlay {
		get {
			int play_rate = config.play_rate;
			if (play_rate == 100) {
				return true;	
			} else {
				// Random.Range(0, 100) gives 0 to 99, so play_rate 30 passes on 31 of 100 rolls,
				// and even 0 passes on a roll of 0.
				if (play_rate >= Random.Range(0, 100)) {
					return true;
				} else {
					return false;
				}
			}

		}
	}

	public bool hasConfig {
		get {
			return config != null;
		}
	}

	public string id {
		get {
			return _id;
		}
	}

	public bool loop {
		get {
			return config.loop == 1;
		}
	}
	public bool unique {
		get {
			return config.unique == 1;
		}
	}

	public int px {
		get {
			return config.px;
		}
	}

	public int py {
		get {
			return config.py;
		}
	}

	public int kind {
		get {
			return config.kind;
		}
	}

	public int player_id {
		get {
			return config.player_id;
		}
    }
    
    public string path {
        get {
            string url = config.fileName;
			return StringCache.getInstance().getCacheString(url, 4, url);
		}
	}

	public float delay_time {
		get {
			return (float)config.delay_time;
		}
	}

	public int maxDistance {
		get {
			return config.maxDistance;
		}
	}
	public int minDistance {
		get {
			return config.minDistance;
		}
	}
}
