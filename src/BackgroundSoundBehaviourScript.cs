/*
 * Keeps one background-music object alive across scene loads and quits the application on Escape;
 * any later copy destroys its own GameObject in Awake.
 */
using UnityEngine;

public class BackgroundSoundBehaviourScript : MonoBehaviour {

    private static BackgroundSoundBehaviourScript _instance;
    private AudioSource audioSource;
    
    
    void Awake() {
        if (_instance == null) {
            _instance = this;
        }
        else {
            Destroy(this.gameObject);
        }
    }
	// Use this for initialization
	void Start () {
	    DontDestroyOnLoad(this.gameObject);
		audioSource = GetComponent<AudioSource>();
	}

	void Update() {
		if (Input.GetKeyDown(KeyCode.Escape)){
			Application.Quit();
		}
	}
	
	/// <summary>
	/// The isPlaying check stops a repeated call from restarting the track from the beginning.
	/// </summary>
	public void Play () {
		if (!audioSource.isPlaying)
		{
			audioSource.Play();
		}
	}

    public void Mute()
    {
        audioSource.Stop();
    }
}
