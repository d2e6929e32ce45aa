// The engine's part: builds _OnTooltip's scene, starts it, sends it each message named as an argument and prints what changed.
using System;
using System.Linq;
using UnityEngine;

var scene = new HelpScene();
// Start goes first, so the panel opens before any argument's message.
foreach (var word in args.Prepend("Start"))
{
    scene.Send(word);
    // Colours other than exact red or green print as white; a picture never set prints as none.
    Console.WriteLine($"=> {word}: panel {(scene.helpshow.activeSelf ? "open" : "closed")}, slide {(scene.helpshow.GetComponent<TweenPosition>().enabled ? "started" : "not started")}, picture {scene.helppic.GetComponent<UISprite>().spriteName ?? "none"}, pages {string.Join(" ", scene.pages.Select(page => page.GetComponent<UISprite>().color is var color && color == Color.red ? "red" : color == Color.green ? "green" : "white"))}, tooltip \"{UITooltip.text}\"");
}

public class HelpScene
{
    public GameObject helpshow = new GameObject("helpshow", typeof(TweenScale), typeof(TweenPosition));
    public GameObject helppic = new GameObject("helppic", typeof(UISprite));
    public GameObject titlefont = new GameObject("titlefont");
    public GameObject titletrans = new GameObject("titletrans", typeof(UIButtonScale), typeof(TweenColor));
    /// <summary>
    /// Index 0 holds page 1.
    /// </summary>
    public GameObject[] pages = Enumerable.Range(1, 5).Select(page => new GameObject("NextTechbtn", typeof(UISprite), typeof(TweenScale), typeof(TweenColor))).ToArray();
    GameObject ui = new GameObject("UI Root", typeof(_OnTooltip));

    public HelpScene()
    {
        // The chained assignment sets all three false: the panel starts closed, neither tween
        // running.
        helpshow.activeSelf = helpshow.GetComponent<TweenScale>().enabled = helpshow.GetComponent<TweenPosition>().enabled = false;
        // Under the panel, picture and pages are reached by searches of its children, and skipped
        // while it is inactive.
        foreach (var child in pages.Prepend(helppic)) child.transform.SetParent(helpshow.transform);
        var script = ui.GetComponent<_OnTooltip>();
        script.helpshow = helpshow;
        script.helppic = helppic;
        script.titlefont = titlefont;
        script.titletrans = titletrans;
    }

    // ShowHelpInfoN comes from page button N, OnTooltip:NAME from a HUD object named NAME.
    public void Send(string word)
    {
        var message = word.Split(':');
        // "ShowHelpInfo3" sends pages['3' - '1'], that is pages[2]; any other word sends a new
        // object named after its last colon-separated part, so "OnTooltip:ButtonFF" names it
        // ButtonFF.
        ui.SendMessage(message[0], word.StartsWith("ShowHelpInfo") ? pages[word[^1] - '1'] : new GameObject(message[^1]));
    }
}
