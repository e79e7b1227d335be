using UnityEngine;
using GoogleMobileAds.Api;

public class ShowBanner : MonoBehaviour {
	public static BannerView bannerView = new BannerView ();

	// Use this for initialization
	void Start () {
		// A bought ad block keeps the banner hidden.
		if (!InAppController.adBlock) {
			bannerView.Show ();
		}
	}
}
