/*
 * Reports a webcam when the static device list has at least one entry.
 */
using UnityEngine;

public class GameEngineDevice {
    public bool HasWebCam() {
        return WebCamTexture.devices.Length>0;
    }
}
