/*
 * Interstitial callbacks: loaded, error with its text, and dismissed, each echoing the request's
 * param.
 */
namespace SDK.Common
{
	public interface IAdListener
	{
		void onLoaded(string param);
		void onError(string param, string error);
		void onDismissed(string param);
	}
}
