// The start: plays the engine, building the scene and running a 0.1 s frame per input line.
using System;
using UnityEngine;

Material cockpit = new Material { name = "Cockpit" };
GameObject cameraObject = new GameObject ();
Camera.main = cameraObject.AddComponent<Camera> ();
Skybox skybox = cameraObject.AddComponent<Skybox> ();
skybox.material = cockpit;
// The tag lets FindGameObjectWithTag find this cover, and its renderer's alpha starts at 0, the
// default of Color.
GameObject cover = new GameObject { tag = "objectToFade" };
Renderer coverRenderer = cover.AddComponent<Renderer> ();
cover.AddComponent<FadeObjectInOut> ();
GameObject interior = new GameObject ();
interior_actions actions = interior.AddComponent<interior_actions> ();
actions.cockpitMaterial = cockpit;
actions.medicMaterial = new Material { name = "Paramedic" };
GameObject buttons = new GameObject ();
buttons.AddComponent<virtualButtonTest> ();
VirtualButtonBehaviour[] button = { buttons.AddComponent<VirtualButtonBehaviour> (), buttons.AddComponent<VirtualButtonBehaviour> () };
GameObject.all.ForEach (o => o.SendMessage ("Start"));
// With FadeObjectInOut's fadeTime of 0.2, each frame moves the cover's alpha by 0.1 / 0.2 = 0.5,
// so a full fade spans two input lines.
Time.deltaTime = 0.1f;
string line;
while ((line = Console.ReadLine ()) != null)
{
	string[] word = line.Split (' ');
	// Time advances before Update runs, so the first input line is reported as time 0.1.
	Time.time += Time.deltaTime;
	// Only the exact line back counts as releasing Escape, and only for that frame.
	Input.keyReleased = line == "back" ? KeyCode.Escape : KeyCode.None;
	if (word[0] == "show")
		interior.SendMessage ("changeToTexture", word[1]);
	if (word[0] == "press" || word[0] == "release")
		button[int.Parse (word[1])].SetPressed (word[0] == "press");
	GameObject.all.ForEach (o => o.SendMessage ("Update"));
	Console.WriteLine ($"{Time.time:0.0} {skybox.material.name} {coverRenderer.material.color.a:0.0}");
}
