/*
 * Runs a visible countdown: SetCountDown shows the object for a positive time, and Update lowers
 * the time each frame and prints it as minutes:seconds. At zero the stored callback runs once and
 * is cleared, and the object hides itself on the next frame.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public class CountDownBox : MonoBehaviour {
	[SerializeField]Text m_coutDownText;
	[SerializeField]Text m_infoText;
	float coutDownTime;
	System.Action callBack;
	public void SetCountDown(float time){
		if (time > 0) {
			coutDownTime = time;
			gameObject.SetActive (true);
		} else {
			coutDownTime = 0;
			gameObject.SetActive (false);
		}
	}
	public void SetInfo(string info){
		m_infoText.text = info;
	}
	public void SetCountDownOverCall(System.Action action){
		callBack = action;
	}
	void Update(){
		if (coutDownTime > 0) {
			coutDownTime -= Time.deltaTime;
			if (coutDownTime <= 0) {
				coutDownTime = 0;
				if (callBack != null) {
					callBack ();
					callBack = null;
				}
			}
			// With 125.7 seconds left, min is 2 and sec is 125 - 120 = 5, shown as 2:05.
			int min = (int)(coutDownTime / 60);
			int sec = (int)(coutDownTime) - min * 60;
			m_coutDownText.text = string.Format("{0}:{1:D2}",min,sec);

		} else {
			gameObject.SetActive (false);
		}
	}
}
