/*
 * Checks that Binding.Bind logs a warning and installs a fallback while the CalroNix assembly is
 * absent, then selects CalroNixBinding once it is loaded.
 */
using System;
using System.IO;
using System.Reflection;
using GalvoVex.Internal;
using Xunit;

namespace GalvoVex.Tests
{
	public class BindingTests
	{
		[Fact]
		public void BindFallsBackUntilThePlatformIsLoaded ()
		{
			var error = Console.Error;
			var log = new StringWriter ();
			// The warning reaches Console.Error through the Unity Debug stub, so the stream is
			// swapped to capture it and restored in finally.
			Console.SetError (log);
			try {
				Binding.Bind ();
			} finally {
				Console.SetError (error);
			}
			Assert.Contains ("CalroNixBinding not found", log.ToString ());
			Assert.Equal ("", Binding.Instance.GetVersion ());
			Binding.Instance.RequestPlacementContent ("menu");
			Assert.False (Binding.Instance.HasPlacementContent ("menu"));

			Assembly.Load ("CalroNix");
			// Resets the private static bind field to false before binding a second time.
			typeof (Binding).GetField ("bind", BindingFlags.NonPublic | BindingFlags.Static).SetValue (null, false);
			Binding.Bind ();
			Assert.Equal ("GalvoVex.Internal.CalroNixBinding", Binding.Instance.GetType ().FullName);
		}
	}
}
