// The start: plays Unity's part and no more.
using UnityEngine;
using UnityEngine.UI;

public static class Program {
    /// <summary>
    /// Names each new GameObject after the component type, which is how Main and the tests later
    /// find the manager with GameObject.Find("MenuManager").
    /// </summary>
    static T Add<T>() where T : Component, new() => new GameObject(typeof(T).Name).AddComponent<T>();

    public static MenuGameMode LoadMenus() {
        // The audio singleton outlives each call, so every load replaces its sources and click
        // clip.
        var audio=GameEngineSingleton<GameEngineAudio>.Instance;
        audio.audioSourceBackground=new AudioSource();
        audio.audioSourceClick=new AudioSource();
        audio.audioClipClick=new AudioClip();
        var menuManager=Add<MenuManager>();
        var menu=Add<MenuGameMode>();
        menu.menuMain=Add<Menu>();
        menu.audioClipStandard=new AudioClip();
        menu.menuButtonGameModes=new[] { Add<MenuButtonGameMode>(), Add<MenuButtonGameMode>() };
        // Only the second button depends on a webcam, so its visibility follows
        // WebCamTexture.devices.
        menu.menuButtonGameModes[1].needsWebCam=true;
        // Nothing else calls Awake here, so it runs by hand before the menu is hidden.
        menu.Awake();
        menu.gameObject.SetActive(false);
        // Shows the main menu without hiding anything, so it becomes the shown menu that a later
        // ShowMenu(menu, true, ...) hides.
        menuManager.ShowMenu(menu.menuMain, false, -1f);
        return menu;
    }

    public static PhotoRecorder LoadRecorder() {
        var recorder=Add<PhotoRecorder>();
        recorder.cameraRawImage=Add<RawImage>();
        recorder.size=256;
        return recorder;
    }

    public static void Main() {
        // One device makes HasWebCam true, so both game-mode buttons stay visible.
        WebCamTexture.devices=new WebCamDevice[1];
        var menu=LoadMenus();
        GameObject.Find("MenuManager").GetComponent<MenuManager>().ShowMenu(menu, true, -1f);
        var recorder=LoadRecorder();
        recorder.Play();
        recorder.Update();
        System.Console.WriteLine($"Game modes shown: {menu.gameObject.activeSelf}; camera playing: {recorder.webCameTexture.isPlaying}");
    }
}
