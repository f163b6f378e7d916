// The example: the engine's part for the main menu, an OnGUI frame after each input line.
using System;
using UnityEngine;

// Both sizes come from args only when there are at least two; otherwise the screen is 1280x800.
Screen.width = args.Length > 1 ? int.Parse(args[0]) : 1280;
Screen.height = args.Length > 1 ? int.Parse(args[1]) : 800;
var menu = new GameObject().AddComponent<MainMenuTouch>();
menu.textHolder = new GameObject();
menu.levelButtons = new GameObject().transform;
menu.levelButtons.gameObject.SetActive(false);
menu.startGameBtn = menu.rateGameBtn = new Texture2D(200, 80);
menu.leaderBoardBtn = menu.sfbIcon = new Texture2D(64, 64);
menu.gui = new GUIStyle();
// Start runs before the first status line, so that line already shows its effect.
menu.Start();
void Status() => Console.WriteLine($"policy text: {menu.textHolder.activeSelf}, menu: {menu.gameObject.activeSelf}, level buttons: {menu.levelButtons.gameObject.activeSelf}, signed in: {GameVars.isLoggedIn}");
Status();
// The status is printed after every input line, including the last.
for (string line; (line = Console.ReadLine()) != null; Status())
{
    var word = line.Split(' ');
    if (line == "accept") menu.acceptPolicy();
    else if (line == "more") menu.leanMorePolicy();
    else if (word[0] == "click") GUI.tap = new Vector3 { x = float.Parse(word[1]), y = float.Parse(word[2]) };
    // OnGUI only runs while the menu is active, so taps are ignored once it hides.
    if (menu.gameObject.activeSelf) menu.OnGUI();
    // Clearing the tap limits each click to one frame.
    GUI.tap = null;
}
