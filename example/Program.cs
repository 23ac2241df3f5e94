// Does the engine's part: builds the scene, sends the engine's messages and runs 2 seconds of frames.
// Arguments: speed, door type, touch x, touch y.
using System;
using System.Globalization;
using UnityEngine;

// The numbers are parsed with the invariant culture, so 1.5 reads the same in any locale; fewer
// than four arguments throw before anything is built.
float speed = float.Parse(args[0], CultureInfo.InvariantCulture);
int type = int.Parse(args[1]);
Vector2 touch = new Vector2(float.Parse(args[2], CultureInfo.InvariantCulture), float.Parse(args[3], CultureInfo.InvariantCulture));

GameObject control = new GameObject("_Control");
control.AddComponent<MenuControl>();
GameObject button = new GameObject("BuyButton");
BuySomething buy = button.AddComponent<BuySomething>();
buy.panel1 = new GameObject("Panel1");
buy.panel2 = new GameObject("Panel2");
// Panel2 starts inactive, so only Panel1 shows; it has no scripts, so the OnDisable this sends
// reaches nothing.
buy.panel2.SetActiveRecursively(false);
GameObject touchInput = new GameObject("TouchInput");
touchInput.AddComponent<myTouch>();
stupidScript left = new GameObject("LeftDoor").AddComponent<stupidScript>();
stupidScriptRight right = new GameObject("RightDoor").AddComponent<stupidScriptRight>();
vgatesScript gate = new GameObject("Gate").AddComponent<vgatesScript>();
GameObject[] scene = { control, button, touchInput, left.gameObject, right.gameObject, gate.gameObject };

// Each object gets OnEnable then Start in scene order; SendMessage passes over any script without
// the method.
foreach (GameObject o in scene)
{
	o.SendMessage("OnEnable");
	o.SendMessage("Start");
}
// Keys never saved read as 0.
Console.WriteLine("coins " + PlayerPrefs.GetInt("coins") + ", helicopter " + PlayerPrefs.GetInt("helicopter"));
button.SendMessage("OnClick");
EasyTouch.TouchStart(touch);
gate.StartAll(speed);

Time.deltaTime = 0.02f;
// 100 frames of 0.02 seconds make the two seconds; the doors' StartTimer runs after every object's
// Update in each frame.
for (int frame = 0; frame < 100; frame++)
{
	foreach (GameObject o in scene)
		o.SendMessage("Update");
	left.StartTimer(speed, type);
	right.StartTimer(speed, type);
}

Console.WriteLine("coins " + PlayerPrefs.GetInt("coins") + ", helicopter " + PlayerPrefs.GetInt("helicopter"));
// Panel2 counts as shown only once it is active again.
Console.WriteLine("active panel: " + (buy.panel2.activeSelf == true ? "Panel2" : "Panel1"));
Console.WriteLine(FormattableString.Invariant($"left door x {left.transform.position.x:F2}, right door x {right.transform.position.x:F2}, gate y {gate.transform.position.y:F2}"));
