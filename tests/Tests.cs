using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Tests
{
	/// <summary>
	/// Its private Update is still found by reflection in Engine.Frame, so the frame count shows
	/// whether the instance keeps running.
	/// </summary>
	class Lazy : Singleton<Lazy>
	{
		public int frames;

		void Update()
		{
			frames++;
		}
	}

	[Fact]
	public void SplashLoadsTheMenuOnceTheBarIsFull()
	{
		Splash_settings splash = new GameObject("Splash").AddComponent<Splash_settings>();
		splash.ref_source = splash.gameObject.AddComponent<AudioSource>();
		splash.ref_audio = new AudioClip();
		splash.ref_inmg = splash.gameObject.AddComponent<Image>();
		splash.ref_inmg.fillAmount = 0;
		// Over 167 frames the bar is expected to go from 0 to full without loading the menu; the
		// frame after that loads it.
		for (int frame = 0; frame < 167; frame++)
			Engine.Frame();
		Assert.Equal(1, splash.ref_inmg.fillAmount);
		Assert.NotEqual("Main_MenuS", Application.loadedLevelName);
		Engine.Frame();
		Assert.Equal("Main_MenuS", Application.loadedLevelName);
	}

	[Fact]
	public void PanelShowsDefusingProgressAndHidesWhenFull()
	{
		GameObject panel = new GameObject("Panel");
		GameObject loader = new GameObject("Loader");
		loader.transform.parent = panel.transform;
		UI_helpingHand hand = new GameObject("Helping hand").AddComponent<UI_helpingHand>();
		hand.loading_value = 0.25f;
		hand.helping_Loader = loader.AddComponent<Image>();
		hand.ref_healing = hand.gameObject.AddComponent<Text>();
		// Because the panel is off before the first frame, the loader image under it is skipped
		// while the hand's Start runs.
		panel.SetActive(false);
		Engine.Frame();
		Assert.Same(hand, Singleton<Game_Controller>.Instance.ref_UIHelpingHand);
		hand.show_helpingLoader();
		Engine.Frame();
		Assert.Equal("Bomb Defusing : 25 %", hand.ref_healing.text);
		// With loading_value 0.25, the panel should stay shown through the third frame after
		// show_helpingLoader and hide on the fourth.
		Engine.Frame();
		Engine.Frame();
		Assert.True(panel.activeInHierarchy);
		Engine.Frame();
		Assert.False(panel.activeInHierarchy);
		Assert.Equal(0, hand.helping_Loader.fillAmount);
	}

	[Fact]
	public void FinishingLevelsSavesProgressWithinTheLimits()
	{
		// PlayerPrefs is a static dictionary, so progress that earlier tests saved is wiped first.
		PlayerPrefs.DeleteAll();
		Game_Controller controller = new GameObject("Game_Controller").AddComponent<Game_Controller>();
		controller.totalMissions = 4;
		controller.totalLevels = 5;
		controller.ref_Mission_SelectionUI = controller.gameObject.AddComponent<Mission_SelectionUI>();
		controller.ref_Mission_SelectionUI.ref_total_missions = new GameObject[3];
		Finish(controller, 1, 1);
		Assert.Equal(2, PlayerPrefs.GetInt("Mission1Levels"));
		// Finishing the same level a second time must not unlock a further level.
		Finish(controller, 1, 1);
		Assert.Equal(2, PlayerPrefs.GetInt("Mission1Levels"));
		Finish(controller, 1, 5);
		Assert.Equal(2, PlayerPrefs.GetInt("UnlockedMissions"));
		controller.unlockMissionNO(3);
		Finish(controller, 3, 5);
		Assert.Equal(3, PlayerPrefs.GetInt("UnlockedMissions"));
		// Mission 3 is now the last mission and its level count is preset to totalLevels, so
		// finishing again must leave it at 5.
		controller.totalMissions = 3;
		PlayerPrefs.SetInt("Mission3Levels", 5);
		Finish(controller, 3, 5);
		Assert.Equal(5, PlayerPrefs.GetInt("Mission3Levels"));
	}

	static void Finish(Game_Controller controller, int mission, int level)
	{
		controller.selected_Mission = mission;
		controller.selected_Level = level;
		controller.unlockNextLevel();
	}

	[Fact]
	public void SingletonLivesOnTheKeptManagerUntilALevelAddsOne()
	{
		Lazy instance = Singleton<Lazy>.Instance;
		Assert.Equal("-SingletonManager", instance.gameObject.name);
		// Loading a level drops every object that is not kept, so an Update after the load means
		// the manager survived.
		Application.LoadLevel("Level");
		Engine.Frame();
		Assert.Equal(1, instance.frames);
		Lazy added = new GameObject("Level object").AddComponent<Lazy>();
		Assert.Same(added, Singleton<Lazy>.Instance);
	}

	[Fact]
	public void ActionRunsAfterTheCoroutine()
	{
		List<string> log = new List<string>();
		new GameObject("Game_Controller").AddComponent<Game_Controller>().ExcecuteAfterCoroutine(Steps(log), () => log.Add("action"));
		Assert.Equal(new[] { "step 1", "step 2", "action" }, log);
	}

	static IEnumerator Steps(List<string> log)
	{
		log.Add("step 1");
		yield return null;
		log.Add("step 2");
	}
}
