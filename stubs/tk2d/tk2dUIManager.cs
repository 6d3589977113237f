// Stand-in for 2D Toolkit (tk2d): the UI manager that a scene holds, stepping tk2dUITime once a frame.
using UnityEngine;

public class tk2dUIManager : MonoBehaviour
{
	void Awake()
	{
		tk2dUITime.Init();
	}

	void LateUpdate()
	{
		tk2dUITime.Update();
	}
}
