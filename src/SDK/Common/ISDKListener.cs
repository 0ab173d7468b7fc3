/*
 * Receives the SDK's init result as a code and a text.
 */
namespace SDK.Common
{
	public interface ISDKListener
	{
		void onFinish(int intfinish, string str);
	}
}
