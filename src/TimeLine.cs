using UnityEngine;

public class TimeLine : MonoBehaviour {

	public KeyCode restartButton;
	float scaleInX;
	public float scaleInY=0.04f;
	float remainTime;
	float roundTime;
	// Use this for initialization
	void Start () {
		roundTime = 4f;
		remainTime=roundTime;
		scaleInX=0.3f;
	}
	
	// Update is called once per frame
	void Update ()
	{
		// The bar logic runs only while buttonController.OnClicked equals string.Empty.
		if(buttonController.OnClicked==string.Empty)
		{
			if(GameController.Started)
			{
				if(remainTime>0)
				{   
					remainTime-=Time.deltaTime;
					Scaling();
				}
				else
				{
					remainTime=0;
				}
			}
			
			// The final Scaling call can leave x slightly negative, hence <= rather than ==.
			if(this.transform.localScale.x <= 0 && GameController.state!="retry")
			{
				GameController.state="end";
			}
			if(GameController.state=="retry")
			{
				// Refills the time and the width, so a bar that has emptied doesn't end the new attempt.
				remainTime=roundTime;
				Scaling();
			}
		}
	}

	void Scaling()
	{
		// Width is remainTime * 0.3: it starts at 4 * 0.3 = 1.2 and shrinks to 0 over 4 seconds.
		this.transform.localScale= new Vector3(remainTime * scaleInX, scaleInY, 1f);
	}
	void Restart(){
		if(Input.GetKey(restartButton))
		{
			Application.LoadLevel(Application.loadedLevel);
		}
	}
}
