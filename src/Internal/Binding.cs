/*
 * Holds one process-wide Binding that receives analytics, session and placement calls. It starts
 * as a do-nothing NoBinding, and Bind replaces it with a CalroNixBinding found by reflection among
 * the loaded assemblies. Calls made before Bind succeeds go to NoBinding.
 */
using System;

namespace GalvoVex.Internal
{
	public abstract class Binding
	{
		private string name;

		/// <summary>
		/// The default keeps Instance non-null before Bind runs and when no real binding is found.
		/// </summary>
		public static Binding Instance = new NoBinding ();
		/// <summary>
		/// This is set before the search starts, so a later call returns at once even if the first
		/// call found nothing.
		/// </summary>
		private static bool bind = false;

		public static void Bind ()
		{
			if (bind)
				return;
			bind = true;
			// Only assemblies loaded at the time of the first call are searched, because the flag
			// blocks any retry.
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
				var type = assembly.GetType ("GalvoVex.Internal.CalroNixBinding");
				if (type != null) {
					// Activator.CreateInstance needs a public parameterless constructor; a type
					// that does not derive from Binding is skipped and the search goes on.
					var instance = Activator.CreateInstance (type);
					if (instance is Binding binding) {
						Instance = binding;
						return;
					}
				}
			}
			// This is reached when no assembly yields a Binding, so Instance stays NoBinding.
			DebugSupport.LogWarning ("CalroNixBinding not found");
		}

		protected Binding (string name)
		{
			this.name = name;
		}

		public abstract string GetVersion ();
		public abstract void SetDebugEnabled (bool enabled);
		public abstract void SetSecureTransportEnabled (bool enabled);
		public abstract void SetAppProperty (string name, string value);
		public abstract void SetUserProperty (string name, string value);
		public abstract void StartSession (string appId, string appKey);
		public abstract void EndSession ();
		public abstract void TrackEvent (string name, string properties);
		public abstract void TrackEventStart (string name, string properties);
		public abstract void TrackEventEnd (string name, string properties);
		public abstract void TrackPurchase (string productId, string priceCurrency, double price, string campaignId, string properties);
		public abstract void TrackException (string exception);
		public abstract void RequestPlacementContent (string placement);
		public abstract bool HasPlacementContent (string placement);
		public abstract void ShowPlacementContent (string placement);
		public abstract void ActivateUnitySupport ();
	}

	/// <summary>
	/// All of its methods do nothing; GetVersion returns an empty string and HasPlacementContent
	/// returns false.
	/// </summary>
	internal sealed class NoBinding : Binding
	{
		internal NoBinding () : base ("NoBinding")
		{
		}

		public override string GetVersion ()
		{
			return "";
		}

		public override void SetDebugEnabled (bool enabled)
		{
		}

		public override void SetSecureTransportEnabled (bool enabled)
		{
		}

		public override void SetAppProperty (string name, string value)
		{
		}

		public override void SetUserProperty (string name, string value)
		{
		}

		public override void StartSession (string appId, string appKey)
		{
		}

		public override void EndSession ()
		{
		}

		public override void TrackEvent (string name, string properties)
		{
		}

		public override void TrackEventStart (string name, string properties)
		{
		}

		public override void TrackEventEnd (string name, string properties)
		{
		}

		public override void TrackPurchase (string productId, string priceCurrency, double price, string campaignId, string properties)
		{
		}

		public override void TrackException (string exception)
		{
		}

		public override void RequestPlacementContent (string placement)
		{
		}

		public override bool HasPlacementContent (string placement)
		{
			return false;
		}

		public override void ShowPlacementContent (string placement)
		{
		}

		public override void ActivateUnitySupport ()
		{
		}
	}
}
