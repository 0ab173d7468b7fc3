using SDK.Common;
using SDK.Native;

namespace SDK.Api
{
	/// <summary>
	/// Hands each control the native plugin's client, with the control as its listener.
	/// </summary>
	public static class SDKClientFactory
	{
		public static IntertitialAdClient GetIAdClient(IAdListener listener)
		{
			return new NativeClient(listener);
		}

		public static RewardedAdClient GetRewardedAdClient(RAdListener listener)
		{
			return new NativeClient(listener);
		}

		public static SDKClient GetISDKClient(ISDKListener listener)
		{
			return new NativeClient(listener);
		}
	}
}
