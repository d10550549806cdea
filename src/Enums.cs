/*
 * Board, bomb, shop, reward, goal and scene enums; two of them pair with a Life enum that reuses
 * their names.
 */
using UnityEngine;

public enum WallObjects{
	Wall0,
	wall1,
	Wall2
}

/// <summary>
/// Reuses the WallObjects names, but Wall2 is 2000 here rather than 2.
/// </summary>
public enum WallObjectsLife{
	Wall0=0,
	wall1=1,
	Wall2=2000
}


/// <summary>
/// Values fall in bands: colors 1–5, specials 11–15, OnObject 21, boxes 35–37 by implicit
/// increment, and Unmovable 100.
/// </summary>
public enum GemObjects{	
	RedGem=1,
	GreenGem,
	PinkGem,
	BlueGem,
	YellowGem,
	Special1=11,
	Special2,
	Special3,
	Special4,
	Special5,
	OnObject=21,
	LargeBox=35,
	BigBox,
	MediumBox,
	Unmovable=100
}

/// <summary>
/// Shares names with GemObjects but not values; for example, LargeBox is 35 there and 1 here.
/// </summary>
public enum GemObjectsLife{	
	OnObject=3,
	LargeBox=1,
	BigBox=2,
	MediumBox=3,
	Unmovable=1000,
}


public enum BombColors{	
	Red=0,
	Green,
	Pink,
	Blue,
	Yellow
}
public enum BombTypes{	
	ColorBomb,
	Circular,
	Horizontal,
	Vertical
}


public enum ShopButtons{
	CoinButton,
	DiamondsButton
}

/// <summary>
/// Null is the sixth member, with value 5.
/// </summary>
public enum GemType{
	Red,
	Green,
	Pink,
	Blue,
	Yellow,
	Null
}

public enum RewardType{
	Yellows,
	Blues,
	Diamonds,
	Energy,
	BigBonusYellow,
	BigBonusBlue,
	BigBonusDiamond,
	EnergySlot
}

public enum GoalType{
	DestroyDiamond,
	DestroyBox,
	CollectGems
}



public enum ScaleType{
	Horizontal,
	Vertical,
	Both
}

public enum IntefaceSelected{
	Map,
	EndLevel,
	Boxes
}


public enum SceneNames{
	MainScene,
	Game,
	Map
}
