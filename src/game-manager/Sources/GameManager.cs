/*
 * Runs a two-screen flow: the button swaps screens and starts a progress bar that fills in random
 * steps each second, then shows a server-unavailable warning and reloads the first scene after
 * three seconds. Each stage logs an analytics event.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class GameManager : MonoBehaviour
{
    [SerializeField] public GameObject screen1, screen2;
    [SerializeField] public Image warningImage;
    [SerializeField] public Slider loadingSlider;
    [SerializeField] public Text loadingText;
    [SerializeField] public int loadingMaxValue, valuePerSecond;

    private void Start()
    {
        GoogleAnalytics.instance.LogEvent("StartApp", "App started");
        // Set before Loading runs, because the slider clamps its value to maxValue.
        loadingSlider.maxValue = loadingMaxValue;
    }
    
    public void ButtonPush()
    {
        screen1.SetActive(false);
        screen2.SetActive(true);
        
        StartCoroutine(Loading());
    }
    
    private IEnumerator Loading()
    {
        GoogleAnalytics.instance.LogEvent("LoadingStart", "Start of process of loading");
        
        while (loadingSlider.value <= loadingMaxValue)
        {
            // Integer Random.Range excludes its upper bound, so each step adds one or two times
            // valuePerSecond; with max 100 and 10 per second, filling takes five to ten steps.
            loadingSlider.value += valuePerSecond * Random.Range(1, 3);

            if (loadingSlider.value >= loadingMaxValue)
            {
                StartCoroutine(CrashApp());
                yield break;
            }
            
            yield return new WaitForSeconds(1f);
        }
    }

    private IEnumerator CrashApp()
    {
        GoogleAnalytics.instance.LogEvent("CrashOfApp", "App crashed");
        loadingSlider.gameObject.SetActive(false);
        warningImage.gameObject.SetActive(true);
        
        loadingText.text = "Server is temporarily unavailable! " +
                             "Please try again in few minutes or check your connection!";
        
        yield return new WaitForSeconds(3f);
        
        // Index 0 is the first scene in the build settings.
        UnityEngine.SceneManagement.SceneManager.LoadScene(0);
    }
}
