// Stand-in for Unity's UnityEngine.UI: the members of Text, Button and Image that src/ uses.
namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text = string.Empty;
	}

	public class Image : MonoBehaviour
	{
		public Color color = Color.white;
	}

	public class Button : MonoBehaviour
	{
		public Image image = new Image ();
	}
}
