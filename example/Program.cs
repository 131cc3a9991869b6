using System;
using UnityEngine;

// Loads the scene named by the first argument, or else the splash scene, keeps PlayerPrefs in
// PlayerPrefs.txt in the working directory and plays the commands read from standard input.
static class Program
{
	static void Main(string[] args)
	{
		Scenes.Start(args.Length > 0 ? args[0] : null, "PlayerPrefs.txt");
		Host.Run(Console.In);
	}
}
