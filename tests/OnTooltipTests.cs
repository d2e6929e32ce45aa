/*
 * Tests drive HelpScene through Send as the example does and check the panel, picture, page
 * colours, title and tooltip. xUnit builds a new instance for each test, so every test gets a
 * fresh scene, while UITooltip.text stays shared.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class OnTooltipTests
{
    HelpScene scene = new HelpScene();

    [Fact]
    public void StartOpensTheHelpPanel()
    {
        Assert.False(scene.helpshow.activeSelf);
        scene.Send("Start");
        Assert.True(scene.helpshow.activeSelf);
    }

    [Theory, InlineData(1), InlineData(2), InlineData(3), InlineData(4), InlineData(5)]
    public void ShowHelpInfoShowsThePageAndMarksItsButton(int page)
    {
        var zoom = scene.helpshow.GetComponent<TweenScale>();
        var title = scene.titletrans;
        var clicked = scene.pages[page - 1];
        // Set to 1 so the later check for 0 proves the zoom was reset.
        zoom.tweenFactor = 1;
        // Disables the next page, wrapping page 5 to index 0; for page 2, indices 1, 2 and 3 must
        // end red, white and green.
        scene.pages[page % 5].SetActive(false);
        scene.Send("Start");
        scene.Send("ShowHelpInfo" + page);
        Assert.Equal("help" + page, scene.helppic.GetComponent<UISprite>().spriteName);
        Assert.True(zoom.enabled && zoom.tweenFactor == 0);
        Assert.Equal(new[] { Color.red, Color.white, Color.green }, new[] { page - 1, page % 5, (page + 1) % 5 }.Select(i => scene.pages[i].GetComponent<UISprite>().color));
        Assert.False(scene.titlefont.activeSelf || title.GetComponent<UIButtonScale>().enabled || title.GetComponent<TweenColor>().enabled);
        Assert.Equal(new Vector3(100, 53, 1), title.transform.localScale);
        // Page 1's button ends with both tweens disabled; the others keep the default enabled.
        Assert.Equal(page != 1, clicked.GetComponent<TweenScale>().enabled);
        Assert.Equal(page != 1, clicked.GetComponent<TweenColor>().enabled);
    }

    [Fact]
    public void OnTooltipShowsKnownButtonsTextsAndHideTooltipClearsIt()
    {
        scene.Send("OnTooltip:ButtonFF");
        Assert.Equal("设置游戏运行速度", UITooltip.text);
        // An unknown name leaves the previous text.
        scene.Send("OnTooltip:Unknown");
        Assert.Equal("设置游戏运行速度", UITooltip.text);
        scene.Send("HideTooltip");
        Assert.Null(UITooltip.text);
    }

    [Fact]
    public void HideHelpInfoStartsTheSlideAndLeavesThePanelActive()
    {
        scene.Send("Start");
        scene.Send("HideHelpInfo");
        Assert.True(scene.helpshow.GetComponent<TweenPosition>().enabled && scene.helpshow.activeSelf);
    }
}
