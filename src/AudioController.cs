/*
 * Wraps one AudioSource on this object to play a single clip, and answers the global close-sound
 * and pause-sound events. Awake finds or creates the source and subscribes, and OnDestroy
 * unsubscribes with the same handlers. Play, Stop and PauseSound share the ifPauseCurAudio flag,
 * which records that this controller paused the current clip.
 */
using UnityEngine;

public class AudioController : MonoBehaviour {
    AudioSource mAudioPlayer;
    /// <summary>
    /// True only between a pause in PauseSound and the next Play, Stop or resume.
    /// </summary>
    bool ifPauseCurAudio = false;

    void Awake() {
        mAudioPlayer = transform.GetComponent<AudioSource>();
        // Only a newly created source gets these 3D falloff settings; an existing one keeps its
        // own.
        if (mAudioPlayer == null) {
            mAudioPlayer = gameObject.AddComponent<AudioSource>();
            mAudioPlayer.rolloffMode = AudioRolloffMode.Logarithmic;
            mAudioPlayer.maxDistance = 100.0f;
            mAudioPlayer.minDistance = 10.0f;
            mAudioPlayer.dopplerLevel = 50f;
        }
        mAudioPlayer.playOnAwake = false;

        EventManager.GetInstance().addEvent(EventKey.closesound, Stop);
        EventManager.GetInstance().addEvent(EventKey.pausesound, PauseSound);
    }

    void OnDestroy()
    {

        EventManager.GetInstance().removeEvent(EventKey.closesound, Stop);
        EventManager.GetInstance().removeEvent(EventKey.pausesound, PauseSound);
    }

    public void Play(AudioClip clip, bool loop, bool canBreak, float volume) {
        if (mAudioPlayer == null || clip == null) {
            return;
        }
        // With canBreak false, a clip already playing is not interrupted and the new clip is
        // dropped.
        if (mAudioPlayer.isPlaying && !canBreak) {
            return;
        }
        volume = Mathf.Clamp01(volume);
        mAudioPlayer.volume = volume;
        mAudioPlayer.clip = clip;
        mAudioPlayer.loop = loop;
        mAudioPlayer.Play();
        ifPauseCurAudio = false;
    }

	public void Stop(object o=null, int t=0) {
        // The flag check also stops a paused clip, because isPlaying is false while paused.
        if (mAudioPlayer != null && (mAudioPlayer.isPlaying || ifPauseCurAudio)) {
            mAudioPlayer.Stop();
            ifPauseCurAudio = false;
        }
    }

    public void PauseSound(object o=null, int t=0) {
        if (mAudioPlayer == null) {
            return;
        }
        // t selects the action: 0 pauses a playing clip, and 1 calls Play again only if this
        // controller did the pausing; any other value does nothing.
        if (t == 0 && mAudioPlayer.isPlaying) {
            ifPauseCurAudio = true;
            mAudioPlayer.Pause();
        }
        if (t == 1 && ifPauseCurAudio == true) {
            mAudioPlayer.Play();     //系统UnPause方法存在bug，所以使用重新播放方法
            ifPauseCurAudio = false;
        }
    }
}
