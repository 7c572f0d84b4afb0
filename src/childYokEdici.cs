using UnityEngine;

public class childYokEdici : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	/// <summary>
	/// Destroy is deferred until the end of the frame, so iterating the children while destroying
	/// them stays valid.
	/// </summary>
	public void ChildYokEt(){
		foreach(Transform child in transform){
			Destroy (child.gameObject);
		}
	}
}
