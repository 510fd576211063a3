/*
 * Plays sound effects and background music. Music, sfx and vibration switches are kept in static
 * ints, where 1 means on, and persisted in PlayerPrefs. Start restores them, writing a default of
 * 1 for any key not yet saved, and sets the static instance that other scripts use to reach this
 * object. Menu music, story music, splash music and a random in-game track share two AudioSources.
 */
using UnityEngine;
using System.Collections.Generic;

public class SoundManager : MonoBehaviour
{
    public AudioSource bgmSound;
	public AudioSource IngameSound;
	public AudioClip[] IngameClip;
	public AudioClip StoryClip;
	public AudioClip OuterClip;
	public AudioClip SplashSound;

    public static int music;
    public static int sfx;
    public static int Vibration;
	public bool isstorySound;
	/// <summary>
	/// Assigned in Start, so calls through it before this Start has run will find it unset.
	/// </summary>
	public static SoundManager instance;

    [System.Serializable]
    public class SoundGroup
    {
        public AudioClip audioClip;
        public string soundName;
    }

    public List<SoundGroup> sound_List = new List<SoundGroup>();

    public void Start()
    {
		isstorySound = false;
        instance = this;

        if (!PlayerPrefs.HasKey("music"))
        {
            music = 1;
            PlayerPrefs.SetInt("music", music);
        }
        else
        {
            music = PlayerPrefs.GetInt("music");
        }

        if (!PlayerPrefs.HasKey("SFX"))
        {
            sfx = 1;
            PlayerPrefs.SetInt("SFX",sfx);
        }
        else
        {
            sfx = PlayerPrefs.GetInt("SFX");
        }

        if (!PlayerPrefs.HasKey("Vibration"))
        {
            Vibration = 1;
            PlayerPrefs.SetInt("Vibration", Vibration);
        }
        else
        {
            Vibration = PlayerPrefs.GetInt("Vibration");
        }
    }

    /// <summary>
    /// Effects play at the world origin through a temporary source, and only while sfx is 1.
    /// </summary>
    public void PlayingSound(string _soundName)
    {
        if (sfx == 1)
        {
            AudioSource.PlayClipAtPoint(sound_List[FindSound(_soundName)].audioClip, Vector3.zero);
        }
    }

    /// <summary>
    /// Linear search returning the first entry whose name matches. When none matches, it returns
    /// sound_List.Count.
    /// </summary>
    private int FindSound(string _soundName)
    {
        int i = 0;
        for (; i < sound_List.Count; i++)
        {
            if (sound_List[i].soundName == _soundName)
            {
                return i;
            }
        }
        return i;
    }

	public void ManageBGM()
	{
		StartBGM ();
    }



	/// <summary>
	/// Picks the story or menu clip from isstorySound. With music at 1 it plays at volume 0.5. At 0
	/// it only assigns the clip and stops, and any other value does nothing.
	/// </summary>
	void StartBGM()
	{
		if (music == 1)
		{
			if(isstorySound)
			{
				bgmSound.GetComponent<AudioSource>().clip = StoryClip;
			}
			else
			{
				bgmSound.GetComponent<AudioSource>().clip = OuterClip;
			}
			bgmSound.volume = 0.5f;
			bgmSound.Play();
		}
		else if (music == 0)
		{
			if(isstorySound)
			{
				bgmSound.GetComponent<AudioSource>().clip = StoryClip;
			}
			else
			{
				bgmSound.GetComponent<AudioSource>().clip = OuterClip;
			}
			bgmSound.Stop();
		}
	}


    void Update()
    {

    }

	public void Bgm_Ingame_Sound()
	{
		int temp = 0;
		
			// Int Range excludes the maximum, so every IngameClip entry can be chosen.
			temp = Random.Range(0,IngameClip.Length);
		
		if (music == 1)
		{
			// Menu music is stopped before the in-game track starts, so only one plays at a time.
			bgmSound.Stop();
			IngameSound.GetComponent<AudioSource>().clip = IngameClip[temp];
			IngameSound.volume = 0.35f;
			IngameSound.Play();
		}
		else if (music == 0)
		{
			IngameSound.volume = 0.35f;
			IngameSound.Stop();
		}
	}

	public void Bgm_Ingame_STOPSound()
	{
		IngameSound.Stop();
	}

	public void Splash_Sound()
	{
		if (music == 1)
		{
			bgmSound.GetComponent<AudioSource>().clip = SplashSound;
			bgmSound.volume = 0.5f;
			bgmSound.Play();
		}
		else if (music == 0)
		{
			bgmSound.GetComponent<AudioSource>().clip = SplashSound;
			bgmSound.Stop();
		}
	}
}
