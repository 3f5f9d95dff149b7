/*
 * Swaps the main camera's skybox between two materials behind a fade. changeToTexture fades in and
 * sets a flag with a deadline 0.2 seconds ahead, then Update applies the material after that
 * deadline and fades back out. Releasing Escape sends a back press to the Android activity.
 */
using UnityEngine;

public class interior_actions : MonoBehaviour
{
	[SerializeField]
	public Material cockpitMaterial;
	public Material medicMaterial;
	public FadeObjectInOut fadeObject;
	/// <summary>
	/// Time.time deadline for the pending swap, e.g. 5.0 + 0.2 gives 5.2.
	/// </summary>
	private float pauseTimeBeforeChangeTexture;
	private bool changeToMedic;
	private bool changeToCockpit;
	
	private float scriptDelayAmount = 0.2f;
	
	// Use this for initialization
	void Start ()
	{
			// Needs an object tagged objectToFade that has FadeObjectInOut, or this throws.
			fadeObject = GameObject.FindGameObjectWithTag ("objectToFade").GetComponent<FadeObjectInOut>();

	}
	// Update is called once per frame
	void Update () 
	{
			if (pauseTimeBeforeChangeTexture < Time.time && changeToMedic == true) 
			{
					Camera.main.GetComponent<Skybox> ().material = medicMaterial;	
					fadeObject.FadeOut ();
					
					// Clearing the flag makes the swap and fade-out run once, not every frame.
					changeToMedic = false;
				
			}
			if (pauseTimeBeforeChangeTexture < Time.time && changeToCockpit == true) 
			{
				Camera.main.GetComponent<Skybox> ().material = cockpitMaterial;
				fadeObject.FadeOut ();
				
		
				changeToCockpit = false;
		
			}
			if (Input.GetKeyUp (KeyCode.Escape)) 
			{
					Debug.Log ("onResume Received");
					using (AndroidJavaClass jclass = new AndroidJavaClass ("com.unity3d.player.UnityPlayer"))
					using (AndroidJavaObject activity = jclass.GetStatic<AndroidJavaObject> ("currentActivity"))
		              activity.Call("onBackPressed");
		       
			}
		
	}
	private void changeToTexture(string textureToLoad)
	{
		Debug.Log (Camera.main.GetComponent<Skybox>().material.name + ":" + textureToLoad);
			// Asking for the skybox already shown does nothing.
			if (Camera.main.GetComponent<Skybox> ().material.name != textureToLoad) {
					if (textureToLoad == "Paramedic") {
							fadeObject.FadeIn ();
							pauseTimeBeforeChangeTexture = Time.time + scriptDelayAmount;
							changeToMedic = true;

					} else if (textureToLoad == "Cockpit") {
							fadeObject.FadeIn ();
							changeToCockpit = true;
							pauseTimeBeforeChangeTexture = Time.time + scriptDelayAmount;
				
					}
			}
		 
	}
}
