using UnityEngine;

public class CoinManager : MonoBehaviour {
	public static int coin=0;
	public static int buyCoin=0;
	public static int allCoin;
	public TextMesh showCoin;
	
	// Update is called once per frame
	void Update () {
		// The total is recomputed every frame, so earned and bought coins are kept apart and only
		// summed for display.
		allCoin = coin + buyCoin;
		showCoin.text = allCoin.ToString ();
	}
}
