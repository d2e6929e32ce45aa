// Stand-in for NGUI: only what _OnTooltip, its example and tests call; it keeps state, with no rendering or animation.
using UnityEngine;

public class UITweener : MonoBehaviour
{
    public float tweenFactor;
    public void Reset() => tweenFactor = 0;
}

public class TweenScale : UITweener { }
public class TweenColor : UITweener { }
public class TweenPosition : UITweener { }
public class UIButtonScale : MonoBehaviour { }

public class UISprite : MonoBehaviour
{
    public string spriteName;
    public Color color = Color.white;
}

public static class UITooltip
{
    public static string text;
    public static void ShowText(string tooltipText) => text = tooltipText;
}
