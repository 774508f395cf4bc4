/*
 * Xunit checks of the menus and the photo recorder, loaded through Program against the stub
 * engine. The WebCamTexture.devices array and the GameEngineSingleton instances are static and
 * outlive each test, so two tests set the device list themselves. GameObject.Find returns the
 * newest MenuManager, the one the current test just loaded.
 */
using UnityEngine;
using Xunit;

public class GameTests {
    /// <summary>
    /// Reads the active flag of the component's object.
    /// </summary>
    static bool Shown(Component component) => component.gameObject.activeSelf;

    /// <summary>
    /// Shows the menu with hiding on, so the main menu that LoadMenus showed gets deactivated.
    /// </summary>
    static MenuGameMode Open(MenuGameMode menu) {
        GameObject.Find("MenuManager").GetComponent<MenuManager>().ShowMenu(menu, true, -1f);
        return menu;
    }

    [Fact]
    public void OpeningShowsTheGameModes() {
        WebCamTexture.devices=new WebCamDevice[0];
        var menu=Program.LoadMenus();
        var profile=GameEngineSingleton<PlayerProfile>.Instance;
        profile.returnToMenuAfterGame=menu;
        var music=GameEngineSingleton<GameEngineAudio>.Instance.audioSourceBackground;
        Open(menu);
        // With no devices: main menu hidden, game modes shown, webcam button hidden, the profile's
        // return menu cleared to null, background music on the standard clip and playing.
        Assert.Equal((false, true, true, false, null, menu.audioClipStandard, true), (Shown(menu.menuMain), Shown(menu), Shown(menu.menuButtonGameModes[0]), Shown(menu.menuButtonGameModes[1]), profile.returnToMenuAfterGame, music.clip, music.isPlaying));
        WebCamTexture.devices=new WebCamDevice[1];
        // Opening again reruns OnMenuOpen, and with one device the webcam button shows.
        Assert.True(Shown(Open(menu).menuButtonGameModes[1]));
    }

    [Fact]
    public void BackAndOptionsClick() {
        var menu=Open(Program.LoadMenus());
        var click=GameEngineSingleton<GameEngineAudio>.Instance.audioSourceClick;
        menu.OnOptionsClicked();
        Assert.True(click.isPlaying);
        // Cleared so the next check proves OnBackClicked played the click itself.
        click.isPlaying=false;
        menu.OnBackClicked();
        // Back plays a click, shows the main menu and hides the game-mode menu.
        Assert.Equal((true, true, false), (click.isPlaying, Shown(menu.menuMain), Shown(menu)));
    }

    [Fact]
    public void RecorderPlaysTakesAPhotoAndStops() {
        WebCamTexture.devices=new WebCamDevice[0];
        var recorder=Program.LoadRecorder();
        recorder.Play();
        recorder.Update();
        recorder.Stop();
        // With no devices, Play attaches no texture to the preview.
        Assert.Null(recorder.cameraRawImage.texture);
        WebCamTexture.devices=new WebCamDevice[1];
        recorder.Play();
        var camera=recorder.webCameTexture;
        (camera.width, camera.height, camera.pixels, camera.videoVerticallyMirrored, camera.videoRotationAngle)=(4, 2, new Color32[8], true, 90);
        recorder.Update();
        var photo=recorder.TakePhoto();
        Assert.Equal(camera.pixels, photo.GetPixels32());
        var preview=recorder.cameraRawImage.transform;
        // Mirroring flips preview scale y to -1, angle 90 gives rotation z -90, size 256 becomes
        // the requested width, and the photo keeps the 4x2 frame.
        Assert.Equal((camera, true, 256, -1f, -90f, 4, 2), (recorder.cameraRawImage.texture, camera.isPlaying, camera.requestedWidth, preview.localScale.y, preview.localEulerAngles.z, photo.width, photo.height));
        recorder.Stop();
        // A second Stop must not throw.
        recorder.Stop();
        Assert.False(camera.isPlaying);
    }
}
