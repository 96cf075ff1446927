/*
 * Runs one food item through cooking and lets the player move it. Timed coroutines take it from
 * cooking to ready to burnt, and the mouse handlers let the player drag it once it is ready. Start
 * picks the pan chain (meatType 1) or the tandoor chain (meatType 2). Each step waits one second,
 * and when its counter reaches a PlayerPrefs limit it swaps sprites and hands over to the burning
 * step. OnCollisionStay records the current drop target in baked and isCollide, and OnMouseUp
 * reads them to put the item in a holding slot, on a plate or in the dustbin; otherwise it sets
 * isReturnBack so Update slides the item home. Which places are taken is kept in other objects'
 * tags ("empty", "filled") and in this item's own tag ("saved1", "saved2").
 */
using UnityEngine;
using System.Collections;

public class mainItemsFunctionality : MonoBehaviour {

	/// <summary>
	/// readyImg is shown when making ends and burntImg when burning ends.
	/// </summary>
	public Sprite readyImg,burntImg;
	private Vector3 touchPos;
	private Vector3 mousePosition;
	/// <summary>
	/// initial_position is where a failed drop returns to; OnMouseUp moves it to a holding slot
	/// once the item is stored there. initial_scale undoes the pulse from scale_inOut.
	/// </summary>
	private Vector3 objPosition,initial_position,initial_scale;
	/// <summary>
	/// isCollide is true while baked holds an accepted drop target; isReturnBack asks Update to
	/// move the item home.
	/// </summary>
	private bool isCollide,isReturnBack;
	public static bool isMouseUp;
	public Sprite openDustbin,closeDustbin;


	/// <summary>
	/// Sorting order captured in Start, restored after a drag has raised it to 4.
	/// </summary>
	private int layer;
	/// <summary>
	/// canDrag turns true when making ends and false only once the item sits on a plate; isLifted
	/// pauses the burn count while the item is held.
	/// </summary>
	public bool canDrag,isBurnt,isLifted;
	/// <summary>
	/// Seconds counted in the current phase, reset to 0 between making and burning.
	/// </summary>
	private int var_;
	public int meatType; //1.plate1,2.tandoor
	private GameObject notBurningPlace1,notBurningPlace2;
	public Sprite firstImg;
	/// <summary>
	/// Last collider that OnCollisionStay accepted as a drop target; OnMouseUp reads it only while
	/// isCollide is true.
	/// </summary>
	private GameObject baked;
	void Start () {
		canDrag = false;
		isMouseUp = false;
		isCollide = false;
		isReturnBack = false;
		isBurnt = false;
		isLifted = false;
		objPosition = Vector3.zero;
		initial_position = transform.position;
		initial_scale = transform.localScale;

		layer = transform.GetComponent<SpriteRenderer> ().sortingOrder;
		var_ = 0;
		notBurningPlace1 = GameObject.Find ("mainFoodsaving/notBurningPlace1");
		notBurningPlace2 = GameObject.Find ("mainFoodsaving/notBurningPlace2");
		// With any other meatType no timer starts, so canDrag stays false and the item can never
		// be dragged.
		if (meatType == 1) {
			StartCoroutine ("start_making");
		} else if (meatType == 2) {
			StartCoroutine ("start_makingType2");
		}

		if (!gamelogic_engine.isSound) {
			GetComponent<AudioSource> ().enabled = false;
		}
	}

