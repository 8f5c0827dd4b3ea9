// Replacement for the menu package's pause menu: MenuOff closes it, so time runs again.
using UnityEngine;

public class PauseMenu : MonoBehaviour
{
	public void MenuOff()
	{
		Time.timeScale = 1f;
	}
}
