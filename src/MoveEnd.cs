/*
 * Drives an end screen. A cover object is destroyed 6 seconds after Start, and each frame Update
 * mirrors network reachability into a warning window and into flags[0]. Public handlers open
 * external web pages or fade back to the title scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class MoveEnd : MonoBehaviour
{
   
    public GameObject Cover1;
    public GameObject NetworkWindow;

    void Start()
    {
        Destroy(Cover1, 6.0f);
    }

    void Update()
    {
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            NetworkWindow.SetActive(true);
            FlagManager.Instance.flags[0] = true;
        }
        else
        {
            NetworkWindow.SetActive(false);
            FlagManager.Instance.flags[0] = false;
        }
    }

	public void OnFollow(){
		Application.OpenURL("http://mobile.twitter.com/example_studio");
	}

    public void AppGame()
    {
        Application.OpenURL("https://play.google.com/store/apps/dev?id=DEVELOPER_ID");
    }

    public void OnReview()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.escape.rooftop");
    }

	public void OnTitle(){
		FadeManager.Instance.LoadLevel("title", 3.0f);
		// The two banner views are static fields on other classes, so both must already exist when
		// this runs.
		AdmobHeader.bannerView.Hide ();
		AdmobFooter.bannerView.Hide ();
	}

}
