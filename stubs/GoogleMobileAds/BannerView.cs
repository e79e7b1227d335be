// Stand-in for the ad banner (GoogleMobileAds). No ad is fetched or drawn: it only keeps whether it is shown.
namespace GoogleMobileAds.Api {
	public class BannerView {
		public bool IsShown { get; private set; }

		public void Show () {
			IsShown = true;
		}

		public void Hide () {
			IsShown = false;
		}
	}
}