	/// <summary>
	/// Each run waits a second, then either counts and restarts itself by name or finishes. With
	/// panMakingTime_beach 5 the limit is 4: ticks raise var_ 0→4, and the fifth tick finds 4 &lt;
	/// 4 false, so the item is ready after 5 seconds.
	/// </summary>
	IEnumerator start_making()
	{
		yield return new WaitForSeconds (1.0f);
		if (var_ < PlayerPrefs.GetInt("panMakingTime_beach") - 1) {
			// The count pauses while loadLevels_beach.isStoreOpenInGamePlay is true, unless
			// FirstTymEnter is set.
			if (!loadLevels_beach.isStoreOpenInGamePlay || PlayerPrefsX.GetBool("FirstTymEnter")) {
				var_++;
			}
			StartCoroutine ("start_making");
		} else {
			if (transform.FindChild ("anim").gameObject != null) {
				transform.FindChild ("anim").gameObject.SetActive (false);
			}
			transform.GetComponent<SpriteRenderer> ().sprite = readyImg;
			canDrag = true;
			StopCoroutine ("start_making");
			GetComponent<AudioSource> ().enabled = false;

			// In the tutorial, turns off the colliders of fish_bowl and generatePlate1, so taps on
			// them stop, and swaps the hint from tut_PlateTap to tut_dropFishTap.
			if (PlayerPrefsX.GetBool ("FirstTymEnter")) {
				GameObject.Find("fish_bowl").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("generatePlate1").GetComponent<BoxCollider>().enabled=false;

				GameObject panel_tut = GameObject.Find ("panel_tut");
				panel_tut.transform.FindChild ("tut_PlateTap").gameObject.SetActive (false);
				panel_tut.transform.FindChild ("tut_dropFishTap").gameObject.SetActive (true);
			}

			var_ = 0;
			StartCoroutine ("start_burning");
		}
	}

	/// <summary>
	/// Uses the limit without the -1. With panBurningTime_beach 3, var_ reaches 3 on the third tick
	/// and the item turns burnt on the fourth. The count freezes while the store is open or the
	/// item is held.
	/// </summary>
	IEnumerator start_burning()
	{
		yield return new WaitForSeconds (1.0f);
		if (var_ < PlayerPrefs.GetInt("panBurningTime_beach")) {

			if (!loadLevels_beach.isStoreOpenInGamePlay && isLifted==false) {
				var_++;
			}
			StartCoroutine ("start_burning");
		} else {
			transform.GetComponent<SpriteRenderer> ().sprite = burntImg;
			canDrag = true;
			isBurnt = true;

			if (transform.FindChild ("anim").gameObject != null) {
				transform.FindChild ("anim").gameObject.SetActive (true);
			}

			// Picks the cooking station by the first digit found in the name, tested 1 to 4 in
			// that order, so a name holding both "1" and "2" maps to cookingPlace1. That station's
			// animator stops and its sprite resets to firstImg.
			if (transform.name.Contains ("1")) {
				mainFoodCooking.cookingPlace1.GetComponent<Animator> ().enabled = false;
				mainFoodCooking.cookingPlace1.GetComponent<SpriteRenderer> ().sprite = firstImg;
			} else if (transform.name.Contains ("2")) {
				mainFoodCooking.cookingPlace2.GetComponent<Animator> ().enabled = false;
				mainFoodCooking.cookingPlace2.GetComponent<SpriteRenderer> ().sprite = firstImg;
			} else if (transform.name.Contains ("3")) {
				mainFoodCooking.cookingPlace3.GetComponent<Animator> ().enabled = false;
				mainFoodCooking.cookingPlace3.GetComponent<SpriteRenderer> ().sprite = firstImg;
			} else if (transform.name.Contains ("4")) {
				mainFoodCooking.cookingPlace4.GetComponent<Animator> ().enabled = false;
				mainFoodCooking.cookingPlace4.GetComponent<SpriteRenderer> ().sprite = firstImg;
			}
			StopCoroutine ("start_burning");
		}
	}

	//tandoor
	IEnumerator start_makingType2()
	{
		// Tandoor making pauses whenever the store is open, tutorial or not. With
		// tandoorMakingTime_beach 4 the item is ready on the fourth tick.
		yield return new WaitForSeconds (1.0f);
		if (var_ < PlayerPrefs.GetInt("tandoorMakingTime_beach") - 1) {
			if (!loadLevels_beach.isStoreOpenInGamePlay) {
				var_++;
			}
			StartCoroutine ("start_makingType2");
		} else {
			if (transform.FindChild ("anim").gameObject != null) {
				transform.FindChild ("anim").gameObject.SetActive (false);
			}
			transform.GetComponent<SpriteRenderer> ().sprite = readyImg;
			canDrag = true;
			GetComponent<AudioSource> ().enabled = false;
			StopCoroutine ("start_makingType2");
			var_ = 0;
			StartCoroutine ("start_burningType2");
		}
	}

