/*
 * Swaps two groups of scene objects when this object is clicked. Start looks up all ten objects by
 * name and hides the second group. OnMouseDown then shows that group and hides the first, and
 * Cube2_button reverses the swap.
 */
using UnityEngine;

public class Cube1_button : MonoBehaviour {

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

		// These lookups overwrite any references set in the Inspector. GameObject.Find returns
		// only active objects, so each named object must be active now, or its field becomes null
		// and the later SetActive call on it throws.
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

		Cube2.gameObject.SetActive (false); 
		model_shrink.gameObject.SetActive (false); 
		Plane.gameObject.SetActive (false); 
		TextContainer.gameObject.SetActive (false); 
		logopaliit.gameObject.SetActive (false); 


	}

	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Unity calls this only for a click on this object's Collider. After one click the groups are
	/// already swapped, so further clicks change nothing.
	/// </summary>
	void OnMouseDown() { 

		Cube2.gameObject.SetActive (true); 
		model_shrink.gameObject.SetActive (true); 
		Plane.gameObject.SetActive (true); 
		TextContainer.gameObject.SetActive (true); 
		logopaliit.gameObject.SetActive (true); 

		model.gameObject.SetActive (false); 
		Cube.gameObject.SetActive (false); 
		flare.gameObject.SetActive (false); 
		particle.gameObject.SetActive (false); 
		logopalaki.gameObject.SetActive (false); 
		
	}
}
