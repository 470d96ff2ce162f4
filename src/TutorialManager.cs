/*
 * Runs a two-stage tutorial: timed movement hints cycle until the player enters this object's
 * trigger, then controls hints show one at a time, each after a short delay with the game paused.
 * index holds the current controls step and is shared by Next2Controlls, which advances it, and
 * ContollsTut, which shows that step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TutorialManager : MonoBehaviour
{
	
	bool reachedTargetPlace= false;
	public List<GameObject> basicTuts;
	public List<GameObject> controllsTuts;
	public List<GameObject> controllsBtns;
	public GameObject police;
	public GameObject arrow;


	public bool tutShown= false;

	bool isTriggerStarted;
	int index= -1;
	

	// On start
	void Start()
	{
		StartCoroutine(BasicTut());
	}

	// Basic tutorial describes movement of the player
	IEnumerator BasicTut()
	{
		yield return new WaitForSeconds(1f);
		// The loop ends early once the trigger sets reachedTargetPlace.
		for (int i = 0; i < basicTuts.Count && !reachedTargetPlace; i++)
		{
			basicTuts[i].SetActive(true);
			yield return new WaitForSeconds(5f);
			basicTuts[i].SetActive(false);
			yield return new WaitForSeconds(1f);
		}
	}

	public void Next2Controlls()
	{
		// Unpauses first, since WaitForSeconds uses scaled time and would stall at timeScale 0.
		Time.timeScale= 1f;
		tutShown= false;

		if (index < 0)
		{
			Debug.Log("If ");
			index++;
			StartCoroutine(ContollsTut());
		}
		else
		{
			Debug.Log("Else ");

			// Past the last hint, calls only increment index and show nothing.
			if (index < controllsTuts.Count)
			{
				controllsTuts [index].SetActive (false);
				controllsBtns[index].GetComponent<BtnTut> ().enabled = false;
			}
			index++;
			StartCoroutine(ContollsTut());
		}
	}

	IEnumerator ContollsTut()
	{
		// The integer Range excludes its max, so the delay is 3 or 4 seconds.
		yield return new WaitForSeconds (UnityEngine.Random.Range (3, 5));

		// With three hints, the police activate at index 2.
		if(index == controllsTuts.Count- 1)
		{
			police.GetComponent<TrackedObject> ().enabled = true;
			police.GetComponent<EnemyAI> ().enabled = true;
		}

		if (index >= 0 && index < controllsTuts.Count)
		{
			tutShown= true;
			Debug.Log ("Index: " + index);
			controllsTuts [index].SetActive (true);
			controllsBtns[index].GetComponent<BtnTut> ().enabled= true;
			Time.timeScale= 0f;
		}
	}


	// When the player reaches the target place, stop tracking it and start the controls tutorial
	void OnTriggerEnter(Collider col)
	{
		// isTriggerStarted limits this to the first entry.
		if (col.tag == "Player" && !isTriggerStarted)
		{
			gameObject.GetComponent<TrackedObject>().DoNotTrackObject();
			isTriggerStarted = true;
			reachedTargetPlace = true;
			basicTuts.ForEach(tut => tut.SetActive(false));
			Next2Controlls();
			arrow.SetActive (false);
		}
	}
}
