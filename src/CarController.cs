/*
 * Counts open 2D collision contacts; the car is grounded while any remain.
 */
using UnityEngine;

public class CarController : MonoBehaviour
{
	private int contacts;

	void OnCollisionEnter2D ()
	{
		contacts++;
	}

	void OnCollisionExit2D ()
	{
		contacts--;
	}

	public bool getIsGrounded()
	{
		return contacts > 0;
	}
}
