/*
 * Plays background music and one-shot sound effects through a single AudioSource on the object
 * that last ran Awake, which is reached through a static instance. Music calls act only when a
 * music clip is assigned and music is enabled. Effects play only when sounds are enabled. Each
 * effect picks its clip from mSoundsArray by the sound's enum value, and weapon shots are lowered
 * with a per-shot volume scale.
 */
using UnityEngine;

public class CCSoundManager : MonoBehaviour {

    /// <summary>
    /// Each member's value is the index of its clip in mSoundsArray, and the cases in playSound
    /// read the same index. So the sixteen values 0 to 15 need at least sixteen clips, in this
    /// order.
    /// </summary>
    public enum SoundEnum {
		TANK_FIRE = 0,
		ENEMYPLANE_DESTROYED = 2, GAME_OVER = 1, BULLET = 3, SOLDIER_DIE = 4,
		APACHE_MISSLE = 6, PLASMA_CANNON = 7, AGM_BANSHEE = 8, MICRO_MISSILES = 9, DISRUPTER = 10, PULSE_CANNON = 11, 
		PLASMA_ARRAY = 12, LASER = 5, BONUS = 13, BOSS_HIT = 14, DEATH_RAY = 15
	}

	/// <summary>
	/// Set in Awake and returned by getInstance. It is null until some instance has awoken, and a
	/// later Awake replaces it.
	/// </summary>
	private   static CCSoundManager instance;
    private const float WEAPON_VOLUME = 1.0f;

    private const float MIN_VOLUME = 0.0f;
    private const float MAX_VOLUME = 1.0f;

    public AudioClip mBGMusic;

    public AudioClip[] mSoundsArray;
    public static  CCSoundManager  getInstance () {
		return instance;
	}

	void Awake() {
		instance = this;
	}

    /// <summary>
    /// mBGMusic is only tested for null here; Play starts whichever clip the AudioSource already
    /// holds. Nothing happens while music is turned off.
    /// </summary>
    public void playBGMusic()
    {
        if (mBGMusic != null && GameConstants.isMusicOn)
        {
            instance.GetComponent<AudioSource>().Play();
        }
    }

	/// <summary>
	/// Guarded the same way as playBGMusic, so with music off the source's state is left as it is.
	/// </summary>
	public void pauseBGMusic()
	{
		if (mBGMusic != null && GameConstants.isMusicOn)
		{
			instance.GetComponent<AudioSource>().Pause();
		}
	}
	
	public void resumeBGMusic()
	{
		playBGMusic ();
	}

	public void stopBGMusic()
	{
		if (mBGMusic != null && GameConstants.isMusicOn)
		{
			instance.GetComponent<AudioSource>().Stop();
		}
	}

    /// <summary>
    /// Static, so instance must be set and mSoundsArray must hold the clip at the sound's index,
    /// or this throws.
    /// </summary>
    public static void playSound(SoundEnum sound)
    {
				if(GameConstants.isSoundsOn )
				{
						// Each case passes its enum value as the array index; for example,
						// PLASMA_ARRAY (12) plays mSoundsArray[12].
						switch (sound)
						{
                        case SoundEnum.TANK_FIRE:
                            instance.GetComponent<AudioSource>().PlayOneShot(instance.mSoundsArray[0]);
                            break;
						case SoundEnum.BONUS:
								instance.GetComponent<AudioSource>().PlayOneShot(instance.mSoundsArray[13]);
								break;
                        case SoundEnum.GAME_OVER:
                            instance.GetComponent<AudioSource>().PlayOneShot(instance.mSoundsArray[1]);
                            break;
                        case SoundEnum.ENEMYPLANE_DESTROYED:
                            instance.GetComponent<AudioSource>().PlayOneShot(instance.mSoundsArray[2]);
                            break;
                        case SoundEnum.BULLET:
                            // Weapon sounds are lowered for their own shot only; the shared
                            // source's volume, which the music uses, stays as it is.
                            instance.GetComponent<AudioSource>().PlayOneShot(instance.mSoundsArray[3], 0.07f);
                            break;
                        case SoundEnum.SOLDIER_DIE:
                            instance.GetComponent<AudioSource>().PlayOneShot(instance.mSoundsArray[4]);
                            break;
                        case SoundEnum.APACHE_MISSLE:
                            // Weapon shots use a 0.07 volume scale, like BULLET, while non-weapon
                            // sounds such as BONUS or BOSS_HIT play at full scale.
                            instance.GetComponent<AudioSource>().PlayOneShot(instance.mSoundsArray[6], 0.07f);
                            break;
                        case SoundEnum.AGM_BANSHEE:
                            instance.GetComponent<AudioSource>().PlayOneShot(instance.mSoundsArray[8], 0.07f);
                            break;
                        case SoundEnum.PLASMA_CANNON:
                            instance.GetComponent<AudioSource>().PlayOneShot(instance.mSoundsArray[7], 0.07f);
                            break;
                        case SoundEnum.PLASMA_ARRAY:
                            instance.GetComponent<AudioSource>().PlayOneShot(instance.mSoundsArray[12], 0.07f);
                            break;
                        case SoundEnum.DISRUPTER:
                            instance.GetComponent<AudioSource>().PlayOneShot(instance.mSoundsArray[10], 0.07f);
                            break;
                        case SoundEnum.MICRO_MISSILES:
                            instance.GetComponent<AudioSource>().PlayOneShot(instance.mSoundsArray[9], 0.07f);
                            break;
                        case SoundEnum.PULSE_CANNON:
                            instance.GetComponent<AudioSource>().PlayOneShot(instance.mSoundsArray[11], 0.07f);
                            break;
                        case SoundEnum.LASER:
                            instance.GetComponent<AudioSource>().PlayOneShot(instance.mSoundsArray[5], 0.07f);
                            // loop is a property of the shared source, so it stays set after this
                            // call and governs whatever that source next plays with Play,
                            // including the background music.
                            instance.GetComponent<AudioSource>().loop=true;
							break;
                        case SoundEnum.BOSS_HIT:
                            instance.GetComponent<AudioSource>().PlayOneShot(instance.mSoundsArray[14]);
                            break;
                        case SoundEnum.DEATH_RAY:
                            instance.GetComponent<AudioSource>().PlayOneShot(instance.mSoundsArray[15], 0.07f);
                            break;
						}
				}
    }
}
