/*
 * Plays videoClips[0] and then videoClips[1] on this GameObject's VideoPlayer, one after the
 * other. For each clip, a single coroutine assigns it, calls Prepare, waits a frame at a time
 * until isPrepared, plays it, and logs the time until isPlaying goes false.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Video;

public class VideoTimeEvent : MonoBehaviour
{
    private VideoPlayer videoPlayer;
    public VideoClip[] videoClips;
    private void Awake()
    {
        
    }
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(PlayVideos());
    }

    // Update is called once per frame
    void Update()
    {
    }

    private IEnumerator PlayVideos()
    {
        videoPlayer = GetComponent<VideoPlayer>();
        videoPlayer.clip = videoClips[0];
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
            // time is a double in seconds, so a value of 3.7 is logged as 3.
            Debug.Log("Video1 Time: " + (Mathf.FloorToInt((float)videoPlayer.time)));
            yield return null;
        }
        Debug.Log("Done Playing Video1");
        // This runs only after the first clip stops playing; videoClips needs at least two
        // entries, or this index throws.
        videoPlayer.clip = videoClips[1];
        videoPlayer.Prepare();
        while(!videoPlayer.isPrepared)
        {
            Debug.Log("Preparing Video2");
            yield return null;
        }
        videoPlayer.Play();
        Debug.Log("Playing Video2");
        while(videoPlayer.isPlaying)
        {
            Debug.Log("Video2 Time: " + (Mathf.FloorToInt((float)videoPlayer.time)));
            yield return null;
        }
        Debug.Log("Done Playing Video2");
    }
}
