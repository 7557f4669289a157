// Stand-in for the native platform layer and its analytics and placement service: each call writes
// its name and arguments as one line to standard output.
using System;
using System.Collections.Generic;

namespace GalvoVex.Internal
{
	public sealed class CalroNixBinding : Binding
	{
		private HashSet<string> content = new HashSet<string> ();

		public CalroNixBinding () : base ("CalroNixBinding")
		{
		}

		private static void Log (string call, params object[] args)
		{
			Console.WriteLine (call + " (" + string.Join (", ", args) + ")");
		}

		public override string GetVersion () => "0.0-stand-in";
		public override void SetDebugEnabled (bool enabled) => Log ("SetDebugEnabled", enabled);
		public override void SetSecureTransportEnabled (bool enabled) => Log ("SetSecureTransportEnabled", enabled);
		public override void SetAppProperty (string name, string value) => Log ("SetAppProperty", name, value);
		public override void SetUserProperty (string name, string value) => Log ("SetUserProperty", name, value);
		public override void StartSession (string appId, string appKey) => Log ("StartSession", appId, appKey);
		public override void EndSession () => Log ("EndSession");
		public override void TrackEvent (string name, string properties) => Log ("TrackEvent", name, properties);
		public override void TrackEventStart (string name, string properties) => Log ("TrackEventStart", name, properties);
		public override void TrackEventEnd (string name, string properties) => Log ("TrackEventEnd", name, properties);
		public override void TrackPurchase (string productId, string priceCurrency, double price, string campaignId, string properties) => Log ("TrackPurchase", productId, priceCurrency, price, campaignId, properties);
		public override void TrackException (string exception) => Log ("TrackException", exception);
		public override void RequestPlacementContent (string placement) { Log ("RequestPlacementContent", placement); content.Add (placement); }
		public override bool HasPlacementContent (string placement) { Log ("HasPlacementContent", placement); return content.Contains (placement); }
		public override void ShowPlacementContent (string placement) { Log ("ShowPlacementContent", placement); content.Remove (placement); }
		public override void ActivateUnitySupport () => Log ("ActivateUnitySupport");
	}
}
