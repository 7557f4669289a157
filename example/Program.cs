using System;
using System.Reflection;
using GalvoVex.Internal;
using UnityEngine;

namespace GalvoVex
{
	/// <summary>
	/// Does the host's part: loads the platform plug-in, makes a scene of one object for each
	/// argument, binds and makes the game's calls.
	/// </summary>
	static class Program
	{
		static void Main (string[] args)
		{
			Assembly.Load ("CalroNix");
			foreach (var name in args)
				new GameObject (name);
			Binding.Bind ();
			var binding = Binding.Instance;
			binding.ActivateUnitySupport ();
			binding.StartSession ("example", "example-key");
			binding.TrackEvent ("level_start", "{\"level\":1}");
			binding.RequestPlacementContent ("main_menu");
			if (binding.HasPlacementContent ("main_menu"))
				binding.ShowPlacementContent ("main_menu");
			binding.EndSession ();
			Console.WriteLine ("Player objects: " + Utils.FindGameObjectsWithName ("Player").Length);
		}
	}
}
