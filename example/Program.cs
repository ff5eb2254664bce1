// The start: does the engine's part, building the two scenes and running scene 0's frames on typed lines.
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

var menuObject = new GameObject();
var portrait = menuObject.AddComponent<Image>();
var menu = menuObject.AddComponent<CharacterMenu>();
menu.m_Sprite0 = new Sprite { name = "portrait 0" };
menu.m_Sprite1 = new Sprite { name = "portrait 1" };

// Scene 1: a label that ShowOption fills in.
SceneManager.Loader = sceneBuildIndex => {
    var labelObject = new GameObject();
    var label = labelObject.AddComponent<Text>();
    labelObject.AddComponent<ShowOption>();
    labelObject.SendMessage("Start");
    Console.WriteLine(label.text);
};

menuObject.SendMessage("Start");
for (var line = ""; line != null; line = Console.ReadLine()) {
    if (line == "next") menu.Next();
    if (line == "save") { menu.SaveSelected(); break; }
    menuObject.SendMessage("Update");
    Console.WriteLine(portrait.sprite.name);
}
