/*
 * Holds the scene's UI and gameplay references and the current mission, level, map and vehicle
 * choices, and tracks unlock progress in PlayerPrefs. Progress uses "UnlockedMissions" for the
 * number of open missions and "Mission<n>Levels" for the open levels of mission n, and both
 * default to 1 when unset. unlockNextLevel reads selected_Mission and selected_Level, so set them
 * before calling it.
 */
using UnityEngine;

public class Game_Controller : Singleton<Game_Controller> {


	public Game_Controller()

		
	{
	
	
				

	
	}

	
	public RCC_Camera ref_RccCamera;
	public Sound_Controller ref_soundController;
    public Constants ref_Constants;
	public UIScreens ref_UIScreens;

	public Mission_SelectionUI ref_Mission_SelectionUI;
	public Level_SelectionUI ref_Level_SelectionUI;


	public Store_Inventroy ref_Store_Inventory;
	public Store_ScreenUI ref_Store_ScreenUI;

	public MainMenuUI ref_MainMenuUI;

	
	
	public TopBarUI ref_TopBarUI;
	
	public UI_helpingHand ref_UIHelpingHand;

	
	public int totalMissions;
	public int totalLevels;



	public int selected_Mission = 1;

	public int selected_Level = 1;
	public int selected_map = 1;
	
	
	public int selected_vehicle = 0;
	
	public int selected_AI_vehicle = 0;
	

	public UI_Theme ref_UI_Theme_Meta;

	public Language_Handler ref_Language_Handler;


	

	public Game_play_Handler ref_GP_Handler;
		
		public level_Meta_Handler ref_level_meta_handler;
	

	public bool is_Control_button_pressed = false;

	
	
	/// <summary>
	/// Levels and Mission Controll Functions
	/// </summary>
	int getAailableMissions()
	{
		return PlayerPrefs.GetInt("UnlockedMissions",1);
	}
	
	int getTotalMissions()
	{
		return totalMissions;
	}
	
	
	int getAvailableLevels()
	{
		// The key comes from selected_Mission, so mission 2 reads "Mission2Levels". A stored value
		// above totalLevels is clamped down to it.
		int avalableLevels=PlayerPrefs.GetInt("Mission" + selected_Mission + "Levels",1);
		
		if(avalableLevels>=getTotalLevels())
		{
			avalableLevels=getTotalLevels();
		}
		
		return avalableLevels;
	}

	int getTotalLevels()
	{
		
		return totalLevels;
	}

	void unlockNextMission()
	{
		int availableMissions=PlayerPrefs.GetInt("UnlockedMissions",1);
		availableMissions++;

		// The count is capped at the number of mission entries in the selection screen.
		if(availableMissions>=Singleton<Game_Controller>.Instance.ref_Mission_SelectionUI.ref_total_missions.Length)
		{
			availableMissions=Singleton<Game_Controller>.Instance.ref_Mission_SelectionUI.ref_total_missions.Length;
		}

		PlayerPrefs.SetInt("UnlockedMissions",availableMissions);
		
	}
	

	
	/// <summary>
	/// Writes the count directly, so a smaller index lowers the number of unlocked missions.
	/// </summary>
	public void unlockMissionNO(int index)
	{
		
		PlayerPrefs.SetInt("UnlockedMissions",index);
	
	}
	
	public void unlockNextLevel()
	{
		

		Debug.Log(" SELECTED LEVEL IS "+ selected_Level+"Total Level"+getAvailableLevels());
		// Finishing level 5 of the newest open mission opens the next mission and records no
		// level. The 5 is fixed and does not follow totalLevels.
		if(selected_Level==5 && selected_Mission==getAailableMissions() && selected_Mission<getTotalMissions())
		{
			unlockNextMission();
			
		}

		else
		{
		

		// Progress only advances when the highest open level is replayed. Replaying an earlier
		// level changes nothing.
		if(selected_Level==getAvailableLevels())
		{

				Debug.Log("selected_Level"+selected_Level+"getTotalLevels"+getTotalLevels()+"selected_Mission"+selected_Mission+"avaialbe Missions"+getAailableMissions()+"selected_Mission"+selected_Mission+"Get Total MIssion"+getTotalMissions());
				if(selected_Level==getTotalLevels() && selected_Mission==getAailableMissions() && selected_Mission<getTotalMissions()) 
			{
				unlockNextMission();
				
			}
			
			else
			{
				
				if(selected_Level>=getTotalLevels())
				{
					// On the last level the stored count stays at totalLevels instead of moving
					// past it.
					selected_Level=getTotalLevels();


					PlayerPrefs.SetInt("Mission"+selected_Mission+"Levels",selected_Level);

				}

				else
				{
				// For example, mission 1 with 3 open levels of 5, finishing level 3, stores 4.
				PlayerPrefs.SetInt("Mission"+selected_Mission+"Levels",selected_Level+1);

				}
			}
			
			
		}

		}

		
		
	}
	
	
	void Start()
	{
		
	
	
	}
	
	
	void Update()
		
	{
		
		
		
	
		
		
		
	}



}
