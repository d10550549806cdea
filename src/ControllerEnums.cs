/// <summary>
/// Names interfaces, popups, loading kinds and directions, and energy packs, plus two parameterless
/// callbacks.
/// </summary>
public enum GUIInterfaceNames
{
    TitleScreen,
    InGameInterface,
    UpgradeScreen,
	LevelCompleted,
	SelectBoxInterface
};
public enum PopupNames
{
    ParentPopup,
    ExitConfirmationPopup,
    InGameMenuPopup,
    LevelCompletedPopup,
    SettingsPopup,
    CharacterHolder,
    ShopPopup,
    ShopPopUpFuel,

    MissionPanel,
	Story_TutorialPopUp,
	UpgradePopup,
    GoalsPanel,

    OutOfMoves_Popup,
    MissingCrystalsPopup,
    Rate_PopUp,
    ShufflePanel,
    Info_PopUp
};
/// <summary>
/// Together with LoadingDirection, this says what is being loaded and which way it slides in.
/// </summary>
public enum LoadingType
{
	Scene,
	Interface,
	Popup,

};
public enum LoadingDirection
{
	LeftToRight,
	RightToLeft,
	BottomToTop,
	TopToBottom,
    None_UseInterfaceAnimation

};


/// <summary>
/// Values are explicit integers, readable by casting to int; EnergyPack_2 and EnergyPack_3 both
/// equal 50.
/// </summary>
public enum CoinsPerEnergy
{
	EnergyPack_1=10,
	EnergyPack_2=50,
	EnergyPack_3=50
}
public delegate void LogoAnimationComplete ();
public delegate void EndScreenTouch ();
