// Plays the engine's and the player's part; each argument is an event.
using UnityEngine;

var target= new GameObject("target");
target.AddComponent<TrackedObject>();
var tutorial= target.AddComponent<TutorialManager>();
tutorial.basicTuts= [new("move"), new("steer")];
tutorial.controllsTuts= [new("brake"), new("nitro")];
tutorial.controllsBtns= [new("brakeBtn"), new("nitroBtn")];
foreach (var button in tutorial.controllsBtns)
	button.AddComponent<BtnTut>().enabled= false;
tutorial.police= new("police");
tutorial.police.AddComponent<TrackedObject>().enabled= false;
tutorial.police.AddComponent<EnemyAI>().enabled= false;
tutorial.arrow= new("arrow");
// Sent after all fields are set, because Start runs at once on the target's components.
target.SendMessage("Start");
foreach (var word in args)
	if (float.TryParse(word, out var seconds))
		Time.Pass(seconds);
	else if (word == "next")
		tutorial.Next2Controlls();
	else
		target.SendMessage("OnTriggerEnter", new GameObject(word) { tag= word }.AddComponent<Collider>());
