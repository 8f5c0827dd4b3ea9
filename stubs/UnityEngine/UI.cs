// Stand-in for Unity's UI and event system components: they hold what the game sets on them.
namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text = "";
	}

	public class Image : Component
	{
		public Color color = Color.white;
		public float fillAmount = 1f;
		public Sprite sprite;
	}

	public struct SpriteState
	{
		public Sprite pressedSprite;
	}

	public class Button : Component
	{
		public SpriteState spriteState;
	}
}

namespace UnityEngine.EventSystems
{
	public class EventSystem : Component { }

	public class PointerEventData { }

	public interface IPointerClickHandler
	{
		void OnPointerClick(PointerEventData eventData);
	}
}
