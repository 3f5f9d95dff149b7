using UnityEngine;

public class virtualButtonTest : MonoBehaviour,
							IVirtualButtonEventHandler
{
	void Start ()
	{
		// Only buttons under this object at start are registered; later children get no handler.
		VirtualButtonBehaviour[] vbs = GetComponentsInChildren<VirtualButtonBehaviour>();
		
		for (int i = 0; i < vbs.Length; ++i)
		{
				Debug.Log ("Hello");
			vbs[i].RegisterEventHandler(this);
		}
	}
	
	void Update ()
	{
	}
	
	/// <summary>
	/// Called when the virtual button has just been pressed:
	/// </summary>
	public void OnButtonPressed(VirtualButtonAbstractBehaviour vb)
	{
		Debug.Log("OnButtonPressed");
	}
	
	
	/// <summary>
	///Called when the virtual button has just been released:
	/// </summary>
	public void OnButtonReleased(VirtualButtonAbstractBehaviour vb)
	{
		Debug.Log("OnButtonReleased");
	}
	
	
	/// <summary>
	/// Both overload pairs just log, so either event type gives the same output.
	/// </summary>
	public void OnButtonPressed(VirtualButtonBehaviour vb)
	{
		Debug.Log("OnButtonPressed");
	}

	public void OnButtonReleased(VirtualButtonBehaviour vb)
	{
		Debug.Log("OnButtonReleased");
	}
}
