/*
 * Plays the single clip whose index is stored under "VideoNo" in PlayerPrefs, then loads build
 * scene 0. Start runs a coroutine that assigns the clip to this GameObject's VideoPlayer, waits
 * frame by frame until it is prepared, plays it, and polls each frame until playback stops.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Video;

public class SinglePlay : MonoBehaviour
{
    private VideoPlayer videoPlayer;
    public VideoClip[] videoClips;
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(PlayVideo());
    }

    // Update is called once per frame
    void Update()
    {
    }

    private IEnumerator PlayVideo()
    {
        // GetInt returns 0 when the key was never set, so the first clip plays by default; the
        // value must be a valid index into videoClips.
        int SelectedVideo = PlayerPrefs.GetInt("VideoNo");
        videoPlayer = GetComponent<VideoPlayer>();
        videoPlayer.clip = videoClips[SelectedVideo];
        videoPlayer.Prepare();
        while (!videoPlayer.isPrepared)
        {
            Debug.Log("Preparing Video1");
            yield return null;
        }
        videoPlayer.Play();
        Debug.Log("Playing Video1");
        while (videoPlayer.isPlaying)
        {
            Debug.Log("Video1 Time: " + (Mathf.FloorToInt((float)videoPlayer.time)));
            yield return null;
        }
        Debug.Log("Done Playing Video1");
        SceneManager.LoadScene(0);
    }
}
