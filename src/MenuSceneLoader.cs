using UnityEngine;
public class MenuSceneLoader : MonoBehaviour
{
	public GameObject menuUI; //this is the UI gameObject that will be persisted throughout scenes
	GameObject m_Go;
	/// <summary>
	/// Spawns one menuUI copy each time a loader awakes.
	/// </summary>
	void Awake()
	{
		if (m_Go == null)
		{
			m_Go = GameObject.Instantiate(menuUI); //instantiate the UI so this and the scene objects will be included in the next scene load.
		}
	}
}
