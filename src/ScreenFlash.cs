/*
 * Fades a canvas group from full opacity to zero over about one second after each doFlash call.
 */
using UnityEngine;

public class ScreenFlash : MonoBehaviour {

	public CanvasGroup myCG;
	bool flash;
	
	void Update() {
		if(flash) {
			myCG.alpha = myCG.alpha - Time.deltaTime;
			if(myCG.alpha <= 0f) {
				myCG.alpha = 0f;
				flash = false;
			}
		}
	}
	
	public void doFlash () {
		flash = true;
		myCG.alpha = 1f;
	}
}
