/*
 * Runs a help panel and the tooltip texts of an NGUI game screen. Start makes the helpshow panel
 * visible. Each ShowHelpInfo method puts its own picture into helppic, restarts the panel's scale
 * tween, then calls setBtnColor to mark the chosen button. OnTooltip picks a tooltip text by
 * control name, and HideHelpInfo starts the panel's position tween. All four GameObject fields
 * must be assigned before any method runs, since none of them is checked for null.
 */
using UnityEngine;

public class _OnTooltip : MonoBehaviour {

    public GameObject helpshow;
    public GameObject helppic;
    public GameObject titlefont;
    public GameObject titletrans;

    private void Start()
    {
        Debug.Log("首次运行游戏！加载帮助信息...");
        helpshow.SetActive(true);
    }
    private void ShowHelpInfo1(GameObject go)
    {
        Debug.Log("game help 1");
        // Enabling the tween and then calling Reset restarts the scale animation from its start,
        // so the panel animates again on every page change.
        helpshow.GetComponent<TweenScale>().enabled=true;
        helppic.GetComponent<UISprite>().spriteName = "help1";
        helpshow.GetComponent<TweenScale>().Reset();
        // Only the first page stops the pressed button's own scale and color tweens before it is
        // recolored.
        go.GetComponent<TweenScale>().enabled = false;
        go.GetComponent<TweenColor>().enabled = false;
        setBtnColor(go);
    }
    private void ShowHelpInfo2(GameObject go)
    {
        Debug.Log("game help 2");
        helpshow.GetComponent<TweenScale>().enabled = true;
        helppic.GetComponent<UISprite>().spriteName = "help2";
        helpshow.GetComponent<TweenScale>().Reset();
        setBtnColor(go);
    }
    private void ShowHelpInfo3(GameObject go)
    {
        Debug.Log("game help 3");
        helpshow.GetComponent<TweenScale>().enabled = true;
        helppic.GetComponent<UISprite>().spriteName = "help3";
        helpshow.GetComponent<TweenScale>().Reset();
        setBtnColor(go);
    }
    private void ShowHelpInfo4(GameObject go)
    {
        Debug.Log("game help 4");
        helpshow.GetComponent<TweenScale>().enabled = true;
        helppic.GetComponent<UISprite>().spriteName = "help4";
        helpshow.GetComponent<TweenScale>().Reset();
        setBtnColor(go);
    }
    private void ShowHelpInfo5(GameObject go)
    {
        Debug.Log("game help 5");
        helpshow.GetComponent<TweenScale>().enabled = true;
        helppic.GetComponent<UISprite>().spriteName = "help5";
        helpshow.GetComponent<TweenScale>().Reset();
        setBtnColor(go);
    }
    private void setBtnColor(GameObject go)
    {
        titlefont.SetActive(false);
        titletrans.GetComponent<UIButtonScale>().enabled = false;
        titletrans.GetComponent<TweenColor>().enabled = false;
        // With its scale effect and color tween disabled, the title is held at a fixed 100 by 53
        // by 1 size.
        titletrans.GetComponent<Transform>().localScale = new Vector3(100,53,1);
			
        foreach (UISprite sprite in helpshow.GetComponentsInChildren<UISprite>()) {
            Debug.Log(sprite.name);
            if (sprite.name  == "NextTechbtn") {
                sprite.color = Color.green;
            }
        }
        go.GetComponent<UISprite>().color = Color.red;
    }
    //设置提示框提示信息
    private void OnTooltip (GameObject go) {
        Debug.Log(go.name);
        // Names must match exactly. Any other name shows no new text, so the previous tooltip
        // stays.
        if (go.name == "ButtonSpawn"){
            UITooltip.ShowText("开始当前关卡游戏");
        }else if (go.name == "ButtonPause"){
            UITooltip.ShowText("暂停当前关卡游戏");
        }else if (go.name == "ButtonFF"){
            UITooltip.ShowText("设置游戏运行速度");
        }
        else if (go.name == "Button"){
            UITooltip.ShowText("开启游戏百宝箱");
        }
        else if (go.name == "ButtonCamera"){
            UITooltip.ShowText("进行多种游戏视角切换");
        }
        else if (go.name == "ScoreIcon"){
            UITooltip.ShowText("当前游戏得分");
        }
        else if (go.name == "IAPIcon"){
            UITooltip.ShowText("进入游戏商城");
        }
        else if (go.name == "BloodIcon"){
            UITooltip.ShowText("蘑菇城堡的生命值");
        }
        else if (go.name == "Icon"){
            UITooltip.ShowText("当前金币和钻石数量");
        }
    }
    private void HideTooltip()
    {
        // Passing null to UITooltip.ShowText empties the tooltip text.
        UITooltip.ShowText(null);
    }
    //隐藏帮助窗口
    private void HideHelpInfo()
    {
        // The tween is enabled without Reset, so it plays on from its current state.
        helpshow.GetComponent<TweenPosition>().enabled = true;
    }	
}
