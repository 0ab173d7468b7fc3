using System;

namespace SDK.Api
{
	/// <summary>
	/// What an ad callback carries: the ad type, the caller's param and the plugin's error text.
	/// </summary>
	public class AdListenerEventAgr : EventArgs
	{
		public string adsType;
		public string param;
		public string error;
	}
}
