using UnityEngine;

/// <summary>
/// Moves the alien ship left until local x reaches -240, then removes only this script and shows
/// the ship bubble.
/// </summary>
public class alienshipArrival : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (gameObject.transform.localPosition.x > -240 ) {
			transform.Translate(Vector3.left*Time.deltaTime);
		} else {
			// Removing the component stops Update, so the bubble is switched on only once.
			Destroy(gameObject.GetComponent<alienshipArrival>());
			GameManager.instance.alienShipBubble.SetActive (true);
		}
	}
}
