using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenu : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void StartVideo(int VideoNo)
    {
        // Saved before loading so SinglePlay can read the same "VideoNo" key as a clip index.
        PlayerPrefs.SetInt("VideoNo", VideoNo);
        SceneManager.LoadScene(1);
    }

    public void ExitGame()
    {
        Application.Quit();
    }
}
