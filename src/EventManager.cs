/*
 * Exposes a static click event that MyClickAction raises for its subscribers.
 */
using UnityEngine;

public class EventManager : MonoBehaviour {
	
	public delegate void ClickAction();
	public static event ClickAction OnClicked;
	
	public static void MyClickAction()
	{
		OnClicked ();
	}
}
