/*
 * Turns on the assigned bigHeart object when this component starts.
 */
using UnityEngine;

public class BigHeart : MonoBehaviour 
{
	public GameObject bigHeart;

	void Start () 
	{
		bigHeart.SetActive(true);
	}

	void Update () 
	{	
	}
}
