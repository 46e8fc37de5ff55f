// Stand-in for the Google Mobile Ads SDK: no network; showing an ad prints a line, then closes it.
namespace GoogleMobileAds.Api
{
	public class AdRequest { public class Builder { public AdRequest Build() => new(); } }

	public class InterstitialAd(string adUnitId)
	{
		bool loaded;
		public event EventHandler OnAdClosed;
		public void LoadAd(AdRequest request) => loaded = true;
		public bool IsLoaded() => loaded;
		public void Destroy() { }

		public void Show()
		{
			Console.WriteLine("interstitial shown: " + adUnitId);
			loaded = false;
			OnAdClosed?.Invoke(this, EventArgs.Empty);
		}
	}
}
