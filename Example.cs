// Does Unity's part: builds the scene, calls Start, then for each argument lets that many seconds
// pass or clicks that button.
using UnityEngine;
using UnityEngine.UI;

public class Example
{
	static void Main (string[] args)
	{
		GameManager game = new GameManager ();
		game.screen1 = new GameObject ("screen1");
		game.screen1.active = true;
		game.screen2 = new GameObject ("screen2");
		game.panelModes = new GameObject ("panelModes");
		game.panelSettings = new GameObject ("panelSettings");
		game.loadImage = new Image ();
		game.loadingText = new Text ();
		game.loadingMaxValue = 100;
		game.valuePerSecond = 2;
		game.SendMessage ("Start");
		foreach (string arg in args) {
			int seconds;
			if (int.TryParse (arg, out seconds)) {
				game.Wait (seconds);
			} else {
				game.SendMessage ("Button" + arg);
			}
		}
	}
}
