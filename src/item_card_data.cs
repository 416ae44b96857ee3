/*
 * Pairs a msg_cards list with a msg_fetched_cards list; both start null.
 */
using System.Collections.Generic;
using UnityEngine;

public class item_card_data
{
    public List<msg_cards> cards;
    public List<msg_fetched_cards> fetched_cards;
}
