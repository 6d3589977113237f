// Stand-in for 2D Toolkit (tk2d): a text mesh that draws nothing and keeps the text it would draw.
using UnityEngine;

public class tk2dTextMesh : MonoBehaviour
{
	public string text { get; set; }
	public Color color { get; set; } = Color.white;
	public Vector3 scale { get; set; } = Vector3.one;
	public string font { get; set; }

	/// <summary>
	/// Builds the mesh after changes in tk2d; here nothing is drawn, the fields are what it shows.
	/// </summary>
	public void Commit()
	{
	}
}
