// Does Unity's part: builds the scene's objects, calls Start, pushes the button.
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// Both command-line arguments must parse as integers.
var gameManager = new GameManager
{
    screen1 = new GameObject(),
    screen2 = new GameObject(),
    warningImage = new Image(),
    loadingSlider = new Slider(),
    loadingText = new Text(),
    loadingMaxValue = int.Parse(args[0]),
    valuePerSecond = int.Parse(args[1])
};
// Start is private, so reflection calls it; it must run before ButtonPush.
typeof(GameManager).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(gameManager, null);
gameManager.ButtonPush();
System.Console.WriteLine(gameManager.loadingText.text);