	/// <summary>
	/// Same pause rule as start_burning, but no tandoor station is reset when the item burns.
	/// </summary>
	IEnumerator start_burningType2()
	{
		yield return new WaitForSeconds (1.0f);
		if (var_ < PlayerPrefs.GetInt("tandoorBurningTime_beach")) {
			if (!loadLevels_beach.isStoreOpenInGamePlay && isLifted==false) {
				var_++;
			}
			StartCoroutine ("start_burningType2");
		} else {
			if (transform.FindChild ("anim").gameObject != null) {
				transform.FindChild ("anim").gameObject.SetActive (true);
			}
			transform.GetComponent<SpriteRenderer> ().sprite = burntImg;
			canDrag = true;
			isBurnt = true;

			StopCoroutine ("start_burningType2");
		}
	}
	// Update is called once per frame
	void Update () {
		if (isReturnBack) 
		{
			isCollide = false;
			if (transform.position != initial_position) 
			{
				// At about 60 frames per second t is near 0.33, so each frame covers about a third
				// of the remaining distance and the item never lands exactly on the spot.
				transform.position = Vector3.Lerp (transform.position, initial_position, Time.deltaTime * 20);
				// This runs every frame the item is away. After 0.3 seconds it snaps the item to
				// initial_position, so the equality test below can pass and clear isReturnBack.
				StartCoroutine ("intial_position_assign");
			}
			else if(transform.position == initial_position){
				isReturnBack = false;
			}
		}
	}


	IEnumerator intial_position_assign()
	{
		yield return new WaitForSeconds (0.3f);
		if (transform.position != initial_position) {
			transform.position = initial_position;
		}
		StopCoroutine ("intial_position_assign");
	}
	void OnMouseDown()
	{
		if (canDrag) {
			isLifted = true;
			// Starts the size pulse; OnMouseUp stops it and restores initial_scale.
			StartCoroutine ("scale_inOut");

			if (PlayerPrefsX.GetBool ("FirstTymEnter")) {
				GameObject panel_tut = GameObject.Find ("panel_tut");
				panel_tut.transform.FindChild ("tut_PlateTap").gameObject.SetActive (false);
				panel_tut.transform.FindChild ("tut_dropFishTap").gameObject.SetActive (false);
			}
		}
	}

	void OnMouseDrag() 
	{
		if (canDrag) {
			isReturnBack = false;
			isLifted = true;
			// Order 4 draws the item over its neighbours while it is dragged.
			transform.GetComponent<SpriteRenderer> ().sortingOrder = 4;
			// The z of 10 is the distance from the camera used by ScreenToWorldPoint; the 0.7
			// added to y keeps the item above the pointer.
			mousePosition = new Vector3 (Input.mousePosition.x, Input.mousePosition.y, 10.0f);
			objPosition = Camera.main.ScreenToWorldPoint (mousePosition);
			transform.position = new Vector3 (objPosition.x, objPosition.y+0.7f, objPosition.z);
		}
	}


