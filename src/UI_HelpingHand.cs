/*
 * Registers itself with the game controller singleton. While the loader's parent object is active,
 * the loader fill grows each frame and is shown as a rounded percentage. Once it is full, the
 * loader is hidden and reset.
 */
using UnityEngine;

public class UI_helpingHand : MonoBehaviour {
    public float loading_value;
    public  UnityEngine.UI.Image helpingHand;
    public UnityEngine.UI.Image helping_Loader;
    public UnityEngine.UI.Text ref_healing;
   
    bool isFinished = false;

	void Start ()
    {
        Singleton<Game_Controller>.Instance.ref_UIHelpingHand = this;

    }
	
	// Update is called once per frame
	void Update ()
    {
        if (helping_Loader.transform.parent.gameObject.activeInHierarchy)
        {
            helping_Loader.fillAmount += loading_value;
            // For example, a fill of 0.456 shows as "Bomb Defusing : 46 %".
            ref_healing.text ="Bomb Defusing : "+Mathf.Round(helping_Loader.fillAmount * 100) + " %";
        }
        if (!isFinished && helping_Loader.fillAmount >=1)
        {
          reset_helpingLoader();
        }
      
	}
   public void show_helpingLoader()
    {
        helping_Loader.transform.parent.gameObject.SetActive(true);
    }
    public void reset_helpingLoader()
    {
        isFinished = false;
        // Hiding the parent also stops further filling, since the Update check above then fails.
        helping_Loader.transform.parent.gameObject.SetActive(false);
        helping_Loader.fillAmount = 0.0f;
    }
}
