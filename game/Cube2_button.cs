/*
 * Brings back the first group of scene objects when this object is clicked, reversing the swap
 * made by Cube1_button. Its Start only looks up the objects and leaves their visibility alone.
 */
using UnityEngine;

public class Cube2_button : MonoBehaviour {

	public GameObject Cube;
	public GameObject Cube2;
	public GameObject model;
	public GameObject model_shrink;
	public GameObject Plane;
	public GameObject TextContainer;
	public GameObject particle;
	public GameObject flare;
	public GameObject logopalaki;
	public GameObject logopaliit;

	// Use this for initialization
	void Start () {

		// GameObject.Find skips inactive objects. If Cube1_button's Start has already hidden one
		// of these, that field stays null.
		Cube = GameObject.Find ("Cube");
		Cube2 = GameObject.Find ("Cube2");
		model = GameObject.Find ("model");
		model_shrink = GameObject.Find ("model_shrink");
		Plane = GameObject.Find ("Plane");
		TextContainer = GameObject.Find ("TextContainer");
		particle = GameObject.Find ("particle");
		flare = GameObject.Find ("flare");
		logopalaki = GameObject.Find ("logopalaki");
		logopaliit = GameObject.Find ("logopaliit");
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// This is the exact inverse of Cube1_button.OnMouseDown, so clicking the two buttons in turn
	/// toggles between the two layouts.
	/// </summary>
	void OnMouseDown() { 

		Cube.gameObject.SetActive (true); 
		model.gameObject.SetActive (true); 
		particle.gameObject.SetActive (true); 
		flare.gameObject.SetActive (true); 
		logopalaki.gameObject.SetActive (true); 

		Cube2.gameObject.SetActive (false); 
		model_shrink.gameObject.SetActive (false); 
		Plane.gameObject.SetActive (false); 
		TextContainer.gameObject.SetActive (false); 
		logopaliit.gameObject.SetActive (false); 


	}

}
