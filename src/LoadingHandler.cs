/*
 * Restores normal time scale, flags an interstitial ad to show, then loads build-index scene 1
 * after eight seconds.
 */
using UnityEngine;
using System.Collections;


using UnityEngine.SceneManagement;
public class LoadingHandler : MonoBehaviour 
{

	public static bool testAD = true; 
	void Start()
	{
		
		// WaitForSeconds uses scaled time, so a leftover zero scale would stall the load forever.
		Time.timeScale = 1;
		StartCoroutine( LoadLevel() );
		ADManager.showInterstitial = true; 
	}
	
	IEnumerator LoadLevel()
	{
		yield return new WaitForSeconds(8f);
	Application.LoadLevel(1);
	}
}
