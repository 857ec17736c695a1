using UnityEngine;

public class Camera2 : MonoBehaviour {

	public GameObject player;
	public GameObject player2;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

 
}
