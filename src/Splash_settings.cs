/*
 * Plays a clip once, then fills an image each frame and loads the "Main_MenuS" scene once it is
 * full.
 */
using UnityEngine;

public class Splash_settings : MonoBehaviour {

    public AudioClip ref_audio;
    public UnityEngine.UI.Image ref_inmg;
    public  AudioSource ref_source;
    void Start()
    {
       
        ref_source.PlayOneShot(ref_audio);
    
    }
	void Update () {
        if (ref_inmg.fillAmount >= 1)
        {
            Application.LoadLevel("Main_MenuS");
        }
        else
        {
            // Fixed step per frame: about 167 frames to full, so timing follows frame rate.
            ref_inmg.fillAmount += 0.006f;
            
        }
	}
}
