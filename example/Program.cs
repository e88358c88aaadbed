// The start: does the engine's part, building in code the objects that each level would hold, then running frames.
using UnityEngine;
using UnityEngine.UI;

// The splash level.
Splash_settings splash = new GameObject("Splash").AddComponent<Splash_settings>();
splash.ref_source = splash.gameObject.AddComponent<AudioSource>();
splash.ref_audio = new AudioClip { name = "splash_sound" };
splash.ref_inmg = new GameObject("Loading bar").AddComponent<Image>();
splash.ref_inmg.fillAmount = 0;
while (Application.loadedLevelName != "Main_MenuS")
	Engine.Frame();
Debug.Log("Level loaded: " + Application.loadedLevelName);

// "Main_MenuS": the game controller and the bomb-defusing panel.
Game_Controller controller = new GameObject("Game_Controller").AddComponent<Game_Controller>();
controller.totalMissions = 3;
controller.totalLevels = 5;
controller.ref_Mission_SelectionUI = new GameObject("Mission selection").AddComponent<Mission_SelectionUI>();
controller.ref_Mission_SelectionUI.ref_total_missions = new[] { new GameObject("Mission 1"), new GameObject("Mission 2"), new GameObject("Mission 3") };
GameObject panel = new GameObject("Helping hand panel");
panel.SetActive(false);
GameObject loader = new GameObject("Loader");
loader.transform.parent = panel.transform;
UI_helpingHand hand = new GameObject("Helping hand").AddComponent<UI_helpingHand>();
hand.loading_value = 0.1f;
hand.helping_Loader = loader.AddComponent<Image>();
hand.ref_healing = hand.gameObject.AddComponent<Text>();
Engine.Frame();
Singleton<Game_Controller>.Instance.ref_UIHelpingHand.show_helpingLoader();
while (panel.activeInHierarchy)
{
	Engine.Frame();
	Debug.Log(hand.ref_healing.text);
}

// As the level-end script would: levels 1 to 5 of mission 1 finished in order.
for (int level = 1; level <= 5; level++)
{
	controller.selected_Level = level;
	controller.unlockNextLevel();
}
Debug.Log("UnlockedMissions: " + PlayerPrefs.GetInt("UnlockedMissions", 1) + ", Mission1Levels: " + PlayerPrefs.GetInt("Mission1Levels", 1));
