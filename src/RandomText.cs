/*
 * Shows a randomly drawn card text in a TextMeshPro UI label each time a key or mouse button goes
 * down. Unity calls Update every frame, and on the frame of a press it calls updateText.
 * updateText picks an index uniformly from the cards list and writes that entry to the label.
 * Cards are never removed, so every draw uses the same deck, and repeated entries make those texts
 * more likely. Both the label and the list are read directly, so both must be set before the first
 * press.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using TMPro;

/// <summary>
/// The component must be on an active GameObject and enabled for Unity to call Update. Nothing else
/// here starts a draw.
/// </summary>
public class RandomText : MonoBehaviour
{
    /// <summary>
    /// Each draw overwrites this label. It is not looked up at runtime, so it must be assigned on
    /// the component. If it is left null, the first key press throws a NullReferenceException
    /// inside updateText.
    /// </summary>
    public TextMeshProUGUI text;

    /// <summary>
    /// Each entry is one card in the deck, and duplicates are how weighting works. The draw is
    /// uniform over entries, so "Open The Nearest Station", listed five times, comes up five times
    /// as often as a single-entry card such as the DLR line one. To change a card's odds, add or
    /// remove copies; there is no separate weight to edit. The field is public and serialized, so a
    /// list saved on the component in a scene or prefab replaces this initializer. The list must
    /// not be empty (see updateText).
    /// </summary>
    public List<string> cards = new List<string>
    {
        "Open The Nearest Station",
        "Open The Nearest Station",
        "Open The Nearest Station",
        "Open The Nearest Station",
        "Open The Nearest Station",
        "See another person’s card of your choice",
        "See another person’s card of your choice",
        "See another person’s card of your choice",
        "See another person’s card of your choice",
        "Randomly return one of your used cards to the deck",
        "Randomly return one of your used cards to the deck",
        "Randomly return one of your used cards to the deck",
        "Skip the next player",
        "Skip the next player",
        "Skip the next player",
        "Skip the next player",
        "Skip the go of a player of your choice",
        "Skip the go of a player of your choice",
        "Skip the go of a player of your choice",
        "Skip the go of a player of your choice",
        "Return to your starting station",
        "Return to your starting station",
        "Return to your starting station",
        "Return to your starting station",
        "Go the nearest ferry station",
        "Go the nearest ferry station",
        "Go the nearest ferry station",
        "Go the nearest ferry station",
        "Go to somewhere else on the line you’re changing to",
        "Go to somewhere else on the line you’re changing to",
        "Go to somewhere else on the line you’re changing to",
        "Send 2 players of your choice to somewhere (not yourself)",
        "Send 2 players of your choice to somewhere (not yourself)",
        "Send 2 players of your choice to somewhere (not yourself)",
        "Send 2 players of your choice to somewhere (not yourself)",
        "Go to one of your line termini",
        "Go to one of your line termini",
        "Go to one of your line termini",
        "Go to one of your line termini",
        "Summon everyone to your location",
        "Summon everyone to your location",
        "Summon everyone to your location",
        "Summon everyone to your location",
        "Access Denied",
        "Access Denied",
        "Access Denied",
        "Access Denied",
        "Send all other players to Angel",
        "Send all other players to Angel",
        "Send all other players to Angel",
        "Send all other players to Angel",
        "Send 2 players of your choice to Elephant and Castle",
        "Send 2 players of your choice to Elephant and Castle",
        "Send 2 players of your choice to Elephant and Castle",
        "Send 2 players of your choice to Elephant and Castle",
        "You are feeling unwell",
        "You are feeling unwell",
        "You are feeling unwell",
        "You are feeling unwell",
        "Mine of Misinformation",
        "Mine of Misinformation",
        "Mine of Misinformation",
        "Mine of Misinformation",
        "Open and Close a Station",
        "Open and Close a Station",
        "Open and Close a Station",
        "Open and Close a Station",
        "Model visitor",
        "Model visitor",
        "Model visitor",
        "Model visitor",
        "Plebman Visitor",
        "Plebman Visitor",
        "Plebman Visitor",
        "Lost Your Way",
        "Lost Your Way",
        "Lost Your Way",
        "Opening Night",
        "Opening Night",
        "Opening Night",
        "Opening Night",
        "Feeling Lonely",
        "Feeling Lonely",
        "Feeling Lonely",
        "Feeling Lonely",
        "Lost your Ticket",
        "Lost your Ticket",
        "Lost your Ticket",
        "Lost your Ticket",
        "Go Window Shopping",
        "Go Window Shopping",
        "Go Window Shopping",
        "Go Window Shopping",
        "Long for the Sea",
        "Long for the Sea",
        "Long for the Sea",
        "Long for the Sea",
        "Sightseeing Tour",
        "Sightseeing Tour",
        "Sightseeing Tour",
        "Sightseeing Tour",
        "Plebseeing Tour",
        "Plebseeing Tour",
        "Plebseeing Tour",
        "Plebseeing Tour",
        "Lost your Camera",
        "Lost your Camera",
        "Lost your Camera",
        "Lost your Camera",
        "Present a petition",
        "Present a petition",
        "Present a petition",
        "Present a petition",
        "You Feel Rich - Go to one of your cards",
        "You Feel Rich - Go to one of your cards",
        "Swap Card With Other",
        "Swap Card With Other",
        "Swap Card With Other",
        "Take a Random Card off of a player of your choice",
        "Take a Random Card off of a player of your choice",
        "Make a player of your choice show 1 card",
        "Make a player of your choice show 1 card",
        "Make a player of your choice show 1 card",
        "Daddy looks for books - skip 1 go",
        "Daddy looks for books - skip 1 go",
        "Daddy looks for books - skip 1 go",
        "1 player of your choice can open and close a station",
        "1 player of your choice can open and close a station",
        "1 player of your choice can open and close a station",
        "Manoeuvre Card",
        "Manoeuvre Card",
        "Manoeuvre Card",
        "Granny needs a coffee - Miss a go",
        "Granny needs a coffee - Miss a go",
        "Granny needs a coffee - Miss a go",
        "Go to a card on your line - Miss a go",
        "Go to a card on your line - Miss a go",
        "Go to a card on your line - Miss a go",
        "Add 2 to your next roll next go",
        "Add 2 to your next roll next go",
        "Add 2 to your next roll next go",
        "Subtract 2 from your roll nex go",
        "Subtract 2 from your roll nex go",
        "Subtract 2 from your roll nex go",
        "Have another go ",
        "Have another go ",
        "Have another go ",
        "Longlegs Card",
        "Longlegs Card",
        "Longlegs Card",
        "Ferry Pass",
        "Ferry Pass",
        "Ferry Pass",
        "Ferry Pass +",
        "Ferry Pass +",
        "Ferry Pass +",
        "Ferry Pass ++",
        "Ferry Pass ++",
        "Excuse Card",
        "Excuse Card",
        "Excuse Card",
        "Oyster Card",
        "Oyster Card",
        "Oyster Card",
        "Outer London Oyster Card",
        "Outer London Oyster Card",
        "Reroll Card",
        "Reroll Card",
        "Reroll Card",
        "Roll Storage Card",
        "Roll Storage Card",
        "Undo This Go",
        "Undo This Go",
        "Watching the tennis",
        "Watching the tennis",
        "Watching the tennis",
        "Go to see the best football team",
        "Go to see the best football team",
        "Go to see the best football team",
        "Go to see the lamest football team",
        "Go to see the lamest football team",
        "Go to see the lamest football team",
        "Go to a different starting station to your own",
        "Go to a different starting station to your own",
        "Go to a different starting station to your own",
        "Go on holiday",
        "Go on holiday",
        "Go on holiday",
        "Don't go on holiday",
        "Don't go on holiday",
        "Don't go on holiday",
        "Go to any non-intersection on your line",
        "Go to any non-intersection on your line",
        "Go to any non-intersection on your line",
        "Go to the least wet moor",
        "Go to the least wet moor",
        "Go to the least wet moor",
        "Central Commuter",
        "Central Commuter",
        "Central Commuter",
        "Central Commuter",
        "You live in Taplow",
        "You live in Taplow",
        "You live in Taplow",
        "You saw Slough.",
        "You saw Slough.",
        "You saw Slough.",
        "Head to the Nearest London Overground Line station",
        "Head to the Nearest DLR Line station",
        "Head to the Nearest Victoria Line station",
        "Head to the Nearest Northern Line station",
        "Head to the Nearest Central Line station",
        "Head to the Nearest Circle Line station",
        "Head to the Nearest District Line station",
        "Head to the Nearest Lizzie Line station",
        "Head to the Nearest Thameslink Line station",
        "Head to the Nearest Jubilee Line station",
        "Head to the Nearest Picadilly Line station",
        "Head to the Nearest Bakerloo Line station",
        "Head to the Nearest Hammersmith and City Line station",
        "Head to the Nearest Metrapolitan Line station",
        "Head to the Nearest Emirates Airpass or Waterloo and City Line station",
        "Quick Tourist",
        "Quick Tourist",
        "Quick Tourist",
        "Send everyone to a player of your choice",
        "Send everyone to a player of your choice",
        "Send everyone to a player of your choice",
        "Go to any starting station",
        "Go to any starting station",
        "Send a player to your location",
        "Send a player to your location",
        "Send a player to your location",
        "Make a player of your choice take a hazard card.",
        "Make a player of your choice take a hazard card.",
        "Make a player of your choice take a hazard card.",
        "Make everyone take a hazard card",
        "Make everyone take a hazard card",
        "Give someone else another go",
        "Give someone else another go",
        "Give someone else another go",
        "Eatage of Cheese; Miss a go lol noob lol lol",
        "Eatage of Cheese; Miss a go lol noob lol lol",
        "Send any player to a line termini (other than Lewisham)",
        "Send any player to a line termini (other than Lewisham)",
        "Send any player to a line termini (other than Lewisham)",
        "Tie yourself to someone else",
        "Tie yourself to someone else",
        "Tie yourself to someone else",
        "Remove a Port - A - Card of your choice",
        "Remove a Port - A - Card of your choice",
        "Remove a Port - A - Card of your choice"
    };

    /// <summary>
    /// The name is qualified with System because both System and UnityEngine are imported and each
    /// defines Random, so the bare name would be ambiguous and would not compile. One instance is
    /// kept for the component's lifetime, so successive draws come from one sequence instead of a
    /// new generator on each press.
    /// </summary>
    private System.Random rnd = new System.Random();

    /// <summary>
    /// Unity calls this once per rendered frame while the component is enabled. It is the only
    /// place in this class that triggers a draw on its own.
    /// </summary>
    void Update(){
        // anyKeyDown is true only on the frame a key or mouse button goes down, not while it is
        // held, so one press gives one draw. It is a single flag checked once per frame, so
        // several keys pressed in the same frame still give only one draw.
        if (Input.anyKeyDown){
            updateText();
        }
    }

    /// <summary>
    /// Public, so other code can force a draw without a key press. It runs the same steps as the
    /// key handler.
    /// </summary>
    public void updateText(){
        // Next(n) returns a value from 0 to n - 1, so r is always a valid index while the list has
        // entries. For example, with 10 entries r falls in 0 to 9 with equal chance for each. If
        // cards is empty, Next(0) returns 0 and cards[0] throws ArgumentOutOfRangeException. Count
        // is read on every draw, so changes to the list at runtime apply from the next press.
        int r = rnd.Next(cards.Count);
        // The card is read but not removed, so it stays in the deck and can be drawn again
        // immediately. The same text can appear on consecutive presses.
        // Replaces the previous card's text, so only the most recent draw is ever shown.
        text.text = cards[r];
    }
}
