using System;
using System.Reflection;
using TMPro;
using UnityEngine;

// Plays the engine's part: the component gets its text as the Inspector would assign it, then
// each line read is one frame, a key going down when the line has anything on it.
var component = new RandomText { text = new TextMeshProUGUI() };
MethodInfo update = typeof(RandomText).GetMethod("Update", BindingFlags.Instance | BindingFlags.NonPublic);
string line;
while ((line = Console.ReadLine()) != null){
    Input.anyKeyDown = line.Length > 0;
    update.Invoke(component, null);
    Console.WriteLine(component.text.text);
}