	void OnMouseUp()
	{
		if (canDrag) {
			// Releasing lets the burn count resume unless the item is parked below.
			isLifted = false;
			StopCoroutine ("scale_inOut");
			transform.localScale = initial_scale;

			if (isCollide == false) {
				isReturnBack = true;
				transform.GetComponent<SpriteRenderer> ().sortingOrder = layer;
				transform.localScale = initial_scale;
			} else if (isCollide == true) {
				isCollide = false;
				isReturnBack = false;

				// Holding slot branch. A burnt item is ignored here and is sent back by the check
				// at the end.
				if ((baked.name == "notBurningPlace1" && baked.tag == "empty") || (baked.name == "notBurningPlace2" && baked.tag == "empty")) {
					if (isBurnt == false) {
						baked.tag = "filled";
						transform.position = baked.transform.position;
						// The slot becomes the new home, so later failed drops return here and not
						// to the station.
						initial_position = transform.position;

						transform.GetComponent<SpriteRenderer> ().sortingOrder = layer;

						// Moving from one slot to another frees the old slot.
						if (tag == "saved1") {
							notBurningPlace1.tag = "empty";
						}
						if (tag == "saved2") {
							notBurningPlace2.tag = "empty";
						}
						// Coming from a station: names with "meat" or "fishTona" free a
						// tandoorPlace, all others free a cookingPlace, with the same digit rule.
						if (tag.Contains ("saved") == false) {
							if (!transform.name.Contains ("meat") && !transform.name.Contains ("fishTona")) {
								if (transform.name.Contains ("1")) {
									mainFoodCooking.cookingPlace1.tag = "empty";
									mainFoodCooking.cookingPlace1.GetComponent<Animator> ().enabled = false;
									mainFoodCooking.cookingPlace1.GetComponent<SpriteRenderer> ().sprite = firstImg;
								} else if (transform.name.Contains ("2")) {
									mainFoodCooking.cookingPlace2.tag = "empty";
									mainFoodCooking.cookingPlace2.GetComponent<Animator> ().enabled = false;
									mainFoodCooking.cookingPlace2.GetComponent<SpriteRenderer> ().sprite = firstImg;
								} else if (transform.name.Contains ("3")) {
									mainFoodCooking.cookingPlace3.tag = "empty";
									mainFoodCooking.cookingPlace3.GetComponent<Animator> ().enabled = false;
									mainFoodCooking.cookingPlace3.GetComponent<SpriteRenderer> ().sprite = firstImg;
								} else if (transform.name.Contains ("4")) {
									mainFoodCooking.cookingPlace4.tag = "empty";
									mainFoodCooking.cookingPlace4.GetComponent<Animator> ().enabled = false;
									mainFoodCooking.cookingPlace4.GetComponent<SpriteRenderer> ().sprite = firstImg;
								}
							}
							else {
								if (transform.name.Contains ("1")) {
									mainFoodCooking.tandoorPlace1.tag = "empty";
								}
								else if (transform.name.Contains ("2")) {
									mainFoodCooking.tandoorPlace2.tag = "empty";
								}
								else if (transform.name.Contains ("3")) {
									mainFoodCooking.tandoorPlace3.tag = "empty";
								}
								else if (transform.name.Contains ("4")) {
									mainFoodCooking.tandoorPlace4.tag = "empty";
								}
							}
						}
						if (baked.name == "notBurningPlace1") {
							tag = "saved1";
						}
						if (baked.name == "notBurningPlace2") {
							tag = "saved2";
						}

						// Stopping both burning chains freezes the item. It stays unburnt while
						// parked but can still be dragged to a plate.
						StopCoroutine ("start_burning");
						StopCoroutine ("start_burningType2");

						isBurnt = false;
					}
				}


				// After the slot branch baked.tag is "filled", so a plate branch cannot also run
				// for the same drop.
				if (meatType == 1 && baked.tag == "plate1_beach") 
				{
					if (isBurnt == false) {

						// Needs the plate's mainPos child to be "empty". The item becomes a child
						// of the plate and loses its collider and canDrag, so this placement is
						// final.
						if (baked.transform.FindChild ("mainPos").gameObject.tag == "empty") {
							baked.transform.FindChild ("mainPos").gameObject.tag = "filled";
							transform.position = baked.transform.FindChild ("mainPos").gameObject.transform.position;
							transform.parent = baked.transform;

							transform.GetComponent<SpriteRenderer> ().sortingOrder = baked.transform.FindChild ("mainPos").gameObject.GetComponent<SpriteRenderer> ().sortingOrder;
							GetComponent<BoxCollider> ().enabled = false;
							canDrag = false;
							// Frees where the item came from: a cookingPlace by digit when it came
							// from a station, otherwise its holding slot.
							if (transform.tag.Contains ("saved") == false) {
								if (transform.name.Contains ("1")) {
									mainFoodCooking.cookingPlace1.tag = "empty";
									mainFoodCooking.cookingPlace1.GetComponent<Animator> ().enabled = false;
									mainFoodCooking.cookingPlace1.GetComponent<SpriteRenderer> ().sprite = firstImg;
								} else if (transform.name.Contains ("2")) {
									mainFoodCooking.cookingPlace2.tag = "empty";
									mainFoodCooking.cookingPlace2.GetComponent<Animator> ().enabled = false;
									mainFoodCooking.cookingPlace2.GetComponent<SpriteRenderer> ().sprite = firstImg;
								} else if (transform.name.Contains ("3")) {
									mainFoodCooking.cookingPlace3.tag = "empty";
									mainFoodCooking.cookingPlace3.GetComponent<Animator> ().enabled = false;
									mainFoodCooking.cookingPlace3.GetComponent<SpriteRenderer> ().sprite = firstImg;
								} else if (transform.name.Contains ("4")) {
									mainFoodCooking.cookingPlace4.tag = "empty";
									mainFoodCooking.cookingPlace4.GetComponent<Animator> ().enabled = false;
									mainFoodCooking.cookingPlace4.GetComponent<SpriteRenderer> ().sprite = firstImg;
								}
							

								// The tutorial moves on to the tut_servecustomer hint.
								if (PlayerPrefsX.GetBool ("FirstTymEnter")) {
									GameObject panel_tut = GameObject.Find ("panel_tut");
									panel_tut.transform.FindChild ("tut_PlateTap").gameObject.SetActive (false);
									panel_tut.transform.FindChild ("tut_dropFishTap").gameObject.SetActive (false);
									panel_tut.transform.FindChild ("tut_servecustomer").gameObject.SetActive (true);
								}
							} else {
								if (tag == "saved1") {
									notBurningPlace1.tag = "empty";
								}
								if (tag == "saved2") {
									notBurningPlace2.tag = "empty";
								}
							}
							StopCoroutine ("start_burning");
							isBurnt = false;
						}
					}
				}
				else if (meatType == 2 && baked.tag == "plate2_beach") 
				{
					if (isBurnt == false) {

						// Tandoor version: the source freed is a tandoorPlace, and
						// start_burningType2 is stopped.
						if (baked.transform.FindChild ("mainPos").gameObject.tag == "empty") {
							baked.transform.FindChild ("mainPos").gameObject.tag = "filled";
							transform.position = baked.transform.FindChild ("mainPos").gameObject.transform.position;
							transform.parent = baked.transform;
							transform.GetComponent<SpriteRenderer> ().sortingOrder = baked.transform.FindChild ("mainPos").gameObject.GetComponent<SpriteRenderer> ().sortingOrder;
							GetComponent<BoxCollider> ().enabled = false;
							canDrag = false;
							if (transform.tag.Contains ("saved") == false) {
								if (transform.name.Contains ("1")) {
									mainFoodCooking.tandoorPlace1.tag = "empty";
								} else if (transform.name.Contains ("2")) {
									mainFoodCooking.tandoorPlace2.tag = "empty";
								} else if (transform.name.Contains ("3")) {
									mainFoodCooking.tandoorPlace3.tag = "empty";
								} else if (transform.name.Contains ("4")) {
									mainFoodCooking.tandoorPlace4.tag = "empty";
								}
							} else {
								if (tag == "saved1") {
									notBurningPlace1.tag = "empty";
								}
								if (tag == "saved2") {
									notBurningPlace2.tag = "empty";
								}
							}
							StopCoroutine ("start_burningType2");
							isBurnt = false;
						}
					}
				
				}
				else if (baked.tag == "dustBin" && (PlayerPrefsX.GetBool("FirstTymEnter")==false)) {
					// During FirstTymEnter the bin takes nothing. Otherwise it frees whichever
					// place held the item, using the same rules as the slot branch.
					if (tag == "saved1") {
						notBurningPlace1.tag = "empty";
					}
					if (tag == "saved2") {
						notBurningPlace2.tag = "empty";
					}

					if (tag.Contains ("saved") == false) {
						if (!transform.name.Contains ("meat") && !transform.name.Contains ("fishTona")) {
							if (transform.name.Contains ("1")) {
								mainFoodCooking.cookingPlace1.tag = "empty";
								mainFoodCooking.cookingPlace1.GetComponent<Animator> ().enabled = false;
								mainFoodCooking.cookingPlace1.GetComponent<SpriteRenderer> ().sprite = firstImg;
							} else if (transform.name.Contains ("2")) {
								mainFoodCooking.cookingPlace2.tag = "empty";
								mainFoodCooking.cookingPlace2.GetComponent<Animator> ().enabled = false;
								mainFoodCooking.cookingPlace2.GetComponent<SpriteRenderer> ().sprite = firstImg;
							} else if (transform.name.Contains ("3")) {
								mainFoodCooking.cookingPlace3.tag = "empty";
								mainFoodCooking.cookingPlace3.GetComponent<Animator> ().enabled = false;
								mainFoodCooking.cookingPlace3.GetComponent<SpriteRenderer> ().sprite = firstImg;
							} else if (transform.name.Contains ("4")) {
								mainFoodCooking.cookingPlace4.tag = "empty";
								mainFoodCooking.cookingPlace4.GetComponent<Animator> ().enabled = false;
								mainFoodCooking.cookingPlace4.GetComponent<SpriteRenderer> ().sprite = firstImg;
							}
						}
						else {
							if (transform.name.Contains ("1")) {
								mainFoodCooking.tandoorPlace1.tag = "empty";
							} else if (transform.name.Contains ("2")) {
								mainFoodCooking.tandoorPlace2.tag = "empty";
							} else if (transform.name.Contains ("3")) {
								mainFoodCooking.tandoorPlace3.tag = "empty";
							} else if (transform.name.Contains ("4")) {
								mainFoodCooking.tandoorPlace4.tag = "empty";
							}
						}
					}
				// Closes the lid, sets the charge text under dustbinCharges to "10" and raises
				// manager.isDustbinAnim before the item is deactivated and destroyed.
				baked.gameObject.GetComponent<SpriteRenderer> ().sprite = closeDustbin;
					GameObject charge = baked.gameObject.transform.FindChild ("dustbinCharges").gameObject.transform.FindChild("charge").gameObject;
					charge.GetComponent<GUIText> ().text = "10";
				manager.isDustbinAnim =true;
					gameObject.SetActive (false);
					Destroy (gameObject, 0.0f);
				}

				// Burnt food is accepted only by the bin; any other drop target sends it back. The
				// bin takes nothing during the first-time tutorial, so it sends the item back too.
				if ((isBurnt == true && baked.tag != "dustBin") || (baked.tag == "dustBin" && PlayerPrefsX.GetBool("FirstTymEnter"))) {
					isCollide = false;
					isReturnBack = true;
					transform.GetComponent<SpriteRenderer> ().sortingOrder = layer;
					transform.localScale = initial_scale;
				}
			}

		}
	}




