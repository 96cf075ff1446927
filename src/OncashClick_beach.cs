/*
 * Collects one customer's cash pickup when the player taps it, or on its own 1.5 seconds after
 * manager.isTimeOut turns true. The object's name, "1" to "4", picks the customer slot, the tip
 * label and the layout. Both paths read the amount from this object's GUIText, add it to the
 * static currentCashAmount, mark the customer slot "empty", hide the pickup and start
 * cashIncrease. That coroutine counts the cash label up, adds the amount to the saved Total_Cash,
 * turns half of it into XP with at most one level-up, and then deactivates the pickup. Start must
 * run first, because it finds the UI objects by name that every later step uses.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class OncashClick_beach : MonoBehaviour {
	private GameObject current_cash;
	private GameObject current_tip;
	/// <summary>
	/// Static, so all pickups add to one shared running amount. Start copies its current value into
	/// the cash label.
	/// </summary>
	public static int currentCashAmount;
	/// <summary>
	/// Counter that cashIncrease steps from the label's old value toward the new total.
	/// </summary>
	private int temp; 
	/// <summary>
	/// Amount parsed from this pickup's GUIText when it is collected. cashIncrease uses it
	/// afterwards for the saved total and the XP gain.
	/// </summary>
	private int temp2;
	private GameObject xp_bar;
	private GameObject xp_current;
	private GameObject xp_max;
	private GameObject xp_level;
	private GameObject currentCashIcon;
	private GameObject totalCashIcon;
	private float final_xpAmount;
	/// <summary>
	/// Set by cashIncrease to the current level's XP share scaled from 0..1 onto -50..50, so 250 XP
	/// at level 0 gives 0.
	/// </summary>
	public static float final_pos;
	private GameObject dollar1;
	private GameObject doll_anim;
	private GameObject panel_tut;
	private GameObject currentCash_icon;
	private GameObject tips;
	/// <summary>
	/// Set true by both collection paths and reset to false in Start.
	/// </summary>
	public static bool isTip;
	public static bool allCashDone;
	/// <summary>
	/// Guard that makes Update start the timed collection only once per instance, even though the
	/// time-out flag stays true frame after frame.
	/// </summary>
	private byte once;
	
	
	static Dictionary<string,int> eg;
	static Dictionary<string,int> eh;
	
	#region start
	/// <summary>
	/// Resets the shared flags and this instance's guard, caches the UI objects, shows the current
	/// amount and places the pickup. GameObject.Find returns only active objects, so each looked-up
	/// object must be active when Start runs.
	/// </summary>
	void Start () {
		isTip = false;
		allCashDone = false;
		once = 0;

		temp = 0;
		tips = GameObject.Find ("tips");
		currentCash_icon = GameObject.Find ("currentCash_icon");
		current_cash= GameObject.Find ("current_cash");
		current_tip= GameObject.Find ("current_Tips");
		xp_bar= GameObject.Find ("xp_bar");
		xp_current= GameObject.Find ("current_value");
		xp_max= GameObject.Find ("max_value");
		xp_level = GameObject.Find ("xp_level");
		currentCashIcon = GameObject.Find ("currentCash_icon");
		// cashIncrease later reads this label without a null check, so the label must exist by the
		// time cash is collected.
		if(current_cash != null)
		{
			current_cash.GetComponent<UILabel>().text = currentCashAmount.ToString();
		}
		// Every pickup sits at height 1.1. Pickup "4" also gets a fixed x, and pickup "1" gets a
		// different fixed x from level 35 on.
		transform.position = new Vector3 (transform.position.x, 1.1f, transform.position.z);
		if (transform.name == "4") {
			transform.position = new Vector3 (-5.490226f, 1.1f, transform.position.z);
		}
		if (levelController_beach.currentLevel >= 35)
		{
			if (transform.name == "1") 
			{
				transform.position = new Vector3 (5.8f, 1.1f, transform.position.z);
			}
		}
		panel_tut = GameObject.Find ("panel_tut");
		// During the first-play tutorial the collect-money prompt is shown here, and OnMouseDown
		// hides it again.
		if(PlayerPrefsX.GetBool("FirstTymEnter")){
			panel_tut.transform.FindChild("tut_collectMoney").gameObject.SetActive(true);
		}
	}
	#endregion start
	#region Update
	/// <summary>
	/// Checks the time-out flag every frame. The once guard stops a flag that stays true from
	/// starting the coroutine again on every later frame.
	/// </summary>
	void Update () {
		if (manager.isTimeOut && once == 0) {
			once = 1;
			StartCoroutine ("time_out_CashClick");
		}

	}
	#endregion Update

	#region time_out
	/// <summary>
	/// Collects the pickup without a tap, 1.5 seconds after the time-out. The steps match
	/// OnMouseDown except that the tutorial prompts are left alone.
	/// </summary>
	IEnumerator time_out_CashClick()
	{
		yield return new WaitForSeconds (1.5f);
		SoundController.Static.PlayCoinCollect();
		OncashClick_beach.isTip = true;
		// Chooses the particle child by side: a positive local x uses partical_1, otherwise the
		// nested partical. Clearing the parent afterwards keeps the effect alive when cashIncrease
		// deactivates this object.
		this.transform.FindChild ("partical").gameObject.SetActive (true);
		if (this.transform.localPosition.x > 0) {
			this.transform.FindChild ("partical").transform.FindChild ("partical_1").gameObject.SetActive (true);
		} else {
			this.transform.FindChild ("partical").transform.FindChild ("partical").gameObject.SetActive (true);
		}
		this.transform.FindChild("partical").gameObject.transform.parent = null;
		// Animates the cash icon while the count runs; cashIncrease turns the Animator off when it
		// finishes.
		currentCash_icon.GetComponent<Animator>().enabled = true;
		// The name links this pickup to customer_generatorBeach.customer1 to customer4 and to the
		// labels tip1 to tip4. Any other name collects nothing, though the sound, particles and
		// icon animation above have already started.
		switch (transform.gameObject.name)
		{
		case "1" : 
			// Convert.ToInt32 throws FormatException if the label text is not an integer.
			temp2= System.Convert.ToInt32(this.gameObject.GetComponent<GUIText>().text);
			currentCashAmount += temp2;
			StartCoroutine("cashIncrease");
			// Tagging the customer "empty" frees the slot. Hiding the sprite and disabling the
			// collider stop a second tap, since the object stays active while cashIncrease runs.
			customer_generatorBeach.customer1.tag = "empty";
			this.gameObject.GetComponent<SpriteRenderer>().enabled = false;
			this.gameObject.GetComponent<BoxCollider>().enabled = false;
			// A tip label appears only when this pickup's tip text parses to more than zero.
			if( (System.Convert.ToInt32 (this.transform.FindChild("tip").gameObject.GetComponent<GUIText>().text)) > 0){
				// Turning the label off and on again sends it through disable and enable, so
				// anything it starts on enable plays again even if it was already showing.
				tips.transform.FindChild("tip1").gameObject.transform.FindChild("tip").gameObject.SetActive(false);
				tips.transform.FindChild("tip1").gameObject.transform.FindChild("tip").gameObject.SetActive(true);
				// Tip 1 is centred at level 1 or below and moved left for levels 2 and 3. From
				// level 4 on it keeps its scene position.
				if (levelController_beach.currentLevel <= 1) {
					tips.transform.FindChild ("tip1").transform.localPosition = new Vector3 (0, 50, 0);
				}
				else if (levelController_beach.currentLevel < 4 && levelController_beach.currentLevel > 1) {
					tips.transform.FindChild ("tip1").transform.localPosition = new Vector3 (-65, 50, 0);
				}
				tips.transform.FindChild("tip1").gameObject.transform.FindChild("tip").gameObject.GetComponent<UILabel>().text = "Tip + "+ System.Convert.ToInt32 (this.transform.FindChild("tip").gameObject.GetComponent<GUIText>().text);

			}
			break;
		case "2" : temp2= System.Convert.ToInt32(this.gameObject.GetComponent<GUIText>().text);
			currentCashAmount += temp2;
			StartCoroutine("cashIncrease");
			customer_generatorBeach.customer2.tag = "empty";
			this.gameObject.GetComponent<SpriteRenderer>().enabled = false;
			this.gameObject.GetComponent<BoxCollider>().enabled = false;
			if( (System.Convert.ToInt32 (this.transform.FindChild("tip").gameObject.GetComponent<GUIText>().text)) > 0){
				tips.transform.FindChild("tip2").gameObject.transform.FindChild("tip").gameObject.SetActive(false);
				tips.transform.FindChild("tip2").gameObject.transform.FindChild("tip").gameObject.SetActive(true);
				// Tip 2 is moved only for levels 2 and 3.
				if (levelController_beach.currentLevel < 4 && levelController_beach.currentLevel > 1) {
					tips.transform.FindChild ("tip2").transform.localPosition = new Vector3 (65, 50, 0);
				} 
				tips.transform.FindChild("tip2").gameObject.transform.FindChild("tip").gameObject.GetComponent<UILabel>().text = "Tip + "+ System.Convert.ToInt32 (this.transform.FindChild("tip").gameObject.GetComponent<GUIText>().text);

			}
			break;
		case "3" : temp2=System.Convert.ToInt32(this.gameObject.GetComponent<GUIText>().text);
			currentCashAmount += temp2;
			StartCoroutine("cashIncrease");
			customer_generatorBeach.customer3.tag = "empty";
			this.gameObject.GetComponent<SpriteRenderer>().enabled = false;
			this.gameObject.GetComponent<BoxCollider>().enabled = false;
			if( (System.Convert.ToInt32 (this.transform.FindChild("tip").gameObject.GetComponent<GUIText>().text)) > 0){
				tips.transform.FindChild("tip3").gameObject.transform.FindChild("tip").gameObject.SetActive(false);
				tips.transform.FindChild("tip3").gameObject.transform.FindChild("tip").gameObject.SetActive(true);
				// Tip 3 is moved only for levels 4 to 34.
				if (levelController_beach.currentLevel >= 4 && levelController_beach.currentLevel < 35) {
					tips.transform.FindChild ("tip3").transform.localPosition = new Vector3 (-131, 50, 0);
				}
				tips.transform.FindChild("tip3").gameObject.transform.FindChild("tip").gameObject.GetComponent<UILabel>().text = "Tip + "+ System.Convert.ToInt32 (this.transform.FindChild("tip").gameObject.GetComponent<GUIText>().text);

			}
			break;
		case "4" : temp2= System.Convert.ToInt32(this.gameObject.GetComponent<GUIText>().text);
			currentCashAmount += temp2;
			StartCoroutine("cashIncrease");
			customer_generatorBeach.customer4.tag ="empty";
			this.gameObject.GetComponent<SpriteRenderer>().enabled = false;
			this.gameObject.GetComponent<BoxCollider>().enabled = false;
			if( (System.Convert.ToInt32 (this.transform.FindChild("tip").gameObject.GetComponent<GUIText>().text)) > 0){
				tips.transform.FindChild("tip4").gameObject.transform.FindChild("tip").gameObject.SetActive(false);
				tips.transform.FindChild("tip4").gameObject.transform.FindChild("tip").gameObject.SetActive(true);
				// Tip 4 is never moved; only its text is set.
				tips.transform.FindChild("tip4").gameObject.transform.FindChild("tip").gameObject.GetComponent<UILabel>().text = "Tip + "+ System.Convert.ToInt32 (this.transform.FindChild("tip").gameObject.GetComponent<GUIText>().text);

			}
			break;
		}
		StopCoroutine("time_out_CashClick");
	}
	#endregion time_out
	
	#region mouseDown
	/// <summary>
	/// Tap handler. Unity calls it only while the BoxCollider is enabled. It repeats the timed
	/// collection steps and then moves the tutorial on.
	/// </summary>
	void OnMouseDown () {
		SoundController.Static.PlayCoinCollect();
		OncashClick_beach.isTip = true;
		this.transform.FindChild ("partical").gameObject.SetActive (true);
		if (this.transform.localPosition.x > 0) {
			this.transform.FindChild ("partical").transform.FindChild ("partical_1").gameObject.SetActive (true);
		} else {
			this.transform.FindChild ("partical").transform.FindChild ("partical").gameObject.SetActive (true);
		}
		this.transform.FindChild("partical").gameObject.transform.parent = null;
		currentCash_icon.GetComponent<Animator>().enabled = true;
		switch (transform.gameObject.name)
		{
		case "1" : 
			temp2= System.Convert.ToInt32(this.gameObject.GetComponent<GUIText>().text);
			currentCashAmount += temp2;
			StartCoroutine("cashIncrease");
			customer_generatorBeach.customer1.tag = "empty";
			this.gameObject.GetComponent<SpriteRenderer>().enabled = false;
			this.gameObject.GetComponent<BoxCollider>().enabled = false;
			if( (System.Convert.ToInt32 (this.transform.FindChild("tip").gameObject.GetComponent<GUIText>().text)) > 0){
				tips.transform.FindChild("tip1").gameObject.transform.FindChild("tip").gameObject.SetActive(false);
				tips.transform.FindChild("tip1").gameObject.transform.FindChild("tip").gameObject.SetActive(true);
				if (levelController_beach.currentLevel <= 1) {
					tips.transform.FindChild ("tip1").transform.localPosition = new Vector3 (0, 50, 0);
				}
				else if (levelController_beach.currentLevel < 4 && levelController_beach.currentLevel > 1) {
					tips.transform.FindChild ("tip1").transform.localPosition = new Vector3 (-65, 50, 0);
				}
				tips.transform.FindChild("tip1").gameObject.transform.FindChild("tip").gameObject.GetComponent<UILabel>().text = "Tip + "+ System.Convert.ToInt32 (this.transform.FindChild("tip").gameObject.GetComponent<GUIText>().text);

			}
			break;
		case "2" : temp2= System.Convert.ToInt32(this.gameObject.GetComponent<GUIText>().text);
			currentCashAmount += temp2;
			StartCoroutine("cashIncrease");
			customer_generatorBeach.customer2.tag = "empty";
			this.gameObject.GetComponent<SpriteRenderer>().enabled = false;
			this.gameObject.GetComponent<BoxCollider>().enabled = false;
			if( (System.Convert.ToInt32 (this.transform.FindChild("tip").gameObject.GetComponent<GUIText>().text)) > 0){
				tips.transform.FindChild("tip2").gameObject.transform.FindChild("tip").gameObject.SetActive(false);
				tips.transform.FindChild("tip2").gameObject.transform.FindChild("tip").gameObject.SetActive(true);
				if (levelController_beach.currentLevel < 4 && levelController_beach.currentLevel > 1) {
					tips.transform.FindChild ("tip2").transform.localPosition = new Vector3 (65, 50, 0);
				} 
				tips.transform.FindChild("tip2").gameObject.transform.FindChild("tip").gameObject.GetComponent<UILabel>().text = "Tip + "+ System.Convert.ToInt32 (this.transform.FindChild("tip").gameObject.GetComponent<GUIText>().text);

			}
			break;
		case "3" : temp2=System.Convert.ToInt32(this.gameObject.GetComponent<GUIText>().text);
			currentCashAmount += temp2;
			StartCoroutine("cashIncrease");
			customer_generatorBeach.customer3.tag = "empty";
			this.gameObject.GetComponent<SpriteRenderer>().enabled = false;
			this.gameObject.GetComponent<BoxCollider>().enabled = false;
			if( (System.Convert.ToInt32 (this.transform.FindChild("tip").gameObject.GetComponent<GUIText>().text)) > 0){
				tips.transform.FindChild("tip3").gameObject.transform.FindChild("tip").gameObject.SetActive(false);
				tips.transform.FindChild("tip3").gameObject.transform.FindChild("tip").gameObject.SetActive(true);
				if (levelController_beach.currentLevel >= 4 && levelController_beach.currentLevel < 35) {
					tips.transform.FindChild ("tip3").transform.localPosition = new Vector3 (-131, 50, 0);
				}
				tips.transform.FindChild("tip3").gameObject.transform.FindChild("tip").gameObject.GetComponent<UILabel>().text = "Tip + "+ System.Convert.ToInt32 (this.transform.FindChild("tip").gameObject.GetComponent<GUIText>().text);

			}
			break;
		case "4" : temp2= System.Convert.ToInt32(this.gameObject.GetComponent<GUIText>().text);
			currentCashAmount += temp2;
			StartCoroutine("cashIncrease");
			customer_generatorBeach.customer4.tag ="empty";
			this.gameObject.GetComponent<SpriteRenderer>().enabled = false;
			this.gameObject.GetComponent<BoxCollider>().enabled = false;
			if( (System.Convert.ToInt32 (this.transform.FindChild("tip").gameObject.GetComponent<GUIText>().text)) > 0){
				tips.transform.FindChild("tip4").gameObject.transform.FindChild("tip").gameObject.SetActive(false);
				tips.transform.FindChild("tip4").gameObject.transform.FindChild("tip").gameObject.SetActive(true);
				tips.transform.FindChild("tip4").gameObject.transform.FindChild("tip").gameObject.GetComponent<UILabel>().text = "Tip + "+ System.Convert.ToInt32 (this.transform.FindChild("tip").gameObject.GetComponent<GUIText>().text);

			}
			break;
		}
		// In the first-play tutorial, collecting cash hides the collect prompt and moves on to the
		// coconut step.
		if(PlayerPrefsX.GetBool("FirstTymEnter")){
			panel_tut.transform.FindChild("tut_collectMoney").gameObject.SetActive(false);

			StartCoroutine("cocotut");
		}
	
	}
	#endregion mouseDown
	/// <summary>
	/// Turns on the coconuts_data collider at once. After half a second it hides the plate and fish
	/// prompts and shows the coconut prompt, looking panel_tut up again by name.
	/// </summary>
	IEnumerator cocotut(){
		GameObject coconuts_data=GameObject.Find("coconuts_data");
		coconuts_data.GetComponent<BoxCollider>().enabled=true;

		yield return new WaitForSeconds(0.5f);
		GameObject panel_tut = GameObject.Find ("panel_tut");
		panel_tut.transform.FindChild("tut_PlateTap").gameObject.SetActive(false);
		panel_tut.transform.FindChild("tut_dropFishTap").gameObject.SetActive(false);
		panel_tut.transform.FindChild("tut_cocoTap").gameObject.SetActive(true);
		StopCoroutine("cocotut");
	}

	/// <summary>
	/// Reads the number the label shows before any yield. Each pass then adds 6 to temp, writes
	/// temp to the label on the next frame and adds 1 more, while temp stays at or below the old
	/// value plus temp2. For example, with 10 shown and temp2 of 20, the label reads 17, 25 and 32,
	/// and then the exact currentCashAmount is written.
	/// </summary>
	IEnumerator cashIncrease()
	{
		int currentCash = System.Convert.ToInt32(current_cash.GetComponent<UILabel>().text);
		yield return new WaitForSeconds(0f);
		manager.totalCash = PlayerPrefs.GetInt("Total_Cash");
		temp = currentCash;
		while(temp <= currentCash+temp2)
		{
			temp += 6;
			yield return new WaitForSeconds(0f);
			current_cash.GetComponent<UILabel>().text = temp.ToString();

			// These per-step increments are replaced when Total_Cash is reloaded after the loop,
			// so the saved total goes up by exactly temp2.
			manager.totalCash++;
			temp++;
		}
		current_cash.GetComponent<UILabel>().text = currentCashAmount.ToString();
		manager.totalCash = PlayerPrefs.GetInt("Total_Cash");
		manager.totalCash += temp2;
		PlayerPrefs.SetInt("Total_Cash", manager.totalCash);
		// Pauses 0.3 seconds between the cash count and the XP update.
		yield return new WaitForSeconds(0.3f);
		// Reloads XP and level from PlayerPrefs, so the gain builds on the saved values.
		manager.xp_value = PlayerPrefs.GetFloat("xp_value");
		manager.xp_level = PlayerPrefs.GetInt("xp_level");
		// The XP gain is half the cash, by integer division: 15 cash gives 7 XP.
		manager.xp_value += temp2/2;
		// The threshold for level L is 500*(L+1). At level 0 with 250 XP, final_pos is 0.5*100-50
		// = 0 and the bar fill is 0.5.
		final_pos = (((manager.xp_value)/(500*(manager.xp_level+1)))*100)-50;
		PlayerPrefs.SetFloat("xp_value", manager.xp_value);
		xp_current.GetComponent<UILabel>().text = manager.xp_value.ToString();
		xp_max.GetComponent<UILabel>().text = (500*(manager.xp_level+1)).ToString();
		xp_bar.GetComponent<UI2DSprite>().fillAmount = manager.xp_value /(500*(manager.xp_level+1));
		// A full bar carries the excess into the next level. For example, at level 0 with 480 XP,
		// cash of 60 adds 30 to make 510, which leaves 10 XP at level 1 with a threshold of 1000.
		// Only one level is gained per collection, however large the excess.
		if(xp_bar.GetComponent<UI2DSprite>().fillAmount >=1)
		{
			manager.xp_value -= 500*(manager.xp_level+1);
			manager.xp_level+=1;
			xp_level.GetComponent<UILabel>().text = manager.xp_level.ToString();
			xp_max.GetComponent<UILabel>().text = (500*(manager.xp_level+1)).ToString();
			xp_current.GetComponent<UILabel>().text = manager.xp_value.ToString();
			PlayerPrefs.SetInt("xp_level", manager.xp_level);
			PlayerPrefs.SetFloat("xp_value", manager.xp_value);
			// The new values are saved, read back and used to refill the bar against the new
			// threshold. xp_levelReach counts each level-up.
			manager.xp_value = PlayerPrefs.GetFloat("xp_value");
			manager.xp_level = PlayerPrefs.GetInt("xp_level");
			xp_bar.GetComponent<UI2DSprite>().fillAmount = manager.xp_value /(500*(manager.xp_level+1));
			PlayerPrefs.SetInt("xp_levelReach",PlayerPrefs.GetInt("xp_levelReach")+1);
		}
		// Stops the icon animation and deactivates the pickup. Deactivation also ends this
		// object's coroutines and its Update checks.
		currentCash_icon.GetComponent<Animator>().enabled = false;
		StopCoroutine("cashIncrease");
		this.gameObject.SetActive(false);
	}
}
