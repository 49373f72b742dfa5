/*
 * When this object is clicked, Start's eight name lookups feed OnMouseDown, which shows four scene
 * objects and hides the other four.
 */
using UnityEngine;

public class taphere2_artistic : MonoBehaviour
{
    public GameObject Cube;
    public GameObject Cube2;
    public GameObject model;
    public GameObject model_shrink;
    public GameObject Plane;
    public GameObject TextContainer;
    public GameObject particle;
    public GameObject flare;
    // Use this for initialization
    void Start () 
    {
         // GameObject.Find returns only active objects, so each named object must be active at
         // startup; a name not found leaves its field null, replacing any Inspector value.
         Cube = GameObject.Find("Cube");
         Cube2= GameObject.Find("Cube2");
        model= GameObject.Find("model");
        model_shrink= GameObject.Find("model_shrink");
        Plane= GameObject.Find("Plane");
        TextContainer=GameObject.Find("TextContainer");
         particle = GameObject.Find("particle");
        flare= GameObject.Find("flare");
    }
    
    // Update is called once per frame
    void Update () 
    {
        
    }
    
    /// <summary>
    /// Unity calls this only when this object has a collider; repeated clicks leave the same state.
    /// </summary>
    void OnMouseDown()
    {
        
        Cube.gameObject.SetActive(true);
        model.gameObject.SetActive(true);
        particle.gameObject.SetActive(true);
        flare.gameObject.SetActive(true);

        Cube2.gameObject.SetActive(false);
        model_shrink.gameObject.SetActive(false);
        Plane.gameObject.SetActive(false);
        TextContainer.gameObject.SetActive(false);
    }
}
