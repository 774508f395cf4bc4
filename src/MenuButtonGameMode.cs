/*
 * A game-mode button that deactivates itself on menu open when it needs a webcam and no device is
 * listed.
 */
using UnityEngine;

public class MenuButtonGameMode : MonoBehaviour {
    public bool needsWebCam;

    public void OnMenuOpen() {
        gameObject.SetActive(!needsWebCam || GameEngineSingleton<GameEngineDevice>.Instance.HasWebCam());
    }
}
