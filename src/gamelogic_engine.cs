using UnityEngine;
using System.Collections;

/// <summary>
/// The game's engine object ("Engine"): the sound switch, the request to open the achievement list,
/// and the achievements as the game service reports them, one index per achievement in each array.
/// </summary>
public class gamelogic_engine : MonoBehaviour {

	public static bool isSound = true;
	public static bool load_achievement;

	public string[] achievement_str = new string[0];
	public string[] achieve_str_name = new string[0];
	public string[] achieve_des = new string[0];
	public string[] achieve_str_inc_not = new string[0];
	public string[] achieve_str_complete = new string[0];
	public string[] achieve_str_inc_state = new string[0];
	public string[] achieve_str_inc_state_total = new string[0];

	/// <summary>
	/// The activity's answer to getAllAcheievement, sent to this object as one message. Rows are
	/// separated by ';' and a row's fields by '|', seven to a row: id|name|description|incremental
	/// ("0" or "1")|complete ("0" or "1")|steps done|steps total. For example
	/// "achievement_new_customer|New Customer|Serve your first customer|0|1|0|0".
	/// Once the arrays are filled it asks for the list to open.
	/// </summary>
	void getAllAcheievement_result(string message)
	{
		string[] rows = message.Split(new char[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries);
		achievement_str = new string[rows.Length];
		achieve_str_name = new string[rows.Length];
		achieve_des = new string[rows.Length];
		achieve_str_inc_not = new string[rows.Length];
		achieve_str_complete = new string[rows.Length];
		achieve_str_inc_state = new string[rows.Length];
		achieve_str_inc_state_total = new string[rows.Length];
		for (int i = 0; i < rows.Length; i++)
		{
			string[] fields = rows[i].Split('|');
			achievement_str[i] = fields[0];
			achieve_str_name[i] = fields[1];
			achieve_des[i] = fields[2];
			achieve_str_inc_not[i] = fields[3];
			achieve_str_complete[i] = fields[4];
			achieve_str_inc_state[i] = fields[5];
			achieve_str_inc_state_total[i] = fields[6];
		}
		load_achievement = true;
	}
}
