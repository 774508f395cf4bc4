/*
 * Game-mode selection menu: opening it clears the profile's return-to-menu target, switches
 * background music to the standard clip, and forwards the open event to each game-mode button. The
 * back button plays a click and shows the main menu through the MenuManager found in Awake.
 */
using UnityEngine;
using UnityEngine.Assertions;
using UnityEngine.EventSystems;


public class MenuGameMode : Menu {
    private MenuManager menuManager;
    private float timeBeforeHideNoVideo;
    private bool purchaseInProgress;

    public MenuGameModeSeason menuGameModeSeason;
    public Transform panelGameModes;
    public GameModeNode perfabGameModeNode;             // Prefab for creating the gameMode nodes
    public UnityEngine.UI.Text labelNoVideo;
    public Menu menuMain;

    public AudioClip audioClipStandard;

    public MenuButtonGameMode[] menuButtonGameModes;

    override public void Awake() {
        base.Awake();
        // Needs a scene object named "MenuManager" carrying that component; if none exists, Find
        // returns null and this line throws.
        menuManager=GameObject.Find("MenuManager").GetComponent<MenuManager>();
	}

    override public void OnMenuOpen() {
        base.OnMenuOpen();
       
        // Clear return to screen if it had been set
        GameEngineSingleton<PlayerProfile>.Instance.returnToMenuAfterGame=null;

        // Play music
		if(GameEngineSingleton<GameEngineAudio>.Instance.audioSourceBackground.clip!=audioClipStandard){
            // Assigning and playing only when the clip differs keeps reopening this menu from
            // restarting music already playing.
            GameEngineSingleton<GameEngineAudio>.Instance.audioSourceBackground.clip=audioClipStandard;
            GameEngineSingleton<GameEngineAudio>.Instance.audioSourceBackground.Play();    
        }           

        foreach(MenuButtonGameMode menuButtonGameMode in menuButtonGameModes) {
            menuButtonGameMode.OnMenuOpen();
        }
    }
    
    // Called from the button
    public void OnBackClicked() {
        GameEngineSingleton<GameEngineAudio>.Instance.Click(false);
        menuManager.ShowMenu(menuMain, true, -1f);
    }

    // Called from the button
    public void OnOptionsClicked() {
        GameEngineSingleton<GameEngineAudio>.Instance.Click(false);
    } 
}
