// A small replacement for the NGUI widgets that the scripts use, written from their calls: the
// widgets keep their text, sprite, fill and offsets; nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text = "";
}

public class UI2DSprite : MonoBehaviour
{
	public Sprite sprite2D;
	public float fillAmount = 1f;
	public int width;
	public int height;
}

public class UIPanel : MonoBehaviour
{
	public Vector2 clipOffset;
}

/// <summary>A button that sends functionName to target when tapped.</summary>
public class UIButtonMessage : MonoBehaviour
{
	public GameObject target;
	public string functionName;
}

/// <summary>Keeps a scrolled list's rows in order, itemSize apart along x.</summary>
public class UIWrapContent : MonoBehaviour
{
	public int itemSize = 80;
	public int maxIndex;
	public List<Transform> mChildren = new List<Transform>();

	/// <summary>Collects the rows again, in order of their position.</summary>
	public void SortBasedOnScrollMovement()
	{
		mChildren.Clear();
		foreach (Transform child in transform)
		{
			mChildren.Add(child);
		}
		mChildren.Sort((a, b) => a.localPosition.x.CompareTo(b.localPosition.x));
	}

	/// <summary>Lays the collected rows out again from the first position.</summary>
	public void ResetChildPositions()
	{
		for (int i = 0; i < mChildren.Count; i++)
		{
			mChildren[i].localPosition = new Vector3(i * itemSize, 0f, 0f);
		}
	}
}

/// <summary>Fades a widget in; with nothing drawn, playing it backwards sets the alpha back to 0.</summary>
public class TweenAlpha : MonoBehaviour
{
	public float value = 1f;

	public void PlayReverse()
	{
		value = 0f;
	}
}
