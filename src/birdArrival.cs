/*
 * Each frame the bird drifts left at half a unit per second until its local x reaches -700. It
 * then resets itself through GameManager, hiding the bird object, zeroing its timer, moving it
 * back to x 720 and restoring the normal sprite.
 */
using UnityEngine;

public class birdArrival : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (gameObject.transform.localPosition.x > -700 ) {
			transform.Translate(Vector3.left*Time.deltaTime*0.5f);
		} else {
			GameManager.instance.pegionObject.SetActive (false);
			GameManager.instance.pegionObjectTimer = 0;
			// The integer Random.Range excludes its upper bound, so the new height is from -200 to
			// 299.
			GameManager.instance.pegionObject.transform.localPosition = new Vector3 (720,Random.Range(-200,300),0);
			GameManager.instance.pegionNormal.SetActive (true);
			GameManager.instance.pegionWhite.SetActive (false);
			GameManager.instance.pegionObject.transform.GetComponent<birdArrival> ().enabled = true;
		}
	}
}
