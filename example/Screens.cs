// The game's screens as the start builds them on the stand-in engine. Engine scenes are not
// written: each screen holds the objects that carry the game's scripts and the lists that the
// scripts walk; whatever a script only finds by name, the stand-in scene makes when asked.
using System;
using System.Reflection;
using UnityEngine;

public static class Screens
{
	public static readonly string[] names = { "home", "store_beach", "kitchen" };

	static readonly string[] foodPanels = { "upgrade_fish", "Buy_crap", "Buy_Prown", "Buy_chicken", "Buy_fishTona", "Buy_egg", "Buy_sandwich", "Buy_fruits", "Buy_Mayonnaise", "Buy_tomatoSas", "Buy_MustardSas", "Buy_whitemintSas", "Buy_greenSas", "Buy_coconuts" };
	static readonly string[] machinePanels = { "upgrade_juice", "upgrade_pans", "upgrade_tandoor", "Buy_plate1", "Buy_plate2", "upgrade_saver" };
	// The list entry that each lock of store_beach.levelNo_locked_beach (5, 7, 9, 12, 14, 16, 19,
	// 22, 24, 26, 30, 34) sits on.
	static readonly string[] lockedItems = { "Buy_egg", "Buy_Mayonnaise", "Buy_greenSas", "Buy_crap", "Buy_tomatoSas", "Buy_MustardSas", "upgrade_juice", "Buy_fishTona", "Buy_sandwich", "Buy_Prown", "Buy_whitemintSas", "Buy_fruits" };

	/// <summary>Loads the screen: the scene is dropped and the screen's objects are made.</summary>
	public static void Load(string screen)
	{
		EngineLoop.LoadScene(screen);
		switch (screen)
		{
		case "home":
			Add<gamelogic_engine>(new GameObject("Engine"));
			Add<home>(new GameObject("home"));
			Sound();
			Add<StoreManagerScript>(new GameObject("StoreManagerScript"));
			Add<GoogleIABEventListener>(new GameObject("GoogleIABEventListener"));
			Add<Achievements>(new GameObject("Achievements"));
			Add<ManagerHire_newIsland>(new GameObject("ManagerHire_newIsland")).sry_panel.SetActive(false);
			Add<daily_bonus_new>(new GameObject("daily_bonus_new"));
			break;
		case "store_beach":
			Store();
			break;
		case "kitchen":
			Kitchen();
			break;
		default:
			throw new ArgumentException("no screen named " + screen);
		}
	}

	static void Store()
	{
		GameObject panel = new GameObject("Panel_store");
		Add<store_language_beach>(panel);
		store_beach store = Add<store_beach>(panel);
		Sound();
		Add<StoreManagerScript>(new GameObject("StoreManagerScript"));
		Add<GoogleIABEventListener>(new GameObject("GoogleIABEventListener"));
		Grid("Window_Panel_Food", foodPanels, "");
		Grid("Window_FoodList", foodPanels, "_list");
		Grid("Window_Panel_Machine", machinePanels, "");
		Grid("Window_MachineList", machinePanels, "_list");
		store.item_locks_beach = new GameObject[12];
		for (int i = 0; i < 12; i++)
		{
			store.item_locks_beach[i] = Child(GameObject.Find(lockedItems[i] + "_list"), "locked_" + store_beach.levelNo_locked_beach[i]);
		}
		Child(GameObject.Find("upgrade_juice"), "locked_32").SetActive(false);
		Child(GameObject.Find("upgrade_juice"), "locked_37").SetActive(false);
	}

	static void Grid(string window, string[] items, string suffix)
	{
		GameObject grid = new GameObject(window).transform.Find("Scroll View/UIGrid").gameObject;
		foreach (string item in items)
		{
			Child(grid, item + suffix);
		}
	}

	static void Kitchen()
	{
		for (int seat = 1; seat <= 4; seat++)
		{
			GameObject cash = new GameObject(seat.ToString());
			Add<OncashClick_beach>(cash);
			cash.AddComponent<SpriteRenderer>();
			cash.AddComponent<BoxCollider>();
			cash.AddComponent<GUIText>().text = "0";
			Child(cash, "tip").AddComponent<GUIText>().text = "0";
			new GameObject("customer" + seat).tag = "filled";
			new GameObject("cookingPlace" + seat).tag = seat == 1 ? "filled" : "empty";
			new GameObject("tandoorPlace" + seat).tag = seat == 1 ? "filled" : "empty";
		}
		Dish("fish1", 1);
		Dish("meat1", 2);
		Plate("plate1", "plate1_beach");
		Plate("plate2", "plate2_beach");
		GameObject saving = new GameObject("mainFoodsaving");
		Child(saving, "notBurningPlace1").tag = "empty";
		Child(saving, "notBurningPlace2").tag = "empty";
		GameObject dustbin = new GameObject("dustbin");
		dustbin.tag = "dustBin";
		dustbin.AddComponent<SpriteRenderer>();
		dustbin.transform.Find("dustbinCharges/charge").gameObject.AddComponent<GUIText>();
		Add<mainFoodCooking>(new GameObject("mainFoodCooking"));
		Add<customer_generatorBeach>(new GameObject("customer_generatorBeach"));
		Sound();
	}

	static void Dish(string name, int meatType)
	{
		GameObject dish = new GameObject(name);
		dish.AddComponent<SpriteRenderer>();
		dish.AddComponent<AudioSource>();
		dish.AddComponent<BoxCollider>();
		Add<mainItemsFunctionality>(dish).meatType = meatType;
	}

	static void Plate(string name, string tag)
	{
		GameObject plate = new GameObject(name);
		plate.tag = tag;
		Child(plate, "mainPos").tag = "empty";
	}

	static void Sound()
	{
		GameObject sound = new GameObject("SoundController1");
		sound.AddComponent<AudioSource>();
		Add<SoundController>(sound);
	}

	static GameObject Child(GameObject parent, string name)
	{
		GameObject child = new GameObject(name);
		child.transform.parent = parent.transform;
		return child;
	}

	/// <summary>
	/// Adds the script and, as the scene would wire them in the Inspector, a placeholder for each of
	/// its public fields that holds a GameObject, a component, a sprite or a sound: a component sits
	/// on a child named after the field.
	/// </summary>
	static T Add<T>(GameObject go) where T : MonoBehaviour, new()
	{
		T script = go.AddComponent<T>();
		foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
		{
			Type type = field.FieldType;
			if (field.GetValue(script) != null || !typeof(UnityEngine.Object).IsAssignableFrom(type))
			{
				continue;
			}
			if (type == typeof(GameObject))
			{
				field.SetValue(script, Child(go, field.Name));
			}
			else if (typeof(Component).IsAssignableFrom(type))
			{
				MethodInfo addComponent = typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type);
				field.SetValue(script, addComponent.Invoke(Child(go, field.Name), null));
			}
			else
			{
				UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(type);
				asset.name = field.Name;
				field.SetValue(script, asset);
			}
		}
		return script;
	}
}
