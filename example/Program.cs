// The start, doing the engine's part for one button: dotnet run -- MINUTES|none TYPE [VIDEO...]
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;

// Sets the last draw-video time and the ready ad places from the arguments, runs LuckyBtn's Start
// on a new GameObject, then prints its countdown text, button, animator and active flags three
// times.
EternalNode.Instance.lastDrawVideoTime = args[0] == "none" ? 0 : DateTimeOffset.UtcNow.AddMinutes(-double.Parse(args[0], CultureInfo.InvariantCulture)).ToUnixTimeSeconds();
// Every argument after TYPE becomes a ready ad place.
YunBuAdManager.Instance.readyPlaces.UnionWith(args.Skip(2));

GameObject gameObject = new GameObject();
Animator animator = gameObject.AddComponent<Animator>();
LuckyBtn luckyBtn = gameObject.AddComponent<LuckyBtn>();
luckyBtn.type = int.Parse(args[1]);
luckyBtn.button = new Button();
luckyBtn._countDown = new Text();
luckyBtn.SendMessage("Start");
luckyBtn.CheckADVedioReady();

for (int i = 0; i < 3; i++)
{
    // Prints at about 0.5, 1.5 and 2.5 seconds after Start.
    Thread.Sleep(i == 0 ? 500 : 1000);
    Console.WriteLine(luckyBtn._countDown.text + " button:" + luckyBtn.button.interactable + " animated:" + animator.enabled + " shown:" + gameObject.activeSelf);
}
