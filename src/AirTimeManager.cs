/*
 * Times how long the car stays airborne. Each physics step asks CarController whether it is
 * grounded; while airborne it shows the timer text and background, adds elapsed time and rolls
 * seconds into minutes and hours. On landing it hides them and stops counting. The counts are not
 * cleared, so the next jump resumes from the earlier total.
 */
using UnityEngine;

public class AirTimeManager : MonoBehaviour 
{
	private CarController carController;
	public tk2dTextMesh timerText;
	public GameObject timerBg;
	private float timer;
	private float sec;
	private float min;
	private float hrs;
	/// <summary>
	/// Total whole seconds counted, never wrapped at 60; getTime returns it.
	/// </summary>
	private int time;
	private bool count;
	private string timeString;
	private string strHrs = "00";
	private string strMin = "00";
	private string strSec = "00";
	
	public void init()
	{
		timerBg.SetActive(false);
		timerText.gameObject.SetActive(false);
		timeString = "00:00.0";
	}

	void Start () 
	{
		carController = FindObjectOfType(typeof(CarController)) as CarController;
		time = 0;
	}

	public void startTimer()
	{
		count = true;
	}

	public void stopTimer()
	{
		count = false;
	}
	
	void FormatTimer()
	{
		////SECONDS////
		if (sec < 10)
			strSec = "0" + sec.ToString();
		else
			strSec = sec.ToString();
		////MINS////
		if (min < 10)
			strMin = "0" + min.ToString();
		else
			strMin = min.ToString();
		////HRS////
		if (hrs < 10)
			strHrs = "0" + hrs.ToString();
		else
			strHrs = hrs.ToString();
	}
	
	void FixedUpdate () 
	{
		if(carController.getIsGrounded())
		{
			count = false;
			timerText.gameObject.SetActive(false);
			timerBg.SetActive(false);
		}
		else
		{
			count = true;
			timerText.gameObject.SetActive(true);
			timerBg.SetActive(true);
		}
		
		if(!count)
		return;
		
		FormatTimer();
		timer += Time.deltaTime;   
		if (timer >= 1)
		{                            
			sec++;
			time++;
			timer = 0;
		}
		if (sec >= 60)
		{
			min++;
			sec = 0;
		}
		if (min >= 60)
		{
			hrs++;
			min = 0;
		}
		// Tenths digit: a timer of 0.46 rounds to 5, while 0.96 would round to 10 and is shown as
		// 0.
		float displayTime  = Mathf.Round(timer*10);
		if(displayTime == 10)
			displayTime = 0;
	    timeString = strMin + ":" + strSec + "." + displayTime.ToString();
		timerText.text = "AIR:" + timeString ;

	}

	public int getTime()
	{
		return time;
	}
	
	public string getTimeString()
	{
		return timeString;
	}

}
