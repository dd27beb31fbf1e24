/*
 * Checks RandomText only through the string it writes. Each test builds a component with a
 * placeholder string. It then either sets the key flag and invokes the private Update, as a frame
 * would, or calls updateText directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using TMPro;
using UnityEngine;
using Xunit;

public class RandomTextTests
{
    static RandomText Component(){
        // "before" marks that no card has been drawn yet, so a frame without a key press must
        // leave it unchanged.
        return new RandomText { text = new TextMeshProUGUI { text = "before" } };
    }

    // Calls the private Update by name, as the engine does once per frame.
    static void Frame(RandomText component, bool keyDown){
        // Update reads this static flag, so it must be set before the call. Being static, it also
        // keeps its value into later tests.
        Input.anyKeyDown = keyDown;
        typeof(RandomText).GetMethod("Update", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(component, null);
    }

    [Fact]
    public void AFrameDrawsACardOnlyWhenAKeyGoesDown(){
        RandomText component = Component();
        Frame(component, false);
        Assert.Equal("before", component.text.text);
        Frame(component, true);
        // The deck is not assigned in this test, so the drawn card is checked against whatever the
        // component holds by default.
        Assert.Contains(component.text.text, component.cards);
    }

    [Fact]
    public void UpdateTextDrawsFromTheAssignedDeckWeightedByCopies(){
        RandomText component = Component();
        component.cards = new List<string> { "A", "A", "A", "B" };
        var shown = new List<string>();
        // With A at three of four copies, 400 draws should give about 300 A to 100 B, so both
        // asserts below hold with a wide margin.
        for (int i = 0; i < 400; i++){
            component.updateText();
            shown.Add(component.text.text);
        }
        Assert.All(shown, card => Assert.Contains(card, new[] { "A", "B" }));
        int a = shown.Count(card => card == "A");
        int b = shown.Count(card => card == "B");
        Assert.True(b > 0, "the last index was never drawn");
        Assert.True(a > b, $"three copies of A were drawn {a} times, one of B {b} times");
    }

    [Fact]
    public void AnEmptyDeckThrows(){
        RandomText component = Component();
        component.cards = new List<string>();
        // An empty deck must throw instead of leaving the previous text in place.
        Assert.Throws<ArgumentOutOfRangeException>(() => component.updateText());
    }
}
