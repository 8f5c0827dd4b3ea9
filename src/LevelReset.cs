using UnityEngine;
using UnityEngine.EventSystems;

public class LevelReset : MonoBehaviour, IPointerClickHandler
{
	public void OnPointerClick (PointerEventData data)  // when the UI button is pressed
	{
		// Reloads the current scene asynchronously, restarting the level.
		Application.LoadLevelAsync (Application.loadedLevelName);
	}
	


	// Update is called once per frame
	void Update () {

	}
}
