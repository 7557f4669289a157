namespace GalvoVex.Internal
{
	/// <summary>
	/// The plug-in's log, handed to Unity's.
	/// </summary>
	internal static class DebugSupport
	{
		public static void LogWarning (string message)
		{
			UnityEngine.Debug.LogWarning (message);
		}
	}
}
