// Stand-in for 2D Toolkit's text mesh.
public class tk2dTextMesh : UnityEngine.MonoBehaviour
{
	public string text;
}
