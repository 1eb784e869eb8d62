using UnityEngine;

/// <summary>
/// 　音を管理するクラス。
/// 　BGMと効果音のチャンネル、音量設定。
/// </summary>
public class AudioManager : MonoBehaviour {

    public AudioSource bgmSource;
    public AudioSource[] soundSources = new AudioSource[4];

    private AudioClip[] soundClips;
    private float bgmVolume = 0.5f;
    private float soundVolume = 0.5f;

    private static AudioManager instance = null;
    public static AudioManager Instance {
        get {
            return instance;
        }
    }

    void Awake() {
        if(instance == null) {
            instance = this;
        } else {
            Destroy(this.gameObject);
        }
        soundClips = Resources.LoadAll<AudioClip>("sounds/se");
    }

    /// <summary>The saved volumes apply from the start, and the BGM plays.</summary>
    void Start() {
        float[] settings = SaveDataManager.Instance.checkVolumeSettingsSaveData();
        bgmVolumeChange(settings[0]);
        soundVolumeChange(settings[1]);
        bgmSource.loop = true;
        bgmSource.Play();
    }

    /// <summary>The sound plays on one of the channels, scaled by the sound volume.</summary>
    public void playSound(int soundNum, int sourceNum, float volume) {
        soundSources[sourceNum].PlayOneShot(soundClips[soundNum], volume * soundVolume);
    }

    public void bgmVolumeChange(float volume) {
        bgmVolume = volume;
        bgmSource.volume = bgmVolume;
    }

    public void soundVolumeChange(float volume) {
        soundVolume = volume;
    }
}
