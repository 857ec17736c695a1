/*
 * Removes this pickup when an object named p1, p2, p3 or p4 enters its trigger, and ignores any
 * other name.
 */
using UnityEngine;

public class destroy : MonoBehaviour {

	void OnTriggerEnter2D (Collider2D eat)
	{
		if (eat.gameObject.name == "p1")
		{
			Destroy (this.gameObject);

		}
		else if (eat.gameObject.name == "p2")
		{
			Destroy (this.gameObject);

		}
		else if (eat.gameObject.name == "p3")
		{
			Destroy (this.gameObject);

		}
		else if (eat.gameObject.name == "p4")
		{
			Destroy (this.gameObject);

		}

	}

}
