/*
 * Names the three kinds of shop: coins, diamonds and energy.
 */
using UnityEngine;

public enum ShopType{
	Coin,
	Diamonds,
	Energy,
}
