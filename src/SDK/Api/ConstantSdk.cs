namespace SDK.Api
{
	/// <summary>
	/// A placeholder rewarded-video id: the game's real ad unit goes here.
	/// </summary>
	public static class ConstantSdk
	{
		public const string IDRewarded = "rewarded";
	}
}
