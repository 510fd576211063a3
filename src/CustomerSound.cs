/*
 * Plays one of four voice reactions for a customer, using the clip variant picked at Start, where
 * Random.Range(0, 2) gives 0 or 1 and 0 selects the _1 clips. Each reaction plays at most once per
 * instance, and only while the SFX PlayerPrefs value is 1. Its flag is set only after playing, so
 * a call made with sound off does not block a later one.
 */
using UnityEngine;

public class CustomerSound : MonoBehaviour {
	public AudioClip Hi_1;
	public AudioClip Hi_2;
	public AudioClip Ohh_1;
	public AudioClip Ohh_2;
	public AudioClip Bye_1;
	public AudioClip Bye_2;
    public AudioClip Angry_1;
    public AudioClip Angry_2;

    int Sound_Category;
	bool isAngry=false, isHappy=false, isOhh=false, isBye=false;
	void Start()
	{
		Sound_Category = Random.Range (0, 2);
	}
	void Update()
	{
		
	}

	public void Hi_SoundPlay()
	{
		if (isHappy) {
			return;
		}
		if (PlayerPrefs.GetInt("SFX") == 1) {
			if (Sound_Category == 0) {
				// audio is the legacy shortcut to this GameObject's AudioSource; setting the clip
				// and calling Play replaces whatever it was playing.
				audio.clip = Hi_1;
				audio.Play ();
                isHappy = true;
            }
			else {
				audio.clip = Hi_2;
				audio.Play ();
                isHappy = true
                    ;
            }
		}
	}
	public void Ohh_SoundPlay()
	{
		if (isOhh) {
			return;
		}
		if (PlayerPrefs.GetInt("SFX") == 1){
			if (Sound_Category == 0) {
				audio.clip = Ohh_1;
				audio.Play ();
                isOhh = true;
            } else {
				audio.clip = Ohh_2;
				audio.Play ();
                isOhh = true;
            }
		}
	}
	public void Bye_SoundPlay()
	{
		if (isBye) {
			return;
		}
		if (PlayerPrefs.GetInt("SFX") == 1) {
			if (Sound_Category == 0) {
				audio.clip = Bye_1;
				audio.Play ();
                isBye = true;
            }
			else {
				audio.clip = Bye_2;
				audio.Play ();
                isBye = true;
            }
		}
	}
    public void Angry_SoundPlay()
    {
        if (isAngry)
        {
            return;
        }
        if (PlayerPrefs.GetInt("SFX") == 1)
        {
            if (Sound_Category == 0)
            {
                audio.clip = Angry_1;
                audio.Play();
                isAngry = true;
            }
            else
            {
                audio.clip = Angry_2;
                audio.Play();
                isAngry = true;
            }
        }
    }
}
