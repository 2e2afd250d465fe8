/*
 * Stand-in for the NGUI widgets, which cannot be had here: labels, sprites, textures, the grid
 * that lays its active children out in one column, panels, the scroll view, sliders that run
 * onChange, the spring that moves a panel over frames and the click path. Called members only.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class UILabel : MonoBehaviour
{
    public string text = "";
}

public class UISprite : MonoBehaviour
{
    public string spriteName = "";

    /// <summary>
    /// The size would come from the sprite's atlas; the stand-in draws nothing, so there is none.
    /// </summary>
    public void MakePixelPerfect()
    {
    }
}

public class UITexture : MonoBehaviour
{
    public Texture mainTexture;
}

public class UIGrid : MonoBehaviour
{
    public float cellHeight = 200f;

    public void Reposition()
    {
        int row = 0;
        foreach (Transform child in transform)
        {
            if (child.gameObject.activeSelf)
            {
                child.localPosition = new Vector3(0, -cellHeight * row++, 0);
            }
        }
    }
}

public class UIPanel : MonoBehaviour
{
    public int sortingOrder;

    public GameObject cachedGameObject
    {
        get { return gameObject; }
    }
}

public class UIScrollView : MonoBehaviour
{
    private Vector3? mStartPosition;

    public UIPanel panel
    {
        get { return GetComponent<UIPanel>(); }
    }

    /// <summary>
    /// Moves the view back to where it stood when it was first reset.
    /// </summary>
    public void ResetPosition()
    {
        if (mStartPosition == null)
        {
            mStartPosition = transform.localPosition;
        }
        transform.localPosition = mStartPosition.Value;
    }
}

public class UISlider : MonoBehaviour
{
    public List<EventDelegate> onChange = new List<EventDelegate>();
    private float mValue = 1f;

    public float value
    {
        get { return mValue; }
        set
        {
            float clamped = Math.Clamp(value, 0f, 1f);
            if (clamped == mValue)
            {
                return;
            }
            mValue = clamped;
            foreach (EventDelegate callback in onChange.ToArray())
            {
                callback.Execute();
            }
        }
    }
}

public class EventDelegate
{
    public delegate void Callback();

    private readonly Callback mCallback;

    public EventDelegate(Callback callback)
    {
        mCallback = callback;
    }

    public void Execute()
    {
        mCallback();
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        EventDelegate added = new EventDelegate(callback);
        list.Add(added);
        return added;
    }
}

/// <summary>
/// Moves its object's local position toward the target each frame, the more of the way the
/// higher the strength, and stops on the target.
/// </summary>
public class SpringPanel : MonoBehaviour
{
    public Vector3 target;
    public float strength;

    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel spring = go.GetComponent<SpringPanel>();
        if (spring == null)
        {
            spring = go.AddComponent<SpringPanel>();
        }
        spring.target = pos;
        spring.strength = strength;
        return spring;
    }

    void Update()
    {
        Vector3 pos = transform.localPosition;
        pos = pos + (target - pos) * (1f - (float)Math.Exp(-strength * Time.deltaTime));
        transform.localPosition = (target - pos).magnitude < 0.01f ? target : pos;
    }
}

/// <summary>
/// The click path: a click on a node with a collider reaches OnClick, which calls onClick.
/// </summary>
public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);

    public VoidDelegate onClick;

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null)
        {
            listener = go.AddComponent<UIEventListener>();
        }
        return listener;
    }

    public void OnClick()
    {
        if (onClick != null)
        {
            onClick(gameObject);
        }
    }
}