	/// <summary>
	/// Runs on every frame of contact. Later checks overwrite baked, so if the item touches both a
	/// plate and the dustbin, the dustbin wins.
	/// </summary>
	void OnCollisionStay(Collision coll)
	{
		if (meatType == 1 && coll.gameObject.tag == "plate1_beach" && isBurnt == false) {
			if (coll.transform.FindChild ("mainPos").gameObject.tag == "empty") {
				isCollide = true;
				baked = coll.gameObject;
			}
		}
		if (meatType == 2 && coll.gameObject.tag == "plate2_beach" && isBurnt == false) {
			if (coll.transform.FindChild ("mainPos").gameObject.tag == "empty") {
				isCollide = true;
				baked = coll.gameObject;
			}
		}
		// heatingPanCount_beach unlocks the holding slots: 1 opens slot 1 only, 2 or more open
		// both.
		if ((coll.gameObject.name == "notBurningPlace1" && coll.gameObject.tag == "empty" && PlayerPrefs.GetInt("heatingPanCount_beach") >= 1) || (coll.gameObject.name == "notBurningPlace2" && coll.gameObject.tag == "empty" && PlayerPrefs.GetInt("heatingPanCount_beach") >= 2)) {
			if (isBurnt == false) {
				isCollide = true;
				baked = coll.gameObject;
			}
		}

		// The bin accepts items whether burnt or not and shows the open sprite while touched.
		if (coll.gameObject.tag == "dustBin") {
			coll.gameObject.GetComponent<SpriteRenderer> ().sprite = openDustbin;

			baked = coll.gameObject;
			isCollide = true;
		}
	}

	void OnCollisionExit(Collision collExit)
	{
		// Leaving any collider clears isCollide even if another target is still touched; the next
		// OnCollisionStay sets it again.
		isCollide = false;
		if (collExit.gameObject.tag == "dustBin") {
			collExit.gameObject.GetComponent<SpriteRenderer> ().sprite = closeDustbin;
		}
	}


	/// <summary>
	/// Switches scale between 1.22 and 1.28 every half second and restarts itself until OnMouseUp
	/// stops it.
	/// </summary>
	IEnumerator scale_inOut()
	{
		yield return new WaitForSeconds (0.5f);
		transform.localScale = new Vector3 (1.22f, 1.22f, 1.22f);
		yield return new WaitForSeconds (0.5f);
		transform.localScale = new Vector3 (1.28f, 1.28f, 1.28f);
		StartCoroutine ("scale_inOut");
	}
}
