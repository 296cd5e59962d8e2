// The start: builds the scene, sends Start, then runs a frame a line of input.
using System;
using UnityEngine;
using UnityEngine.UI;

Timer timer = new GameObject { tag = "Timer" }.AddComponent<Timer>();
FreeCash freeCash = new GameObject().AddComponent<FreeCash>();
freeCash.RemainigTime = new Text();
GameObject cash = freeCash.cashButton = new GameObject();
Button button = cash.AddComponent<Button>();
Image image = cash.AddComponent<Image>();
GameObject panel = freeCash.WatchnowBtnPanel = new GameObject();
// The panel starts hidden, so "watch" and "close" are ignored until it is activated.
panel.SetActive(false);
freeCash.SendMessage("Start");
string line;
while ((line = Console.ReadLine()) != null)
{
    // A line that is not a number makes TryParse set deltaTime to 0, so commands like "cash"
    // advance no time, while "1.5" advances the frame by 1.5 seconds.
    float.TryParse(line, out Time.deltaTime);
    if (line == "cash" && button.enabled)
    {
        freeCash.buttonprees();
    }
    else if (line == "watch" && panel.activeSelf)
    {
        freeCash.WatchNowButtonPressed();
    }
    else if (line == "close" && panel.activeSelf)
    {
        freeCash.CloseBtnPressed();
    }
    timer.SendMessage("Update");
    freeCash.SendMessage("Update");
    // Prints the remaining text in brackets, on or off for the button, the image alpha, then "
    // panel" while the panel is active.
    Console.WriteLine($"[{freeCash.RemainigTime.text}] {(button.enabled ? "on" : "off")} {image.color.a}{(panel.activeSelf ? " panel" : "")}");
}
