/// <summary>
/// Names game sounds and music; values are implicit from zero, so inserting a member renumbers
/// every later one.
/// </summary>
public enum SoundNames{
	BackgroundMusicInGame,
	EndLevelWin,
	DiamondSelectIn,
	DiamondSelectOut,
	FlyingParticlesHit,
	DiamondDestroy,
	DiamondDrop,	
	ButtonClick,	
	FinalExplosion,	
	Shooting,	
	BonusText,
	MapMusic,
	
	BombsDestroy,
	FlyingItemsEndScreen,
	
	DestroyBoxesInGame,
	DestroyTwigsInGame,
	DestroyRocksInGame,
	PopUpIn,
	PopUpOut,
	
	EndLevelLost,
	LevelEndnterfaces,

	BoxBreakble,
	BoxClicked,
	StoneDestroy,
	MetalBox,
	Fireworks,
	InGameStar
	
}
