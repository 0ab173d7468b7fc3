using System;

namespace SDK.Api
{
	/// <summary>
	/// The plugin's init result.
	/// </summary>
	public class SDKInitListenerEventArgs : EventArgs
	{
		public int paramInt;
		public string paramString;
	}
}
