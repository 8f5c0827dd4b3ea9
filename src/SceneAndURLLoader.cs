/*
 * SceneLoad first turns off the child PauseMenu found in Awake, then loads the scene; LoadURL
 * opens the URL directly.
 */
using UnityEngine;
public class SceneAndURLLoader : MonoBehaviour
{
	PauseMenu m_PauseMenu;
	void Awake()
	{
		m_PauseMenu = GetComponentInChildren<PauseMenu>();
	}
	public void SceneLoad(string sceneName)
	{
		m_PauseMenu.MenuOff();
		Application.LoadLevel(sceneName);
	}
	public void LoadURL(string url)
	{
		Application.OpenURL(url);
	}
}
