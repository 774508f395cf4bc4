using UnityEngine;
using UnityEngine.UI;

public class PhotoRecorder : MonoBehaviour
{
    public WebCamTexture webCameTexture;
    public RawImage cameraRawImage;
    public int size;
    public Camera renderCamera;

    protected void Awake()
    {

    }

    public void Play()
    {
        if (GameEngineSingleton<GameEngineDevice>.Instance.HasWebCam())
        {
            // Requests a square size-by-size picture, but the camera may deliver another
            // resolution, so TakePhoto reads the texture's own width and height.
            webCameTexture = new WebCamTexture(size, size);
            cameraRawImage.texture = webCameTexture;
            webCameTexture.requestedWidth = size;
            webCameTexture.requestedHeight = size;
            webCameTexture.Play();
        }
        else
        {
            // A null texture makes Update and Stop return early.
            webCameTexture = null;
        }

    }

    /// <summary>
    /// Handles the webcam's video rotation and mirroring being different on different platforms.
    /// </summary>
    public void Update()
    {
        if (webCameTexture == null)
        {
            return;
        }

        if (!webCameTexture.isPlaying)
        {
            return;
        }
        // For mirroring, we simply set the y axis of the scale to -1
        float mirrorValue = webCameTexture.videoVerticallyMirrored ? -1f : 1f;
        cameraRawImage.transform.localScale = new Vector3(1f, mirrorValue, 1f);

        // The WebCamTexture angle sign is opposite to Unity's context in 2D.
        int signedAngle = -webCameTexture.videoRotationAngle;
        // Example: a reported angle of 90 sets a z rotation of -90.
        cameraRawImage.transform.localEulerAngles = new Vector3(0f, 0f, signedAngle);
    }

    public void Stop()
    {
        if (webCameTexture == null)
        {
            return;
        }

        webCameTexture.Stop();
        // Clearing the texture lets a repeated Stop return early.
        webCameTexture = null;
    }

    public Texture2D TakePhoto()
    {
        Texture2D photo = new Texture2D(webCameTexture.width, webCameTexture.height);
        photo.SetPixels32(webCameTexture.GetPixels32());
        // Apply uploads the copied pixels so the photo can be drawn.
        photo.Apply();
        return photo;
    }

}
