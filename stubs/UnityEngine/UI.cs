// Stand-in for Unity's UnityEngine.UI components that src/ uses: Text and Image.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
	}

	public class Image : Behaviour
	{
		public Sprite sprite;
	}
}
