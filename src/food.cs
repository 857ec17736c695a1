/*
 * Every three seconds, after a three second delay, spawns one food1 inside the box marked by four
 * transforms, counting max_food down while it is nonzero.
 */
using UnityEngine;

public class food : MonoBehaviour {

	public Transform food1;

	public Transform cima;
	public Transform baixo;
	public Transform direita;
	public Transform esquerda;


	public int max_food;
	// Use this for initialization
	void Start () {

		InvokeRepeating ("Spawn", 3f, 3f);

		}

	
	void Spawn()
	{
		Vector2 pos;
		// X is truncated and then shifted by half, so 3.7 gives 2.5 and -2.3 gives -2.5.
		pos.x = ((int)Random.Range(esquerda.position.x, direita.position.x)) - .5f;
		pos.y =(int)Random.Range(baixo.position.y, cima.position.y);

			
		if (max_food!=0) 
		{
			Instantiate (food1, pos, Quaternion.identity);
			max_food--;
		}

	
	}


	void OnTriggerEnter2D (Collider2D eat) 
	{
	
	}
}
