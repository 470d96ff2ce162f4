using UnityEngine;

// An object that is tracked while this is enabled
public class TrackedObject : MonoBehaviour
{
	public void DoNotTrackObject()
	{
		enabled= false;
	}
}
